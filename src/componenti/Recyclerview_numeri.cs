/*
 * A generic base adapter for RecyclerView lists whose rows carry a checkbox tied to each item's
 * selected flag, plus one concrete adapter for saved number groups. A subclass passes the row
 * layout and the checkbox id through the constructor and fills the remaining views in mostra. The
 * base inflates rows, sets the checkbox after mostra and attaches one click handler per row. A tap
 * flips the flag on the list item itself, so the selection lives in the shared list and survives
 * scrolling and rebinding.
 */
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace sistemi_free.componenti
{
    /// <summary>
    /// Righe con una casella: un tocco sulla riga inverte selezionato dell'elemento e lo mostra
    /// nella casella della riga.
    /// </summary>
    public abstract class Recyclerview_selezione<T> : RecyclerView.Adapter where T : riga_selezionabile
    {
        /// <summary>
        /// The reference is the caller's own list, so flag changes made here are visible to whoever
        /// built the adapter.
        /// </summary>
        protected List<T> lista;
        private RecyclerView mRecyclerView;
        private int layout_riga;
        private int id_casella;

        protected Recyclerview_selezione(List<T> righe, RecyclerView recyclerView, int layout, int casella)
        {
            lista = righe;
            mRecyclerView = recyclerView;
            layout_riga = layout;
            id_casella = casella;
        }

        // scrive l'elemento nelle viste della riga, casella esclusa
        protected abstract void mostra(View riga, T elemento);

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View riga = LayoutInflater.From(parent.Context).Inflate(layout_riga, parent, false);
            return new ViewHolder_selezione(riga);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            mostra(viewHolder.ItemView, lista[position]);
            // The checkbox is set from the item on every bind, because a recycled row would
            // otherwise still show the previous item's state.
            viewHolder.ItemView.FindViewById<CheckBox>(id_casella).Checked = lista[position].selezionato;

            // il holder viene riusato: un solo gestore per riga
            viewHolder.ItemView.Click -= Riga_Click;
            viewHolder.ItemView.Click += Riga_Click;
        }

        private void Riga_Click(object sender, System.EventArgs e)
        {
            View riga = (View)sender;
            // The position is resolved at tap time, so a row that has been rebound to another item
            // toggles the correct one.
            int position = mRecyclerView.GetChildPosition(riga);

            lista[position].selezionato = !lista[position].selezionato;
            // Only the tapped row's checkbox is updated directly. No change notification is
            // raised, so the adapter does not rebind the row.
            riga.FindViewById<CheckBox>(id_casella).Checked = lista[position].selezionato;
        }

        public override int ItemCount
        {
            get
            {
                return lista.Count;
            }
        }
    }

    public class ViewHolder_selezione : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Adds no fields, so the views of a row are looked up by id on every bind.
        /// </summary>
        public ViewHolder_selezione(View itemView) : base(itemView)
        {
        }
    }

    /// <summary>
    /// Gruppi di numeri salvati, selezionabili.
    /// </summary>
    public class Recyclerview_numeri : Recyclerview_selezione<Class_lista_numeri>
    {
        /// <summary>
        /// Fixes the row layout and the checkbox id used for saved number groups.
        /// </summary>
        public Recyclerview_numeri(List<Class_lista_numeri> num, RecyclerView recyclerView, Activity act)
            : base(num, recyclerView, Resource.Layout.riga_numeri_salvati, Resource.Id.riga_numeri_selezionato)
        {
        }

        protected override void mostra(View riga, Class_lista_numeri gruppo)
        {
            riga.FindViewById<TextView>(Resource.Id.riga_numeri_nome).Text = gruppo.nome;
            // Numbers are joined with single spaces, so {"05","12","90"} shows as "05 12 90".
            riga.FindViewById<TextView>(Resource.Id.riga_numeri_numeri).Text = string.Join(" ", gruppo.numeri);
        }
    }
}
