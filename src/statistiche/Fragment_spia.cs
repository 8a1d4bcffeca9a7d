/*
 * Lets the user pick a lottery wheel in either of two spinners and, from a 100-draw or a 200-draw
 * archive, build one table row per number with its five spy numbers and their counts. OnCreateView
 * builds the eleven wheel names, binds both spinners to one adapter and wires two buttons; each
 * spinner's selection handler stores the chosen name in its own text field. A button click first
 * checks the app type, then loads the draws, turns them into per-wheel numbers and computes the
 * spy data through Class_statistiche. It then rebuilds the static
 * Fragment_visualizza_spia.lista_statistiche for the chosen wheel, sets the static save name in
 * Class_numeri_salvati and finally calls Fragment_visualizza_spia.carica_remoto. The two handlers
 * hold no data of their own between clicks; the results pass on only through those static members.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using sistemi_free.componenti;

namespace sistemi_free.statistiche
{
	/// <summary>
	/// Android support fragment holding both spy-number panels; all results go to static members of
	/// other classes, never to fields of this fragment.
	/// </summary>
	public class Fragment_spia : Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Activity passed to the constructor; it is the context for the adapter and for the toast
		/// shown when the app type check fails.
		/// </summary>
		Activity attivita;
		/// <summary>
		/// Kept as fields so the handlers wired in OnCreateView keep working with the same views;
		/// each spinner drives one of the two text fields below.
		/// </summary>
		Spinner spinner_100, spinner_200;
		/// <summary>
		/// Wheel name last picked in each spinner, used as the switch key by the matching click
		/// handler; both are null until their spinner reports a selection.
		/// </summary>
		string text_100, text_200;
		/// <summary>
		/// Source list for the shared spinner adapter; the selection handlers index it by position,
		/// so it must stay the same list the adapter was built from.
		/// </summary>
		List<lista_semplice> lista_ruota = new List<lista_semplice>();
		/// <summary>
		/// Only stores the activity; nothing else is set up until OnCreateView runs.
		/// </summary>
		public Fragment_spia(Activity act)
		{
			attivita = act;
		}

		/// <summary>
		/// Adds nothing to the base behaviour; all setup is in OnCreateView.
		/// </summary>
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// Inflates the layout, wires both buttons and both spinners, and fills the wheel list in
		/// the order that fixes each name's spinner position.
		/// </summary>
		public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// attachToRoot is false because the fragment framework attaches the returned view to
			// the container itself.
			View vista = inflater.Inflate(Resource.Layout.statistiche_spia, container, false);

			// The scarica_bottone button starts the 100-draw path and scarica200_bottone the
			// 200-draw path, as wired on the next lines.
			Button genera_100 = vista.FindViewById<Button>(Resource.Id.scarica_bottone);
			Button genera_200 = vista.FindViewById<Button>(Resource.Id.scarica200_bottone);
			genera_100.Click += Spia100_Click;
			genera_200.Click += Spia200_Click;
			// Each spinner feeds only its own handler, so the 100 and 200 panels can show
			// different wheels at the same time.
			spinner_100 = vista.FindViewById<Spinner>(Resource.Id.spinner_ruote);
			spinner_200 = vista.FindViewById<Spinner>(Resource.Id.spinner200_ruote);

			// A fresh list on every view creation keeps the names from piling up when the view is
			// rebuilt; adding to the old list would give 22, 33 entries and so on.
			lista_ruota = new List<lista_semplice>();

			// Insertion order sets the spinner position: Bari is position 0, Cagliari 1, and so on
			// up to Nazionale at 10.
			lista_ruota.Add(new lista_semplice { testo = "Bari" });
			lista_ruota.Add(new lista_semplice { testo = "Cagliari" });
			lista_ruota.Add(new lista_semplice { testo = "Firenze" });
			lista_ruota.Add(new lista_semplice { testo = "Genova" });
			lista_ruota.Add(new lista_semplice { testo = "Milano" });
			lista_ruota.Add(new lista_semplice { testo = "Napoli" });
			lista_ruota.Add(new lista_semplice { testo = "Palermo" });
			lista_ruota.Add(new lista_semplice { testo = "Roma" });
			lista_ruota.Add(new lista_semplice { testo = "Torino" });
			lista_ruota.Add(new lista_semplice { testo = "Venezia" });
			// Each name must match a case label in both click handlers exactly, including
			// capitals; a name with no matching case gives an empty table.
			lista_ruota.Add(new lista_semplice { testo = "Nazionale" });

			// One adapter serves both spinners; the selection is kept per spinner, so sharing the
			// data does not tie the two choices together.
			Class_custom_listview adapter = new Class_custom_listview(attivita, lista_ruota);
			spinner_100.Adapter = adapter;
			spinner_200.Adapter = adapter;
			// Without these handlers text_100 and text_200 would stay null and every click would
			// fall through the switch with no rows.
			spinner_100.ItemSelected += Spinner_100_ItemSelected;
			spinner_200.ItemSelected += Spinner_200_ItemSelected;

			// Returned unattached; the fragment manager places it in the container.
			return vista;
		}
		/// <summary>
		/// e.Position indexes lista_ruota directly, which is correct only because that list backs
		/// the adapter; for example position 5 stores "Napoli".
		/// </summary>
		void Spinner_200_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			text_200 = lista_ruota[e.Position].testo;
		}

		/// <summary>
		/// Same lookup as the 200 handler, but writes the field read by Spia100_Click.
		/// </summary>
		void Spinner_100_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			text_100 = lista_ruota[e.Position].testo;
		}
		/// <summary>
		/// Builds the 200-draw spy table for the wheel in text_200 and hands it on; the steps must
		/// run in this order because each one feeds the next.
		/// </summary>
		void Spia200_Click(object sender, EventArgs e)
		{
			// string.Contains is an ordinal, case-sensitive substring test, so any app type
			// containing lowercase "pro" passes and "PRO" does not; a null tipo_app would throw
			// here.
			if (!Class_settaggi.tipo_app.Contains("pro"))
			{
				// Returning before any loading leaves the previous lista_statistiche and save name
				// exactly as they were.
				Toast.MakeText(attivita, "Per usare questa opzione devi passare alla versione pro", ToastLength.Long).Show();
				return;
			}
			// A new Class_statistiche per click, so nothing computed here carries over between
			// clicks.
			Class_statistiche statistiche = new Class_statistiche();
			// Reads the archive with 200 as the requested draw count; its result feeds the next
			// call, which regroups the draws by wheel.
			List<Class_lista_archivio> lista_archivio_200 = statistiche.carica_estrazioni_archivio(200);
			// Produces a ruote_numeri with one array per wheel, named after the wheels in the
			// spinner list.
			ruote_numeri numeri_200_archivio = statistiche.carica_numeri_da_archivio(lista_archivio_200);
			// The reassignment matters: the rows below read numeri_spia from the object this call
			// returns, not from the one passed in.
			numeri_200_archivio = statistiche.ritorna_numeri_spia(numeri_200_archivio);

			// A new list replaces the static one, so rows from an earlier click or from the
			// 100-draw panel never mix with the new ones.
			Fragment_visualizza_spia.lista_statistiche = new List<lista_spia>();

			// C# allows a switch on a null string; it matches no case, so with no selection the
			// list stays empty and the save name is not updated.
			switch (text_200)
			{

				// Spinner position 0; its rows come from the bari array.
				case "Bari":

					// One row per element of the wheel's array, in array order; an empty array
					// gives an empty table.
					for (int i = 0; i < numeri_200_archivio.bari.Length; i++)
					{
						// Each row copies the number and the first five spy entries, so every
						// element needs at least five numeri_spia; for example numero 17 with
						// numeri_spia[0] = {numero 45, volte 6} gives numero "17", numero1 "45",
						// numero1_volte "6". Rows start unselected.
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.bari[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.bari[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.bari[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.bari[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.bari[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.bari[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.bari[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.bari[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.bari[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.bari[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.bari[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					// Names what a later save of this table will be called; for Bari it reads
					// "Statistiche ass. spia 200 estrazioni Bari".
					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 1; same row mapping, read from the cagliari array.
				case "Cagliari":

					for (int i = 0; i < numeri_200_archivio.cagliari.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.cagliari[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.cagliari[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.cagliari[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.cagliari[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.cagliari[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.cagliari[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.cagliari[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.cagliari[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.cagliari[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.cagliari[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.cagliari[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					// The label takes its draw count from the literal 200 and its wheel from
					// text_200, the same key the switch matched.
					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;
					
				// Position 2; rows read from the firenze array.
				case "Firenze":

					for (int i = 0; i < numeri_200_archivio.firenze.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.firenze[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.firenze[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.firenze[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.firenze[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.firenze[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.firenze[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.firenze[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.firenze[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.firenze[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.firenze[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.firenze[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 3; rows read from the genova array.
				case "Genova":

					for (int i = 0; i < numeri_200_archivio.genova.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.genova[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.genova[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.genova[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.genova[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.genova[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.genova[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.genova[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.genova[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.genova[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.genova[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.genova[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 4; rows read from the milano array.
				case "Milano":

					for (int i = 0; i < numeri_200_archivio.milano.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.milano[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.milano[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.milano[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.milano[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.milano[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.milano[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.milano[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.milano[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.milano[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.milano[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.milano[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 5; rows read from the napoli array, and the save name becomes
				// "Statistiche ass. spia 200 estrazioni Napoli".
				case "Napoli":

					for (int i = 0; i < numeri_200_archivio.napoli.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.napoli[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.napoli[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.napoli[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.napoli[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.napoli[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.napoli[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.napoli[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.napoli[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.napoli[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.napoli[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.napoli[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 6; rows read from the palermo array.
				case "Palermo":

					for (int i = 0; i < numeri_200_archivio.palermo.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.palermo[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.palermo[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.palermo[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.palermo[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.palermo[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.palermo[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.palermo[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.palermo[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.palermo[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.palermo[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.palermo[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 7; rows read from the roma array.
				case "Roma":

					for (int i = 0; i < numeri_200_archivio.roma.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.roma[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.roma[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.roma[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.roma[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.roma[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.roma[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.roma[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.roma[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.roma[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.roma[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.roma[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 8; rows read from the torino array.
				case "Torino":

					for (int i = 0; i < numeri_200_archivio.torino.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.torino[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.torino[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.torino[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.torino[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.torino[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.torino[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.torino[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.torino[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.torino[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.torino[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.torino[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 9; rows read from the venezia array.
				case "Venezia":

					for (int i = 0; i < numeri_200_archivio.venezia.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.venezia[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.venezia[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.venezia[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.venezia[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.venezia[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.venezia[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.venezia[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.venezia[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.venezia[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.venezia[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.venezia[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;

				// Position 10, the last spinner entry; rows read from the nazionale array.
				case "Nazionale":

					for (int i = 0; i < numeri_200_archivio.nazionale.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_200_archivio.nazionale[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_200_archivio.nazionale[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_200_archivio.nazionale[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_200_archivio.nazionale[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_200_archivio.nazionale[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_200_archivio.nazionale[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_200_archivio.nazionale[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_200_archivio.nazionale[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_200_archivio.nazionale[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_200_archivio.nazionale[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_200_archivio.nazionale[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					// Set only inside a matched case, so a fall-through keeps whatever name an
					// earlier click left.
					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 200 estrazioni " + text_200;

					break;
			}
			// Runs after the list is filled and the name set, and also when no case matched, in
			// which case it gets an empty list.
			Fragment_visualizza_spia.carica_remoto();

		}

		/// <summary>
		/// Same flow as Spia200_Click, but keyed on text_100, and it writes "100 estrazioni" into
		/// the save name.
		/// </summary>
		void Spia100_Click(object sender, EventArgs e)
		{
			// Same case-sensitive "pro" check as the 200 handler; failing it leaves all shared
			// state untouched.
			if (!Class_settaggi.tipo_app.Contains("pro"))
			{
				Toast.MakeText(attivita, "Per usare questa opzione devi passare alla versione pro", ToastLength.Long).Show();
				return;
			}
			// A fresh instance per click, as in the 200 path.
			Class_statistiche statistiche = new Class_statistiche();
			// The count passed in is 100, and it alone sets how many draws are read.
			List<Class_lista_archivio> lista_archivio_100 = statistiche.carica_estrazioni_archivio(100);
			// Regroups the loaded draws per wheel; the spy step below needs this shape.
			ruote_numeri numeri_100_archivio = statistiche.carica_numeri_da_archivio(lista_archivio_100);
			// The returned object replaces the local one, so the rows read the spy data it holds.
			numeri_100_archivio = statistiche.ritorna_numeri_spia(numeri_100_archivio);

			// Replacing the shared list here also discards any rows built earlier by the 200
			// panel.
			Fragment_visualizza_spia.lista_statistiche = new List<lista_spia>();

			// Keyed on the first spinner's choice; a null or unmatched name adds no rows and
			// leaves the save name unchanged.
			switch (text_100)
			{

				// Position 0 in the shared wheel list; reads the bari array of the 100-draw
				// result.
				case "Bari":

					// Row count equals the length of the wheel's array.
					for (int i = 0; i < numeri_100_archivio.bari.Length; i++)
					{
						// Same five-spy-entry mapping as the 200 path; a shorter numeri_spia array
						// would throw here.
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.bari[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.bari[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.bari[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.bari[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.bari[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.bari[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.bari[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.bari[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.bari[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.bari[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.bari[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					// For Bari this gives "Statistiche ass. spia 100 estrazioni Bari".
					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 1; cagliari array.
				case "Cagliari":

					for (int i = 0; i < numeri_100_archivio.cagliari.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.cagliari[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.cagliari[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.cagliari[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.cagliari[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.cagliari[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.cagliari[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.cagliari[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.cagliari[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.cagliari[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.cagliari[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.cagliari[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 2; firenze array.
				case "Firenze":

					for (int i = 0; i < numeri_100_archivio.firenze.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.firenze[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.firenze[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.firenze[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.firenze[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.firenze[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.firenze[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.firenze[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.firenze[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.firenze[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.firenze[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.firenze[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 3; genova array.
				case "Genova":

					for (int i = 0; i < numeri_100_archivio.genova.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.genova[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.genova[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.genova[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.genova[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.genova[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.genova[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.genova[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.genova[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.genova[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.genova[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.genova[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 4; milano array.
				case "Milano":

					for (int i = 0; i < numeri_100_archivio.milano.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.milano[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.milano[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.milano[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.milano[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.milano[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.milano[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.milano[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.milano[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.milano[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.milano[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.milano[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 5; napoli array.
				case "Napoli":

					for (int i = 0; i < numeri_100_archivio.napoli.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.napoli[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.napoli[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.napoli[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.napoli[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.napoli[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.napoli[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.napoli[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.napoli[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.napoli[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.napoli[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.napoli[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 6; palermo array.
				case "Palermo":

					for (int i = 0; i < numeri_100_archivio.palermo.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.palermo[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.palermo[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.palermo[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.palermo[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.palermo[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.palermo[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.palermo[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.palermo[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.palermo[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.palermo[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.palermo[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 7; roma array.
				case "Roma":

					for (int i = 0; i < numeri_100_archivio.roma.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.roma[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.roma[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.roma[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.roma[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.roma[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.roma[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.roma[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.roma[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.roma[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.roma[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.roma[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 8; torino array.
				case "Torino":

					for (int i = 0; i < numeri_100_archivio.torino.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.torino[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.torino[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.torino[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.torino[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.torino[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.torino[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.torino[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.torino[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.torino[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.torino[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.torino[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 9; venezia array.
				case "Venezia":

					for (int i = 0; i < numeri_100_archivio.venezia.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.venezia[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.venezia[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.venezia[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.venezia[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.venezia[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.venezia[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.venezia[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.venezia[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.venezia[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.venezia[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.venezia[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;

				// Position 10; nazionale array.
				case "Nazionale":

					for (int i = 0; i < numeri_100_archivio.nazionale.Length; i++)
					{
						Fragment_visualizza_spia.lista_statistiche.Add(new lista_spia
						{
							numero = numeri_100_archivio.nazionale[i].numero.ToString(),
							selezionato = false,
							numero1 = numeri_100_archivio.nazionale[i].numeri_spia[0].numero.ToString(),
							numero2 = numeri_100_archivio.nazionale[i].numeri_spia[1].numero.ToString(),
							numero3 = numeri_100_archivio.nazionale[i].numeri_spia[2].numero.ToString(),
							numero4 = numeri_100_archivio.nazionale[i].numeri_spia[3].numero.ToString(),
							numero5 = numeri_100_archivio.nazionale[i].numeri_spia[4].numero.ToString(),
							numero1_volte = numeri_100_archivio.nazionale[i].numeri_spia[0].volte.ToString(),
							numero2_volte = numeri_100_archivio.nazionale[i].numeri_spia[1].volte.ToString(),
							numero3_volte = numeri_100_archivio.nazionale[i].numeri_spia[2].volte.ToString(),
							numero4_volte = numeri_100_archivio.nazionale[i].numeri_spia[3].volte.ToString(),
							numero5_volte = numeri_100_archivio.nazionale[i].numeri_spia[4].volte.ToString(),
						}); ;
					}

					// The wheel part is text_100 itself, so the label always matches the case that
					// ran.
					salva_numeri.Class_numeri_salvati.nome_salva_numeri = "Statistiche ass. spia 100 estrazioni " + text_100;

					break;
			}
			// Called only after the switch, whether it filled the list or left it empty.
			Fragment_visualizza_spia.carica_remoto();
		}
	}
}
