using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using sistemi_free.componenti;

namespace sistemi_free.statistiche
{
    /// <summary>
    /// I numeri di Fragment_spia, ognuno coi suoi 5 numeri spia; si salva il numero delle righe
    /// selezionate.
    /// </summary>
    public class Fragment_visualizza_spia : Fragment_visualizza_lista<lista_spia>
    {
        public Fragment_visualizza_spia(Android.App.Activity act) : base(act)
        {
        }

        protected override RecyclerView.Adapter adattatore(List<lista_spia> righe, RecyclerView recyclerView)
        {
            return new Recyclerview_spia(righe, recyclerView);
        }

        protected override string numero_selezionato(lista_spia riga)
        {
            return riga.selezionato ? riga.numero : null;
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
