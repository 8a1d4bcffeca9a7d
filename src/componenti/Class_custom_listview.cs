using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace sistemi_free.componenti
{
    /// <summary>
    /// Adapter per Spinner e ListView: una riga per elemento, col suo testo.
    /// </summary>
    public class Class_custom_listview : BaseAdapter<lista_semplice>
    {
        private Context contesto;
        private List<lista_semplice> lista;

        public Class_custom_listview(Context ctx, List<lista_semplice> elementi)
        {
            contesto = ctx;
            lista = elementi;
        }

        public override lista_semplice this[int position]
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

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View riga = convertView;
            if (riga == null)
            {
                riga = LayoutInflater.From(contesto).Inflate(Resource.Layout.riga_lista_semplice, parent, false);
            }
            riga.FindViewById<TextView>(Resource.Id.textView_custom_listview_testo).Text = lista[position].testo;
            return riga;
        }
    }
}
