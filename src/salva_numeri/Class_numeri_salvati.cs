/*
 * Keeps saved number groups in the app-wide MainActivity.LISTA_NUMERI_SALVATI list and shows them
 * in a dialog where the user flags groups to insert or delete. Class_numeri_salvati appends a
 * group with its flag cleared. The dialog clears every flag when it builds its view, hands the
 * list to a Recyclerview_numeri adapter, and counts the flags again when a button is pressed. A
 * confirmed insert is reported only through the Dismissed event with text "si". A confirmed delete
 * removes the single flagged entry and rebuilds the adapter.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System;
using sistemi_free.componenti;
using Android.Graphics;

namespace sistemi_free.salva_numeri
{
    class Class_numeri_salvati
    {
       public static string nome_salva_numeri = "";

        /// <summary>
        /// Appends num under the name tipo, unflagged; names are not checked, so saving the same
        /// name twice gives two entries.
        /// </summary>
        public void inserisci_numeri(string[] num,string tipo)
        {
            MainActivity.LISTA_NUMERI_SALVATI.Add(new Class_lista_numeri()
            {
                nome=tipo,
                numeri=num,
                selezionato=false
            });
        }
    }

    public class Fragment_dialog_numeri_salvati : DialogFragment
    {
        /// <summary>
        /// Static, so these are shared by all instances; each new constructor call or view creation
        /// replaces them for every open dialog.
        /// </summary>
        static RecyclerView lista;
        RecyclerView.LayoutManager layoutManager;
        static Activity attivita;
        /// <summary>
        /// When false, the insert button only shows a toast and returns.
        /// </summary>
        bool attivo;
        public Fragment_dialog_numeri_salvati(Activity act,bool inserisci_attivo)
        {
            attivita = act;
            attivo = inserisci_attivo;
        }

        /// <summary>
        /// Raised with Text "si" after the user confirms an insert and before the dialog closes, so
        /// the selection flags are still set when handlers run.
        /// </summary>
        public event DialogEventHandler Dismissed;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view=inflater.Inflate(Resource.Layout.lista_num_salvati, container, false);
            lista = view.FindViewById<RecyclerView>(Resource.Id.dialog_lista_numeri_salvati);
            lista.SetMinimumWidth(10000);
            layoutManager = new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false);
            lista.SetLayoutManager(layoutManager);
            ImageButton btn_elimina=view.FindViewById<ImageButton>(Resource.Id.dialog_lista_numeri_salvati_button_elimina);
            ImageButton btn_inserisci=view.FindViewById<ImageButton>(Resource.Id.dialog_lista_numeri_salvati_button_inserisci);
            btn_elimina.Click += Elimina_Click;
            btn_inserisci.Click += Inserisci_Click;
            // Clears flags left from an earlier opening, so the counts in the button handlers
            // reflect only choices made in this dialog.
            for (int i = 0; i < MainActivity.LISTA_NUMERI_SALVATI.Count; i++)
            {
                MainActivity.LISTA_NUMERI_SALVATI[i].selezionato = false;
            }
            Recyclerview_numeri adapter = new Recyclerview_numeri(MainActivity.LISTA_NUMERI_SALVATI, lista, attivita);
            lista.SetAdapter(adapter);
            return view;
        }

        private void Inserisci_Click(object sender, EventArgs e)
        {
            if (!attivo)
            {
                Toast.MakeText(attivita, "Non posso inserire numeri al di fuori di un sistema", ToastLength.Short).Show();
                return;
            }
            // Counts the flagged entries and needs at least one. For example, two flagged groups
            // give a = 2, and the prompt asks about inserting 2 groups.
            int a = 0;
            for (int i = 0; i < MainActivity.LISTA_NUMERI_SALVATI.Count; i++)
            {
                if (MainActivity.LISTA_NUMERI_SALVATI[i].selezionato)
                {
                    a++;
                }
            }
            if (a < 1)
            {
                Toast.MakeText(attivita,"Seleziona almenno un elemento",ToastLength.Short).Show();
                return;
            }
            var alert = new AlertDialog.Builder(attivita);
            alert.SetTitle("");
            alert.SetMessage("Vuoi inserire " + a.ToString() + " gruppo di numeri?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                Dismissed(this, new DialogEventArgs { Text = "si" });
                this.Dismiss();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
            });

            Dialog dialog = alert.Create();
            dialog.Show();
        }

        private void Elimina_Click(object sender, EventArgs e)
        {
            int a = 0;
            for (int i = 0; i < MainActivity.LISTA_NUMERI_SALVATI.Count; i++)
            {
                if (MainActivity.LISTA_NUMERI_SALVATI[i].selezionato)
                {
                    a++;
                }
            }
            // Exactly one entry must be flagged. Zero and two both show the same toast, so the
            // loops below see a single name and a single index.
            if (a != 1)
            {
                Toast.MakeText(attivita, "puoi eliminare un numero per volta", ToastLength.Short).Show();
                return;
            }
            string nome_gruppo = "";
            for (int i = 0; i < MainActivity.LISTA_NUMERI_SALVATI.Count; i++)
            {
                if (MainActivity.LISTA_NUMERI_SALVATI[i].selezionato)
                {
                    nome_gruppo = MainActivity.LISTA_NUMERI_SALVATI[i].nome;
                }
            }


            var alert = new AlertDialog.Builder(attivita);
            alert.SetTitle("");
            alert.SetMessage("Vuoi eliminare "+nome_gruppo+" ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                // With one flagged entry, only that entry is removed. For example, a flag at index
                // 2 of 4 leaves 3 entries.
                for (int i = 0; i < MainActivity.LISTA_NUMERI_SALVATI.Count; i++)
                {
                    if (MainActivity.LISTA_NUMERI_SALVATI[i].selezionato)
                    {
                        MainActivity.LISTA_NUMERI_SALVATI.RemoveAt(i);
                    }
                }
                // A fresh adapter over the changed list makes the recycler redraw without the
                // removed group.
                Recyclerview_numeri adapter = new Recyclerview_numeri(MainActivity.LISTA_NUMERI_SALVATI, lista, attivita);
                lista.SetAdapter(adapter);

            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
            });

            Dialog dialog = alert.Create();
            dialog.Show();

        }
    }
}
