/*
 * Shows a static list of rows in a RecyclerView and saves the numbers of the selected rows as a
 * named group. The generic base class owns the list, the title and the save button. Subclasses
 * supply the row adapter and each row's selected number. Data comes in through the static
 * lista_statistiche, and the static carica_remoto redraws the fragment that last created its view.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using sistemi_free.componenti;
using sistemi_free.salva_numeri;

namespace sistemi_free.statistiche
{
    /// <summary>
    /// Mostra lista_statistiche, riempita dai fragment di statistica; i numeri selezionati si
    /// salvano come gruppo col nome Class_numeri_salvati.nome_salva_numeri.
    /// </summary>
    public abstract class Fragment_visualizza_lista<T> : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// C# keeps statics separately for each closed generic type.
        /// Fragment_visualizza_lista&lt;lista_spia&gt; and
        /// Fragment_visualizza_lista&lt;lista_visualizza_statistica&gt; therefore each have their
        /// own list, vista and attivita.
        /// </summary>
        public static List<T> lista_statistiche = new List<T>();

        /// <summary>
        /// vista is set in OnCreateView and never cleared. carica_remoto therefore always redraws
        /// the most recently created view for this T.
        /// </summary>
        private static Fragment_visualizza_lista<T> vista;
        private static Android.App.Activity attivita;
        private RecyclerView lista;
        private TextView titolo;

        protected Fragment_visualizza_lista(Android.App.Activity act)
        {
            // Each new instance overwrites attivita for every instance with the same T, so toasts
            // use the activity that was passed in most recently.
            attivita = act;
        }

        // l'adapter delle righe, e il numero di una riga se è selezionata (altrimenti null)
        protected abstract RecyclerView.Adapter adattatore(List<T> righe, RecyclerView recyclerView);
        protected abstract string numero_selezionato(T riga);

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_visualizza_statistiche, container, false);
            titolo = view.FindViewById<TextView>(Resource.Id.textView_visualizza_statistiche_titolo);
            lista = view.FindViewById<RecyclerView>(Resource.Id.recyclerView_visualizza_statistiche);
            lista.SetLayoutManager(new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false));
            Button salva = view.FindViewById<Button>(Resource.Id.button_visualizza_statistiche_salva);
            salva.Click += Salva_Click;

            // vista is recorded before the first draw so that later carica_remoto calls reach this
            // instance. The first draw shows whatever lista_statistiche holds at that moment.
            vista = this;
            mostra_lista();
            return view;
        }

        /// <summary>
        /// Chiamato dopo aver riempito lista_statistiche; senza vista la lista si mostra alla creazione.
        /// </summary>
        public static void carica_remoto()
        {
            if (vista != null)
            {
                vista.mostra_lista();
            }
            // The toast appears even when no view exists yet. The count covers the whole list: 90
            // rows give "Statistica pronta: 90 numeri".
            Toast.MakeText(attivita, "Statistica pronta: " + lista_statistiche.Count.ToString() + " numeri", ToastLength.Short).Show();
        }

        private void mostra_lista()
        {
            // An empty list leaves the title blank. Otherwise the title shows the current save
            // name, the same one Salva_Click uses.
            titolo.Text = lista_statistiche.Count == 0 ? "" : Class_numeri_salvati.nome_salva_numeri;
            // A new adapter wraps the same list object every time. Selections are kept in the
            // rows' selezionato fields, so they survive a redraw.
            lista.SetAdapter(adattatore(lista_statistiche, lista));
        }

        private void Salva_Click(object sender, EventArgs e)
        {
            List<string> numeri = new List<string>();
            foreach (T riga in lista_statistiche)
            {
                // numero_selezionato is called twice for each selected row, so it must have no
                // side effects. A selected row whose number is null is skipped, like an unselected
                // row.
                if (numero_selezionato(riga) != null)
                {
                    numeri.Add(numero_selezionato(riga));
                }
            }
            // When nothing is selected, nothing is saved, so an empty group is never written.
            if (numeri.Count == 0)
            {
                Toast.MakeText(attivita, "Seleziona almeno un numero", ToastLength.Short).Show();
                return;
            }
            // The group name is read at save time. With the rows for 5 and 12 selected, in that
            // list order, the array is {"5","12"}.
            new Class_numeri_salvati().inserisci_numeri(numeri.ToArray(), Class_numeri_salvati.nome_salva_numeri);
            Toast.MakeText(attivita, "Numeri salvati", ToastLength.Short).Show();
        }
    }

    /// <summary>
    /// Le statistiche di Fragment_classiche e Fragment_assoluto.
    /// </summary>
    public class Fragment_visualizza_statistiche : Fragment_visualizza_lista<lista_visualizza_statistica>
    {
        public Fragment_visualizza_statistiche(Android.App.Activity act) : base(act)
        {
        }

        protected override RecyclerView.Adapter adattatore(List<lista_visualizza_statistica> righe, RecyclerView recyclerView)
        {
            return new Recyclerview_statistiche(righe, recyclerView);
        }

        protected override string numero_selezionato(lista_visualizza_statistica riga)
        {
            return riga.selezionato ? riga.numero : null;
        }
    }

    /// <summary>
    /// Una riga per numero; un tocco inverte selezionato. La barra vale progressivo su massimo_pro
    /// per ritardi e frequenze; per la posizione il testo mostra pos1..pos5.
    /// </summary>
    public class Recyclerview_statistiche : Recyclerview_selezione<lista_visualizza_statistica>
    {
        public Recyclerview_statistiche(List<lista_visualizza_statistica> sta, RecyclerView recyclerView)
            : base(sta, recyclerView, Resource.Layout.riga_visualizza_statistica, Resource.Id.riga_statistica_selezionato)
        {
        }

        protected override void mostra(View riga, lista_visualizza_statistica sta)
        {
            riga.FindViewById<TextView>(Resource.Id.riga_statistica_numero).Text = sta.numero;
            riga.FindViewById<TextView>(Resource.Id.riga_statistica_ultima_visualizzazione).Text = sta.ultima_visualizzazione;
            TextView ele = riga.FindViewById<TextView>(Resource.Id.riga_statistica_ele);
            // Position analysis replaces ele with the five per-position counts, for example "1°: 3
            // 2°: 0  3°: 1  4°: 2  5°: 4".
            if (sta.tipo_sta == lista_visualizza_statistica.tip.analisi_posizione)
            {
                ele.Text = "1°: " + sta.pos1 + "  2°: " + sta.pos2 + "  3°: " + sta.pos3 + "  4°: " + sta.pos4 + "  5°: " + sta.pos5;
            }
            else
            {
                ele.Text = sta.ele;
            }
            ProgressBar barra = riga.FindViewById<ProgressBar>(Resource.Id.riga_statistica_barra);
            // Only delays and frequencies get a bar; for other kinds it is Gone and takes no
            // space. Max is set before Progress so the value is not clipped to an older maximum.
            // With massimo_pro 120 and progressivo 30, the bar is a quarter full.
            if (sta.tipo_sta == lista_visualizza_statistica.tip.ritadatario || sta.tipo_sta == lista_visualizza_statistica.tip.frequenze)
            {
                barra.Visibility = ViewStates.Visible;
                barra.Max = sta.massimo_pro;
                barra.Progress = sta.progressivo;
            }
            else
            {
                barra.Visibility = ViewStates.Gone;
            }
        }
    }
}
