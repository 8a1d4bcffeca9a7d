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
    /// Mostra lista_statistiche, riempita da Fragment_spia: ogni numero coi suoi 5 numeri spia. I
    /// numeri selezionati si salvano come gruppo col nome Class_numeri_salvati.nome_salva_numeri.
    /// </summary>
    public class Fragment_visualizza_spia : Android.Support.V4.App.Fragment
    {
        public static List<lista_spia> lista_statistiche = new List<lista_spia>();

        private static RecyclerView lista;
        private static TextView titolo;
        private static Android.App.Activity attivita;

        public Fragment_visualizza_spia(Android.App.Activity act)
        {
            attivita = act;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_visualizza_spia, container, false);
            titolo = view.FindViewById<TextView>(Resource.Id.textView_visualizza_spia_titolo);
            lista = view.FindViewById<RecyclerView>(Resource.Id.recyclerView_visualizza_spia);
            lista.SetLayoutManager(new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false));
            Button salva = view.FindViewById<Button>(Resource.Id.button_visualizza_spia_salva);
            salva.Click += Salva_Click;

            mostra_lista();
            return view;
        }

        /// <summary>
        /// Chiamato dopo aver riempito lista_statistiche; senza vista la lista si mostra alla creazione.
        /// </summary>
        public static void carica_remoto()
        {
            if (lista != null)
            {
                mostra_lista();
            }
            Toast.MakeText(attivita, "Statistica pronta: " + lista_statistiche.Count.ToString() + " numeri", ToastLength.Short).Show();
        }

        private static void mostra_lista()
        {
            titolo.Text = lista_statistiche.Count == 0 ? "" : Class_numeri_salvati.nome_salva_numeri;
            lista.SetAdapter(new Recyclerview_spia(lista_statistiche, lista));
        }

        private void Salva_Click(object sender, EventArgs e)
        {
            List<string> numeri = new List<string>();
            foreach (lista_spia riga in lista_statistiche)
            {
                if (riga.selezionato)
                {
                    numeri.Add(riga.numero);
                }
            }
            if (numeri.Count == 0)
            {
                Toast.MakeText(attivita, "Seleziona almeno un numero", ToastLength.Short).Show();
                return;
            }
            new Class_numeri_salvati().inserisci_numeri(numeri.ToArray(), Class_numeri_salvati.nome_salva_numeri);
            Toast.MakeText(attivita, "Numeri salvati", ToastLength.Short).Show();
        }
    }

    /// <summary>
    /// Una riga per numero coi suoi numeri spia e le volte; un tocco inverte selezionato.
    /// </summary>
    public class Recyclerview_spia : RecyclerView.Adapter
    {
        private List<lista_spia> lista_statistiche;
        private RecyclerView mRecyclerView;

        public Recyclerview_spia(List<lista_spia> spia, RecyclerView recyclerView)
        {
            lista_statistiche = spia;
            mRecyclerView = recyclerView;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View riga = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.riga_visualizza_spia, parent, false);
            return new ViewHolder_spia(riga);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            lista_spia spia = lista_statistiche[position];
            var holder = viewHolder as ViewHolder_spia;

            holder.numero.Text = spia.numero;
            holder.numeri.Text = spia.numero1 + " (" + spia.numero1_volte + ")  "
                + spia.numero2 + " (" + spia.numero2_volte + ")  "
                + spia.numero3 + " (" + spia.numero3_volte + ")  "
                + spia.numero4 + " (" + spia.numero4_volte + ")  "
                + spia.numero5 + " (" + spia.numero5_volte + ")";
            holder.selezionato.Checked = spia.selezionato;

            holder.ItemView.Click -= Riga_Click;
            holder.ItemView.Click += Riga_Click;
        }

        private void Riga_Click(object sender, EventArgs e)
        {
            View riga = (View)sender;
            int position = mRecyclerView.GetChildPosition(riga);

            lista_statistiche[position].selezionato = !lista_statistiche[position].selezionato;
            riga.FindViewById<CheckBox>(Resource.Id.riga_spia_selezionato).Checked = lista_statistiche[position].selezionato;
        }

        public override int ItemCount
        {
            get
            {
                return lista_statistiche.Count;
            }
        }
    }

    public class ViewHolder_spia : RecyclerView.ViewHolder
    {
        public TextView numero { get; private set; }
        public TextView numeri { get; private set; }
        public CheckBox selezionato { get; private set; }

        public ViewHolder_spia(View itemView) : base(itemView)
        {
            numero = itemView.FindViewById<TextView>(Resource.Id.riga_spia_numero);
            numeri = itemView.FindViewById<TextView>(Resource.Id.riga_spia_numeri);
            selezionato = itemView.FindViewById<CheckBox>(Resource.Id.riga_spia_selezionato);
        }
    }
}
