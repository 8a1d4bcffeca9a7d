/*
 * Builds the operations screen for the current lottery system held in
 * MainActivity.SISTEMA_GLOBALE: it saves the system to a file, tests its combinations against
 * archived draws for a chosen year, month or day, and shows cost and winnings totals. The year and
 * month spinners rebuild the day spinner from the archive whenever either changes, and the test
 * button reads the anno, mese and giorno fields those handlers keep. Saving either overwrites the
 * file already loaded or writes a new one in the projects folder after checking the name. A static
 * score, carica_efficacia, counts how often fifteen archive-derived numbers appear in the system's
 * combinations and weights them into one integer.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using sistemi_free.componenti;
using sistemi_free.statistiche;

namespace sistemi_free.sistemi
{ 
	public class Fragment_operazioni : Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Root of the inflated layout, kept so the save handler can take a Context from it for its
		/// toast.
		/// </summary>
		private View view;

		private EditText edit_salva;
		private Button but_salva;
		/// <summary>
		/// Holds the name of the file currently loaded or last saved; the save handler compares it
		/// with edit_salva to decide between overwriting and creating a new file.
		/// </summary>
		private TextView nome_salvataggio;

		private Spinner spin_anno;
		private Spinner spin_mese;
		private Spinner spin_giorno;

		private Button esegui_test;
		/// <summary>
		/// Current test filters, written by the spinner handlers and read by Esegui_test_Click;
		/// giorno stays null until a day is picked from the day spinner.
		/// </summary>
		private string anno;
		private string mese;
		private string giorno;

		private RadioButton rad_an;
		private RadioButton rad_an_me;
		private RadioButton rad_an_me_gi;

		private TextView test_ambo;
		private TextView test_terno;
		private TextView test_quaterna;
		private TextView test_cinquina;
		private TextView test_vin_due;
		private TextView test_vin_tre;

		private TextView test_vin_quattro;
		private TextView test_vin_cinque;
		private TextView test_vin_due_tutte;
		private TextView test_vin_tre_tutte;
		private TextView test_vin_quattro_tutte;
		private TextView test_vin_cinque_tutte;

		/// <summary>
		/// Static so other code can refresh the totals without a fragment reference; each
		/// OnCreateView replaces them with the new view's widgets.
		/// </summary>
		public static TextView spesa;
		public static TextView vincita;
		public static TextView vincita_tutte;
		/// <summary>
		/// Stays null until a view is created, which is why carica_efficacia checks it before doing
		/// any work.
		/// </summary>
		private static TextView efficacia10;

		/// <summary>
		/// Each list backs one spinner, and the handlers index it with the spinner position, so
		/// list order must match adapter order.
		/// </summary>
		private List<lista_semplice> lista_anno = new List<lista_semplice>();
		private List<lista_semplice> lista_mese = new List<lista_semplice>();
		private List<lista_semplice> lista_giorno = new List<lista_semplice>();

		public Fragment_operazioni()
		{
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			view = inflater.Inflate(Resource.Layout.fragment_operazioni, container, false);

			edit_salva = view.FindViewById<EditText>(Resource.Id.edit_salva);
			spesa = view.FindViewById<TextView>(Resource.Id.ope_spesa);
			vincita = view.FindViewById<TextView>(Resource.Id.ope_vincita);
			vincita_tutte = view.FindViewById<TextView>(Resource.Id.ope_vincita_tutte);

			but_salva = view.FindViewById<Button>(Resource.Id.but_salva);
			nome_salvataggio = view.FindViewById<TextView>(Resource.Id.ope_salva);

			nome_salvataggio.Click += Nome_salvataggio_Click;
			but_salva.Click += But_salva_Click;

			spin_anno = view.FindViewById<Spinner>(Resource.Id.spi_anno);

			lista_anno = new List<lista_semplice>();

			// One spinner entry per value in Class_settaggi.lista_anni, turned into text in the
			// same order.
			for (int i = 0; i < Class_settaggi.lista_anni.Length; i++)
			{
				lista_anno.Add(new lista_semplice { testo = Class_settaggi.lista_anni[i].ToString() });
			}

			Class_custom_listview custom_lista_anno = new Class_custom_listview(this.Context, lista_anno);
			spin_anno.Adapter = custom_lista_anno;


			spin_mese = view.FindViewById<Spinner>(Resource.Id.spi_mese);

			lista_mese = new List<lista_semplice>();

			// The month names are passed as text to Class_test and Class_operazioni, so their
			// spelling has to match what those classes expect.
			lista_mese.Add(new lista_semplice { testo = "gennaio" });
			lista_mese.Add(new lista_semplice { testo = "febbraio" });
			lista_mese.Add(new lista_semplice { testo = "marzo" });
			lista_mese.Add(new lista_semplice { testo = "aprile" });
			lista_mese.Add(new lista_semplice { testo = "maggio" });
			lista_mese.Add(new lista_semplice { testo = "giugno" });
			lista_mese.Add(new lista_semplice { testo = "luglio" });
			lista_mese.Add(new lista_semplice { testo = "agosto" });
			lista_mese.Add(new lista_semplice { testo = "settembre" });
			lista_mese.Add(new lista_semplice { testo = "ottobre" });
			lista_mese.Add(new lista_semplice { testo = "novembre" });
			lista_mese.Add(new lista_semplice { testo = "dicembre" });

			Class_custom_listview custom_lista_mese = new Class_custom_listview(this.Context, lista_mese);
			spin_mese.Adapter = custom_lista_mese;

			// Defaults used until the user changes a spinner, so a test or day lookup can run with
			// a year and month already set.
			anno = Class_settaggi.anno_odierno.ToString();
			mese = "gennaio";


			spin_giorno = view.FindViewById<Spinner>(Resource.Id.spi_giorno);

			// Handlers are attached after the year and month adapters and the defaults are set,
			// because each handler reads anno and mese to rebuild the day list.
			spin_anno.ItemSelected += Spin_anno_ItemSelected;
			spin_mese.ItemSelected += Spin_mese_ItemSelected;
			spin_giorno.ItemSelected += Spin_giorno_ItemSelected;


			rad_an = view.FindViewById<RadioButton>(Resource.Id.r_anno);
			rad_an_me = view.FindViewById<RadioButton>(Resource.Id.r_anno_mese);
			rad_an_me_gi = view.FindViewById<RadioButton>(Resource.Id.r_anno_mese_giorno);

			esegui_test = view.FindViewById<Button>(Resource.Id.esegui_operazione);
			esegui_test.Click += Esegui_test_Click;


			test_ambo = view.FindViewById<TextView>(Resource.Id.test_d2);
			test_terno = view.FindViewById<TextView>(Resource.Id.test_d3);
			test_quaterna = view.FindViewById<TextView>(Resource.Id.test_d4);
			test_cinquina = view.FindViewById<TextView>(Resource.Id.test_d5);
			test_vin_due = view.FindViewById<TextView>(Resource.Id.test_d51);
			test_vin_tre = view.FindViewById<TextView>(Resource.Id.test_d6);

			test_vin_quattro = view.FindViewById<TextView>(Resource.Id.test_s0);
			test_vin_cinque = view.FindViewById<TextView>(Resource.Id.test_s1);
			test_vin_due_tutte = view.FindViewById<TextView>(Resource.Id.test_s2);
			test_vin_tre_tutte = view.FindViewById<TextView>(Resource.Id.test_s3);
			test_vin_quattro_tutte = view.FindViewById<TextView>(Resource.Id.test_s4);
			test_vin_cinque_tutte = view.FindViewById<TextView>(Resource.Id.test_s5);



			// A system already saved to a file shows its file name without extension and pre-fills
			// the edit box, so pressing save without changing it overwrites that file.
			if (MainActivity.SISTEMA_GLOBALE.salva == true)
			{
				nome_salvataggio.Text = System.IO.Path.GetFileNameWithoutExtension(MainActivity.SISTEMA_GLOBALE.percorso);
				edit_salva.Text = nome_salvataggio.Text;
			}
			else
			{
				nome_salvataggio.Text = GetString(Resource.String.lab_operazioni_articolo_000);
				nome_salvataggio.Text = "";
			}


			// With no combinations the totals show "0"; otherwise the GLOBALI totals are shown
			// with two decimals, e.g. 12.5 shows as "12.50".
			if (MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count == 0)
			{
				spesa.Text = "0";
				vincita.Text = "0";
				vincita_tutte.Text = "0";

			}
			else
			{
				spesa.Text = GLOBALI.TOTALE_SPESA.ToString("0.00");
				vincita.Text = GLOBALI.TOTALE_EURO_RUOTA.ToString("0.00");
				vincita_tutte.Text = GLOBALI.TOTALE_EURO_TUTTE.ToString("0.00");
			}


			TextView tipo_sistema = view.FindViewById<TextView>(Resource.Id.info_tipo_sistema);
			tipo_sistema.Text = MainActivity.SISTEMA_GLOBALE.tipo_sistema_testo;

			TextView data_creazione = view.FindViewById<TextView>(Resource.Id.info_data_creazione);
			data_creazione.Text = MainActivity.SISTEMA_GLOBALE.data_creazione;

			efficacia10 = view.FindViewById<TextView>(Resource.Id.info_efficacia10);
			// Runs only after efficacia10 is assigned, since carica_efficacia exits early while
			// that field is null.
			carica_efficacia();

			return view;
		}

		/// <summary>
		/// Tapping the saved name copies it back into the edit box, which makes the next save an
		/// overwrite of the loaded file.
		/// </summary>
		private void Nome_salvataggio_Click(object sender, EventArgs e)
		{
			edit_salva.Text = nome_salvataggio.Text;
		}

		public override void OnResume()
		{
			base.OnResume();
		}


		/// <summary>
		/// Runs the archive test for whichever radio button is checked and writes the counts and
		/// Euro amounts into the twelve result fields.
		/// </summary>
		private void Esegui_test_Click(object sender, EventArgs e)
		{
			// Without combinations there is nothing to test, so the user gets a message and the
			// result fields keep their old values.
			if (MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count == 0)
			{
				Toast.MakeText(Context, GetString(Resource.String.lab_operazioni_testo_002), ToastLength.Long).Show();
				return;
			}


			Class_test test = new Class_test();
			struttura_test res = new struttura_test();
			bool eseguito = true;


			// The three checks are separate ifs, so the branch taken depends only on which radio
			// button is checked; the overloads of esegui_test differ by how many of anno, mese and
			// giorno they receive.
			if (rad_an.Checked == true)
			{
				res = test.esegui_test(MainActivity.SISTEMA_GLOBALE.lista_combinazioni, anno, ref eseguito);
				// When Class_test clears eseguito the method returns before writing, so the
				// previous results stay on screen.
				if (eseguito == false) return;

				test_ambo.Text = " " + res.ambo.ToString();
				test_terno.Text = " " + res.terno.ToString();
				test_quaterna.Text = " " + res.quaterna.ToString();
				test_cinquina.Text = " " + res.cinquina.ToString();
				// Money values use the "0.00" format with an " Euro" suffix, while the hit counts
				// from ambo to cinquina are shown as plain integers.
				test_vin_due.Text = " " + res.vin_due.ToString("0.00") + " Euro";
				test_vin_tre.Text = " " + res.vin_tre.ToString("0.00") + " Euro";

				test_vin_quattro.Text = " " + res.vin_quattro.ToString("0.00") + " Euro";
				test_vin_cinque.Text = " " + res.vin_cinque.ToString("0.00") + " Euro";
				test_vin_due_tutte.Text = " " + res.vin_due_tutte.ToString("0.00") + " Euro";
				test_vin_tre_tutte.Text = " " + res.vin_tre_tutte.ToString("0.00") + " Euro";
				test_vin_quattro_tutte.Text = " " + res.vin_quattro_tutte.ToString("0.00") + " Euro";
				test_vin_cinque_tutte.Text = " " + res.vin_cinque_tutte.ToString("0.00") + " Euro";
			}

			if (rad_an_me.Checked == true)
			{
				res = test.esegui_test(MainActivity.SISTEMA_GLOBALE.lista_combinazioni, anno, mese, ref eseguito);
				if (eseguito == false) return;

				test_ambo.Text = " " + res.ambo.ToString();
				test_terno.Text = " " + res.terno.ToString();
				test_quaterna.Text = " " + res.quaterna.ToString();
				test_cinquina.Text = " " + res.cinquina.ToString();
				test_vin_due.Text = " " + res.vin_due.ToString("0.00") + " Euro";
				test_vin_tre.Text = " " + res.vin_tre.ToString("0.00") + " Euro";

				test_vin_quattro.Text = " " + res.vin_quattro.ToString("0.00") + " Euro";
				test_vin_cinque.Text = " " + res.vin_cinque.ToString("0.00") + " Euro";
				test_vin_due_tutte.Text = " " + res.vin_due_tutte.ToString("0.00") + " Euro";
				test_vin_tre_tutte.Text = " " + res.vin_tre_tutte.ToString("0.00") + " Euro";
				test_vin_quattro_tutte.Text = " " + res.vin_quattro_tutte.ToString("0.00") + " Euro";
				test_vin_cinque_tutte.Text = " " + res.vin_cinque_tutte.ToString("0.00") + " Euro";
			}

			if (rad_an_me_gi.Checked == true)
			{
				res = test.esegui_test(MainActivity.SISTEMA_GLOBALE.lista_combinazioni, anno, mese, giorno, ref eseguito);
				if (eseguito == false) return;

				test_ambo.Text = " " + res.ambo.ToString();
				test_terno.Text = " " + res.terno.ToString();
				test_quaterna.Text = " " + res.quaterna.ToString();
				test_cinquina.Text = " " + res.cinquina.ToString();
				test_vin_due.Text = " " + res.vin_due.ToString("0.00") + " Euro";
				test_vin_tre.Text = " " + res.vin_tre.ToString("0.00") + " Euro";

				test_vin_quattro.Text = " " + res.vin_quattro.ToString("0.00") + " Euro";
				test_vin_cinque.Text = " " + res.vin_cinque.ToString("0.00") + " Euro";
				test_vin_due_tutte.Text = " " + res.vin_due_tutte.ToString("0.00") + " Euro";
				test_vin_tre_tutte.Text = " " + res.vin_tre_tutte.ToString("0.00") + " Euro";
				test_vin_quattro_tutte.Text = " " + res.vin_quattro_tutte.ToString("0.00") + " Euro";
				test_vin_cinque_tutte.Text = " " + res.vin_cinque_tutte.ToString("0.00") + " Euro";
			}
		}

		/// <summary>
		/// Ignores the no-selection position and an empty day list before indexing, so a spinner
		/// with no days leaves giorno unchanged.
		/// </summary>
		private void Spin_giorno_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.Position == -1) return;

			if (lista_giorno.Count == 0) return;

			giorno = lista_giorno[e.Position].testo;
		}

		/// <summary>
		/// Stores the month and rebuilds the day spinner from the days the archive holds for the
		/// current anno and this month.
		/// </summary>
		private void Spin_mese_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			mese = lista_mese[e.Position].testo;

			Class_operazioni operazioni = new Class_operazioni();

			// The day list always reflects the current pair of year and month, so a stale giorno
			// from an earlier pair remains until a new day is selected.
			string[] giorni = operazioni.ritorna_giorni_archivio(anno, mese);

			lista_giorno = new List<lista_semplice>();

			for (int i = 0; i < giorni.Length; i++)
			{
				lista_giorno.Add(new lista_semplice { testo = giorni[i] });
			}

			Class_custom_listview custom_lista = new Class_custom_listview(this.Context, lista_giorno);
			spin_giorno.Adapter = custom_lista;
		}

		/// <summary>
		/// Same rebuild as the month handler, but it first takes the new year; both must stay in
		/// step so the day spinner matches the current year and month.
		/// </summary>
		private void Spin_anno_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			anno = lista_anno[e.Position].testo;

			Class_operazioni operazioni = new Class_operazioni();

			string[] giorni = operazioni.ritorna_giorni_archivio(anno, mese);

			lista_giorno = new List<lista_semplice>();

			for (int i = 0; i < giorni.Length; i++)
			{
				lista_giorno.Add(new lista_semplice { testo = giorni[i] });
			}

			Class_custom_listview custom_lista = new Class_custom_listview(this.Context, lista_giorno);
			spin_giorno.Adapter = custom_lista;
		}
	

		/// <summary>
		/// Saves the current system, either over its existing file or as a new file named from the
		/// edit box.
		/// </summary>
		private void But_salva_Click(object sender, EventArgs e)
		{
			if (MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count == 0)
			{
				Toast.MakeText(Context, GetString(Resource.String.lab_operazioni_testo_001), ToastLength.Long).Show();
				return;
			}


			int esito_salvataggio = 0;

			// tipo_sistema and esito_salvataggio's use differ: the first is read but the save call
			// receives the whole global system by ref.
			Class_operazioni.enum_sistemi tipo_sistema = MainActivity.SISTEMA_GLOBALE.tipo_sistema;

			Class_operazioni operazioni = new Class_operazioni();

			int i = 0;
			bool testo_corretto;

			// Overwrite path: only when the system came from a file and the name was not edited;
			// salva_sistema returning nonzero shows the failure message, zero shows the success
			// message.
			if (MainActivity.SISTEMA_GLOBALE.salva == true)
			{
				if (nome_salvataggio.Text == edit_salva.Text)
				{
					i = operazioni.salva_sistema(MainActivity.SISTEMA_GLOBALE.percorso, ref MainActivity.SISTEMA_GLOBALE);

					if (i != 0)
					{
						Toast.MakeText(Context, GetString(Resource.String.lab_operazioni_testo_005), ToastLength.Long).Show();
						return;
					}

					Toast.MakeText(Context, GetString(Resource.String.lab_operazioni_testo_004), ToastLength.Long).Show();
					return;
				}
			}


			// The new-file path starts here, reached when the system was never saved or the name
			// in the box differs from the loaded one.
			if (edit_salva.Text == string.Empty || edit_salva.Text == null)
			{
				Toast.MakeText(Context, GetString(Resource.String.lab_operazioni_testo_006), ToastLength.Long).Show();
				return;
			}

			// Rejects names containing any of the characters listed in controllo_testo_salvataggio
			// before they reach the file path.
			testo_corretto = controllo_testo_salvataggio(edit_salva.Text);
			if (testo_corretto == false)
			{
				Toast.MakeText(view.Context, "Il nome salvataggio contiene caratteri speciali", ToastLength.Short).Show();
				return;
			}



			System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(MainActivity.percorso_cartella_progetti);

			// Compares the typed name with every file in the projects folder without its
			// extension, so "gioco" clashes with "gioco.s" and also with a file of any other
			// extension named "gioco".
			foreach (System.IO.FileInfo file in directory.GetFiles())
			{
				if (edit_salva.Text == System.IO.Path.GetFileNameWithoutExtension(file.FullName))
				{
					Toast.MakeText(Context, GetString(Resource.String.lab_operazioni_testo_007), ToastLength.Long).Show();
					return;
				}
			}



			// Builds the target path as folder + "/" + name + ".s", e.g. "gioco" in folder P
			// becomes "P/gioco.s"; a result of 0 counts as success.
			esito_salvataggio = operazioni.salva_sistema(MainActivity.percorso_cartella_progetti + "/" + edit_salva.Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

			if (esito_salvataggio == 0)
			{
				// the file shown, so saving again under this name overwrites it
				nome_salvataggio.Text = edit_salva.Text;
				Toast.MakeText(Context, GetString(Resource.String.lab_operazioni_testo_003), ToastLength.Long).Show();
				return;
			}

			Toast.MakeText(Context, GetString(Resource.String.lab_operazioni_testo_005), ToastLength.Long).Show();
			return;
		}


		/// <summary>
		/// Scans the text and returns false at the first character in the fixed set ; , . : | / \ -
		/// ! " * + _, otherwise true; an empty string returns true, and spaces and letters pass.
		/// For example "gioco.1" fails at the '.'.
		/// </summary>
		public bool controllo_testo_salvataggio(string tes)
		{

			char[] car = tes.ToCharArray();

			for (int i = 0; i < car.Length; i++)
			{
				switch (car[i])
				{
					case ';': return false;
					case ',': return false;
					case '.': return false;
					case ':': return false;
					case '|': return false;
					case '/': return false;
					case '\\': return false;
					case '-': return false;
					case '!': return false;
					case '"': return false;
					case '*': return false;
					case '+': return false;
					case '_': return false;

				}
			}


			return true;
		}



		/// <summary>
		/// Computes the score from the last 15 archive draws passed to Class_statistiche and writes
		/// it to efficacia10 as plain integer text.
		/// </summary>
		public static void carica_efficacia()
		{
			if (efficacia10 == null) return;

			Class_statistiche statistiche = new Class_statistiche();

			List<Class_lista_archivio> lis = statistiche.carica_estrazioni_archivio(15);

			// The numbers loaded from the archive are passed through ritorna_numeri_frequenti, and
			// that result rn is what calcola_valore_eff10 scores.
			ruote_numeri rn = statistiche.carica_numeri_da_archivio(lis);
			rn = statistiche.ritorna_numeri_frequenti(rn);

			ruote_numeri numeri = statistiche.ritorna_numeri_frequenti(rn);

			efficacia10.Text = Convert.ToString(calcola_valore_eff10(rn));
		}

		/// <summary>
		/// Fills fifteen efficacia slots with numbers taken from the wheel arrays in num, counts
		/// their occurrences in the system's combinations and returns the weighted score.
		/// </summary>
		private static int calcola_valore_eff10(ruote_numeri num)
		{
			// efficacia is used as a value type here, since its fields are set directly on array
			// elements without constructing them.
			efficacia[] eff = new efficacia[15];

			// Slots 0 to 4 take index 1 of five wheels, slots 5 to 9 index 54 of the same five,
			// and slots 10 to 14 index 30 of a different set of five; posizione records the slot
			// as 1 to 15.
			eff[0].numero = num.bari[1].numero.ToString();
			eff[0].posizione = 1;
			eff[0].volte = 0;

			eff[1].numero = num.cagliari[1].numero.ToString();
			eff[1].posizione = 2;
			eff[1].volte = 0;

			eff[2].numero = num.palermo[1].numero.ToString();
			eff[2].posizione = 3;
			eff[2].volte = 0;

			eff[3].numero = num.roma[1].numero.ToString();
			eff[3].posizione = 4;
			eff[3].volte = 0;

			eff[4].numero = num.torino[1].numero.ToString();
			eff[4].posizione = 5;
			eff[4].volte = 0;



			eff[5].numero = num.bari[54].numero.ToString();
			eff[5].posizione = 6;
			eff[5].volte = 0;

			eff[6].numero = num.cagliari[54].numero.ToString();
			eff[6].posizione = 7;
			eff[6].volte = 0;

			eff[7].numero = num.palermo[54].numero.ToString();
			eff[7].posizione = 8;
			eff[7].volte = 0;

			eff[8].numero = num.roma[54].numero.ToString();
			eff[8].posizione = 9;
			eff[8].volte = 0;

			eff[9].numero = num.torino[54].numero.ToString();
			eff[9].posizione = 10;
			eff[9].volte = 0;



			eff[10].numero = num.torino[30].numero.ToString();
			eff[10].posizione = 11;
			eff[10].volte = 0;

			eff[11].numero = num.bari[30].numero.ToString();
			eff[11].posizione = 12;
			eff[11].volte = 0;

			eff[12].numero = num.firenze[30].numero.ToString();
			eff[12].posizione = 13;
			eff[12].volte = 0;

			eff[13].numero = num.napoli[30].numero.ToString();
			eff[13].posizione = 14;
			eff[13].volte = 0;

			eff[14].numero = num.nazionale[30].numero.ToString();
			eff[14].posizione = 15;
			eff[14].volte = 0;



			// For each combination and each slot, the ten positions combinazione[0] to [9] are
			// compared as integers with the slot's number, so every combination must have at least
			// ten entries.
			for (int t = 0; t < MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count; t++)
			{
				struttura_sistema_lotto c = MainActivity.SISTEMA_GLOBALE.lista_combinazioni[t];

				for (int i = 0; i < eff.Length; i++)
				{
					// Empty positions are skipped so that only filled numbers are converted and
					// counted; a number repeated in several slots adds to each of them.
					if (c.combinazione[0] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[0])) eff[i].volte += 1;
					}

					if (c.combinazione[1] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[1])) eff[i].volte += 1;
					}

					if (c.combinazione[2] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[2])) eff[i].volte += 1;
					}

					if (c.combinazione[3] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[3])) eff[i].volte += 1;
					}

					if (c.combinazione[4] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[4])) eff[i].volte += 1;
					}

					if (c.combinazione[5] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[5])) eff[i].volte += 1;
					}

					if (c.combinazione[6] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[6])) eff[i].volte += 1;
					}

					if (c.combinazione[7] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[7])) eff[i].volte += 1;
					}

					if (c.combinazione[8] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[8])) eff[i].volte += 1;
					}

					if (c.combinazione[9] != string.Empty)
					{
						if (Convert.ToInt32(eff[i].numero) == Convert.ToInt32(c.combinazione[9])) eff[i].volte += 1;
					}
				}
			}


			return calcola_eff_punteggio(eff);
		}

		/// <summary>
		/// Weights slot counts from 100 down to 5, then scales by 6 and divides by the number of
		/// combinations with integer division.
		/// </summary>
		private static int calcola_eff_punteggio(efficacia[] eff)
		{
			// For example, with 4 combinations, eff[0].volte = 2 and eff[5].volte = 1 give 200 +
			// 50 = 250, then 250 * 6 = 1500 and 1500 / 4 = 375.
			int punteggio = (eff[0].volte * 100) + (eff[1].volte * 90) + (eff[2].volte * 80) + (eff[3].volte * 70) + (eff[4].volte * 60) +
			(eff[5].volte * 50) + (eff[6].volte * 45) + (eff[7].volte * 40) + (eff[8].volte * 35) + (eff[9].volte * 30) +
			(eff[10].volte * 25) + (eff[11].volte * 20) + (eff[12].volte * 15) + (eff[13].volte * 10) + (eff[14].volte * 5);

			// An empty combination list makes the integer division throw DivideByZeroException,
			// which the catch turns into a score of 0.
			try
			{
				punteggio = (punteggio * 6) / MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count;
			}
			catch (Exception)
			{
				punteggio = 0;
			}

			return punteggio;
		}

	}
}
