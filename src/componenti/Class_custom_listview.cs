/*
 * A generic adapter keeps a list and a row layout id, and GetView recycles or inflates a row
 * before passing it to the subclass's mostra to fill. Class_custom_listview fills one TextView
 * with each item's testo.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace sistemi_free.componenti
{
    /// <summary>
    /// Adapter per Spinner e ListView: una riga di layout_riga per elemento, riempita da mostra.
    /// </summary>
    public abstract class Class_custom_listview_base<T> : BaseAdapter<T>
    {
        private Context contesto;
        private int layout_riga;
        /// <summary>
        /// The caller's list is kept by reference, not copied, so later changes to it alter Count
        /// and the indexer.
        /// </summary>
        protected List<T> lista;

        protected Class_custom_listview_base(Context ctx, List<T> elementi, int layout)
        {
            contesto = ctx;
            lista = elementi;
            layout_riga = layout;
        }

        // scrive l'elemento position nelle viste della riga
        protected abstract void mostra(View riga, int position);

        public override T this[int position]
        {
            get
            {
                return lista[position];
            }
        }

        public override int Count
        {
            get
            {
                return lista.Count;
            }
        }

        /// <summary>
        /// The id is just the position, so an item's id changes if the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View riga = convertView;
            // A recycled row keeps its old contents, so mostra must overwrite every view it uses.
            if (riga == null)
            {
                riga = LayoutInflater.From(contesto).Inflate(layout_riga, parent, false);
            }
            mostra(riga, position);
            return riga;
        }
    }

    /// <summary>
    /// Adapter per Spinner e ListView: una riga per elemento, col suo testo.
    /// </summary>
    public class Class_custom_listview : Class_custom_listview_base<lista_semplice>
    {
        public Class_custom_listview(Context ctx, List<lista_semplice> elementi) : base(ctx, elementi, Resource.Layout.riga_lista_semplice)
        {
        }

        protected override void mostra(View riga, int position)
        {
            // A null item, or a layout without this TextView, throws here.
            riga.FindViewById<TextView>(Resource.Id.textView_custom_listview_testo).Text = lista[position].testo;
        }
    }
}
