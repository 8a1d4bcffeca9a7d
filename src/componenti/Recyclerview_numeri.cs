using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace sistemi_free.componenti
{
    /// <summary>
    /// Gruppi di numeri salvati. Un tocco sulla riga inverte selezionato dell'elemento e lo mostra
    /// nella casella della riga.
    /// </summary>
    public class Recyclerview_numeri : RecyclerView.Adapter
    {
        private List<Class_lista_numeri> lista_numeri;
        private RecyclerView mRecyclerView;

        public Recyclerview_numeri(List<Class_lista_numeri> num, RecyclerView recyclerView, Activity act)
        {
            lista_numeri = num;
            mRecyclerView = recyclerView;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View riga = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.riga_numeri_salvati, parent, false);
            return new ViewHolder_numeri(riga);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            Class_lista_numeri gruppo = lista_numeri[position];
            var holder = viewHolder as ViewHolder_numeri;

            holder.nome.Text = gruppo.nome;
            holder.numeri.Text = string.Join(" ", gruppo.numeri);
            holder.selezionato.Checked = gruppo.selezionato;

            holder.ItemView.Click -= Riga_Click;
            holder.ItemView.Click += Riga_Click;
        }

        private void Riga_Click(object sender, System.EventArgs e)
        {
            View riga = (View)sender;
            int position = mRecyclerView.GetChildPosition(riga);

            lista_numeri[position].selezionato = !lista_numeri[position].selezionato;
            riga.FindViewById<CheckBox>(Resource.Id.riga_numeri_selezionato).Checked = lista_numeri[position].selezionato;
        }

        public override int ItemCount
        {
            get
            {
                return lista_numeri.Count;
            }
        }
    }

    public class ViewHolder_numeri : RecyclerView.ViewHolder
    {
        public TextView nome { get; private set; }
        public TextView numeri { get; private set; }
        public CheckBox selezionato { get; private set; }

        public ViewHolder_numeri(View itemView) : base(itemView)
        {
            nome = itemView.FindViewById<TextView>(Resource.Id.riga_numeri_nome);
            numeri = itemView.FindViewById<TextView>(Resource.Id.riga_numeri_numeri);
            selezionato = itemView.FindViewById<CheckBox>(Resource.Id.riga_numeri_selezionato);
        }
    }
}
