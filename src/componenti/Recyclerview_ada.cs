/*
 * Shows each combination of a list as a RecyclerView row. The row's numbers, stakes and wheel are
 * filled by the ListView adapter's static helper, and its winnings line by the winnings summary
 * helper. Tapping a row looks up that row's current position in the RecyclerView. It then opens a
 * dialog fragment for that index through the activity's fragment manager. The list, the
 * RecyclerView and the activity are kept from construction, and the item count always follows the
 * list's current Count.
 */
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace sistemi_free.componenti
{
    /// <summary>
    /// Combinazioni del sistema in modifica con le loro vincite. Un tocco sulla riga apre
    /// Fragment_dialog_contenuto_schedina sulla combinazione (stesso indice di SISTEMA_GLOBALE.lista_combinazioni).
    /// </summary>
    internal class Recyclerview_ada : RecyclerView.Adapter
    {
        private List<lista_visualizza_numeri> lista_numeri;
        private RecyclerView mRecyclerView;
        private Activity attivita;

        public Recyclerview_ada(List<lista_visualizza_numeri> num, RecyclerView recyclerView, Activity act)
        {
            lista_numeri = num;
            mRecyclerView = recyclerView;
            attivita = act;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because the RecyclerView adds the row to the parent itself.
            View riga = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.riga_combinazione, parent, false);
            return new ViewHolder_combinazione(riga);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            lista_visualizza_numeri elemento = lista_numeri[position];
            // The cast holds because OnCreateViewHolder only ever returns ViewHolder_combinazione.
            var holder = viewHolder as ViewHolder_combinazione;

            Class_custom_listview_visualizza_numeri.mostra_combinazione(holder.ItemView, elemento.riga);
            holder.vincite.Text = Class_custom_controllo_vincite.testo_vincite(elemento.risultato_vincite);

            // il holder viene riusato: un solo gestore per riga
            holder.ItemView.Click -= Riga_Click;
            holder.ItemView.Click += Riga_Click;
        }

        private void Riga_Click(object sender, System.EventArgs e)
        {
            // The position is read from the tapped view when the click happens, not captured at
            // bind time. A recycled holder may be showing a different item by then.
            int position = mRecyclerView.GetChildPosition((View)sender);

            FragmentTransaction ft = attivita.FragmentManager.BeginTransaction();
            sistemi.Fragment_dialog_contenuto_schedina dial = new sistemi.Fragment_dialog_contenuto_schedina(position);
            dial.Show(ft, "Contenuto schedina");
        }

        public override int ItemCount
        {
            get
            {
                return lista_numeri.Count;
            }
        }
    }

    internal class ViewHolder_combinazione : RecyclerView.ViewHolder
    {
        public TextView vincite { get; private set; }

        public ViewHolder_combinazione(View itemView) : base(itemView)
        {
            // The winnings TextView is looked up once per holder and reused on every bind. The
            // other views are looked up again on each bind by the shared helper.
            vincite = itemView.FindViewById<TextView>(Resource.Id.riga_combinazione_vincite);
        }
    }
}
