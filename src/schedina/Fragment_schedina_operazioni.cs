/*
 * Manages the save panel for the shared slip in SCHEDINA_GLOBALE and shows its win summary. When
 * the view is created, it fills the name label and edit box from the slip's saved path. If the
 * slip holds a combination, it asks Class_vincite for results and formats them, one line per
 * wheel, into the vincita text view. salvataggio_caricato repeats that refresh through the static
 * fields, so it depends on OnCreateView having run first. The save button writes the slip to a .sc
 * file in percorso_cartella_schedine. It overwrites when the name still matches the loaded save
 * and refuses names already on disk otherwise.
 */
using System;
using System.IO;
using System.Text;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using sistemi_free.vin;
using static sistemi_free.MainActivity;

namespace sistemi_free.schedina
{
    public class Fragment_schedina_operazioni : Android.Support.V4.App.Fragment
    {   //dichiaro variabili per il contenuto
        /// <summary>
        /// Static so that the static salvataggio_caricato can reach them; they always point at the
        /// most recently inflated view and stay null until OnCreateView runs.
        /// </summary>
        static View view;
        static EditText edit_salva;
        Button but_salva;
        static TextView nome_salvataggio;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.Layout_schedina_operazioni, container, false);

            //inizializzo elementi layout
            edit_salva = view.FindViewById<EditText>(Resource.Id.schedina_operazioni_box_ieri);
            but_salva = view.FindViewById<Button>(Resource.Id.schedina_operazioni_but_salva);
            vincita = view.FindViewById<TextView>(Resource.Id.schedina_operazioni_txt_vincita);
            but_salva.Click += But_salva_Click;

            nome_salvataggio = view.FindViewById<TextView>(Resource.Id.schedina_operazioni_txt_nome_salvata);
            nome_salvataggio.Click += Nome_salvataggio_Click;

            // For a saved slip the label shows the file name without its extension, e.g. percorso
            // ".../prova" gives "prova", and the edit box is set to the same text so a plain save
            // overwrites it.
            if (SCHEDINA_GLOBALE.salva)
            {
                nome_salvataggio.Text = Path.GetFileNameWithoutExtension(SCHEDINA_GLOBALE.percorso);
                edit_salva.Text = nome_salvataggio.Text;
            }
            else
            {
                nome_salvataggio.Text = GetString(Resource.String.Schedina_txt_nome_salvataggio);
                // The label ends up empty for an unsaved slip, which never equals a typed name, so
                // the overwrite branch of the save click cannot trigger.
                nome_salvataggio.Text = "";
            }

            //ELABORA VINCITA
            if (SCHEDINA_GLOBALE.combinazione.Length > 0)
            {
                Class_vincite C = new Class_vincite();

                struttura_vincite_schedina vincite_schedina = C.controlla_vincita_schedina(SCHEDINA_GLOBALE);
                // The summary is only written when the text view was found in the layout.
                if (vincita != null)
                {
                    vincita.Text = elabora_dettaglio_vincita_in_string(vincite_schedina);
                }
            }

