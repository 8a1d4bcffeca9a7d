/*
 * Shows a dialog listing the files in the MainActivity.percorso_cartella_elaborazioni folder by
 * name without extension. A tap loads the chosen file into the shared compiler options, and a long
 * press offers to delete it. carica rebuilds lista and a fresh adapter from the folder when the
 * view is created and again after each delete. Loading reads the whole file, parses it with
 * Class_opzione_3gen and then closes the dialog.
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
using sistemi_free.opz_3gen;
using System.IO;

namespace sistemi_free.opz_3gen
{
    public class Fragment_carica_settaggi_sistema : Android.App.DialogFragment
    {

        private ListView list;
        /// <summary>
        /// Holds one entry per row in the same order, so a row position from a click event indexes
        /// the matching file name.
        /// </summary>
        List<lista_semplice> lista = new List<lista_semplice>();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_carica_settaggi_sistema, container, false);
            list = view.FindViewById<ListView>(Resource.Id.listView_settaggi_sistema);
            list.ItemClick += List_ItemClick;
            list.ItemLongClick += List_ItemLongClick;
            // Runs only after list has been found, because carica assigns list.Adapter.
            carica();

            return view;
        }
        /// <summary>
        /// Lists every file in the folder, whatever its extension. Load and delete add ".ele" back
        /// to the shown name to find the file. If the folder does not exist, GetFiles throws.
        /// </summary>
        void carica()
        {
            DirectoryInfo di = new DirectoryInfo(MainActivity.percorso_cartella_elaborazioni);
            lista.Clear();

            foreach (FileInfo fi in di.GetFiles())
            {
                lista.Add(new sistemi_free.componenti.lista_semplice() { testo = Path.GetFileNameWithoutExtension(fi.FullName) });
            }


            var vistaelementi = new Class_custom_listview(Application.Context, lista);
            list.Adapter = vistaelementi;

        }

        void List_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity);
            alert.SetTitle("");
            alert.SetMessage("Vuoi eliminare il settaggio elaboratore");

            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {


                // Any error from the delete is swallowed, and the rows are rebuilt afterwards to
                // show what is left in the folder.
                try
                {
                    File.Delete(MainActivity.percorso_cartella_elaborazioni + "/" + lista[e.Position].testo + ".ele");
                }
                catch (Exception)
                {
                }

                carica();

            });

            // Choosing No closes the prompt and leaves the file and the list unchanged.
            alert.SetNegativeButton("No", (senderAlert, args) =>
            {


            });

            Dialog dialog = alert.Create();

            dialog.Show();
        }

        /// <summary>
        /// Replaces the shared settings with what carica returns; for an unsupported version carica
        /// returns null and the settings are left as they were. A missing file or a malformed file
        /// throws here, and the dialog is then not dismissed.
        /// </summary>
        void List_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            string contenuto_file = "";
            // The file is read whole and closed before parsing starts.
            using (StreamReader reader = new StreamReader(MainActivity.percorso_cartella_elaborazioni + "/" + lista[e.Position].testo + ".ele"))
            {
                contenuto_file = reader.ReadToEnd();
            }

            Class_opzione_3gen o = new Class_opzione_3gen();
            List<string[]> list_valori = o.carica_da_file(contenuto_file);
            MainActivity.opzioni_compilatore = o.carica(list_valori) ?? MainActivity.opzioni_compilatore;
            this.Dismiss();
        }

    }
}