            return view;
        }

        /// <summary>
        /// Public and static so other code can read the summary view; it is reassigned on every
        /// OnCreateView.
        /// </summary>
        public static TextView vincita;

        //ELABORA DETTAGLIO vincita, ritona il valore in stringa
        private static string elabora_dettaglio_vincita_in_string(struttura_vincite_schedina det)
        {
            string f_string = "";
            string f_tutte = "";

            // Entries are concatenated in list order, except the "tutte" entry, which is held back
            // and appended at the end; if several exist only the last one is kept.
            for (int i = 0; i < det.dettaglio_ruota.Count; i++)
            {
                struttura_vincite_schedina_dettaglio det_ruota = det.dettaglio_ruota[i];
                if (det_ruota.ruota != "tutte")
                {
                    f_string = f_string + elebora_ruota(det_ruota);
                }
                else
                {
                    f_tutte = elebora_ruota(det_ruota);
                }
            }
            // Only the per-wheel text decides this, so a win found solely on the "tutte" entry
            // still returns "Nessuna vincita".
            if (f_string == string.Empty)
            {
                return "Nessuna vincita";
            }
            return f_string + f_tutte;
        }

        //ELABORA DETTAGLIO Ruota, ritona il valore in stringa
        private static string elebora_ruota(struttura_vincite_schedina_dettaglio dett)
        {
            string f_string = "";

            // A wheel with every counter at zero contributes an empty string, so it adds nothing
            // to the summary.
            if (dett.estratto == 0 && dett.determinato == 0 && dett.ambo == 0 && dett.ambetto == 0 && dett.terno == 0 && dett.quaterna == 0 && dett.ciquina == 0)
            {
                return f_string;
            }

            string s_numeri = "";

            // Numbers are joined with hyphens and no trailing one, e.g. {5, 12, 40} gives
            // "5-12-40".
            for (int i = 0; i < dett.numeri.Length; i++)
            {
                if (i != dett.numeri.Length - 1)
                {
                    s_numeri += dett.numeri[i] + "-";
                }
                else
                {
                    s_numeri += dett.numeri[i];
                }
            }

            // Produces one line per wheel, e.g. "X numeri vin: 5-12 est:1 det:0 amb:1 ambett:0
            // ter:0 qua:0 cin:0" followed by a newline.
            f_string = dett.ruota + " numeri vin: " + s_numeri + " est:" + dett.estratto.ToString() + " det:" + dett.determinato.ToString() + " amb:" + dett.ambo.ToString()
            + " ambett:" + dett.ambetto.ToString() + " ter:" + dett.terno.ToString() + " qua:" + dett.quaterna.ToString() + " cin:" + dett.ciquina.ToString() + System.Environment.NewLine;

            return f_string;
        }

        /// <summary>
        /// Refreshes the label, edit box and summary after a save is loaded; it uses view.Context
        /// because there is no instance, and it assumes view and the other fields are already set.
        /// </summary>
        public static void salvataggio_caricato()
        {
            //gestico Nome salvataggio
            if (SCHEDINA_GLOBALE.salva)
            {
                nome_salvataggio.Text = Path.GetFileNameWithoutExtension(SCHEDINA_GLOBALE.percorso);
                edit_salva.Text = nome_salvataggio.Text;
            }
            else
            {
                nome_salvataggio.Text = view.Context.GetString(Resource.String.Schedina_txt_nome_salvataggio);
                nome_salvataggio.Text = "";
            }

            //ELABORA VINCITA
            if (SCHEDINA_GLOBALE.combinazione.Length > 0)
            {
                Class_vincite C = new Class_vincite();

                struttura_vincite_schedina vincite_schedina = C.controlla_vincita_schedina(SCHEDINA_GLOBALE);
                if (vincita != null)
                {
                    vincita.Text = elabora_dettaglio_vincita_in_string(vincite_schedina);
                }
            }
        }


        //*************** click nome salvataggio
        private void Nome_salvataggio_Click(object sender, EventArgs e)
        {
            // Clicking the label puts the saved name back into the edit box, so the next save
            // takes the overwrite path.
            edit_salva.Text = nome_salvataggio.Text;
        }

        //*************** click salva schedina
        private void But_salva_Click(object sender, EventArgs e)
        {
            // A cost that converts to zero aborts silently; only a conversion that throws shows
            // the "fill the slip" toast.
            try
            {
                var costo = Convert.ToSingle(SCHEDINA_GLOBALE.costo_schedina);
                if (costo == 0)
                {
                    return;
                }
            }
            catch (Exception)
            {
                Toast.MakeText(Context, "Prima di salvare riempi la schedina", ToastLength.Long).Show();
                return;
            }

            Class_operazioni C_O = new Class_operazioni();
            int ris = 0;

            //se ha nome lo sovrascrivo qui
            if (SCHEDINA_GLOBALE.salva && nome_salvataggio.Text == edit_salva.Text)
            {
                ris = C_O.salva_schedina(percorso_cartella_schedine + "/" + edit_salva.Text + ".sc", SCHEDINA_GLOBALE);

                if (ris == 0)
                {
                    nome_salvataggio.Text = Path.GetFileNameWithoutExtension(SCHEDINA_GLOBALE.percorso);
                    Toast.MakeText(Context, GetString(Resource.String.Toast_schedina_salvata), ToastLength.Long).Show();
                }
                return;
            }

            //se non ha nome, controllo il campo nome obbligatorio
            if (edit_salva.Text == string.Empty || edit_salva.Text == null)
            {
                Toast.MakeText(Context, GetString(Resource.String.Toast_inserisci_nome), ToastLength.Long).Show();
                return;
            }

            //controllo se esiste nome uguale nei salvataggi 
            DirectoryInfo d = new DirectoryInfo(percorso_cartella_schedine);
            // Names are compared without extensions, so any file in the folder with the same base
            // name blocks the save, whatever its extension.
            FileInfo[] Infos = d.GetFiles();

            foreach (FileInfo file in Infos)
            {
                string nome_f = Path.GetFileNameWithoutExtension(file.FullName);
                if (edit_salva.Text == nome_f)//esiste
                {
                    Toast.MakeText(Context, GetString(Resource.String.Toast_esiste_gia), ToastLength.Long).Show();
                    return;
                }
            }


            // The result is not checked here; the saved-list fragment is reloaded and the slip is
            // then marked as saved.
            ris = C_O.salva_schedina(percorso_cartella_schedine + "/" + edit_salva.Text + ".sc", SCHEDINA_GLOBALE);

            Class_operazioni c = new Class_operazioni();
            Fragment_sche_salvataggi.carica_salvataggi();


            // The path is stored without ".sc", e.g. name "prova" writes ".../prova.sc" but keeps
            // ".../prova"; the label still shows "prova" because only the last extension would be
            // stripped.
            SCHEDINA_GLOBALE.percorso = percorso_cartella_schedine + "/" + edit_salva.Text;
            SCHEDINA_GLOBALE.salva = true;
            nome_salvataggio.Text = Path.GetFileNameWithoutExtension(SCHEDINA_GLOBALE.percorso);

        }
    }
}
