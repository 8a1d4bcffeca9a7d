/*
 * Shows saved systems with their winnings in a RecyclerView. OnCreateViewHolder inflates the
 * riga_vincite row and caches its four TextViews in ViewHolder_vincite. OnBindViewHolder fills
 * those views from the lista_vincite at the same position. ItemCount comes from the same list, so
 * row positions and list indexes always match.
 */
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace sistemi_free.componenti
{
    /// <summary>
    /// Sistemi salvati con vincite (tab "Vin"): nome, spesa e vincite su ruota e su tutte.
    /// </summary>
    public class Recyclerview_vincite : RecyclerView.Adapter
    {
        private List<lista_vincite> lista_numeri;

        /// <summary>
        /// Only the list is kept, as the same object the caller passed; the recyclerView and act
        /// arguments are neither stored nor used.
        /// </summary>
        public Recyclerview_vincite(List<lista_vincite> num, RecyclerView recyclerView, Activity act)
        {
            lista_numeri = num;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View riga = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.riga_vincite, parent, false);
            return new ViewHolder_vincite(riga);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            lista_vincite v = lista_numeri[position];
            // The as cast gives null for a holder of any other type, so binding relies on every
            // holder coming from OnCreateViewHolder above.
            var holder = viewHolder as ViewHolder_vincite;

            holder.nome.Text = v.nome;
            // The stored strings are concatenated unchanged, so a costo of "2.50" shows as "Spesa
            // 2.50 Euro"; a null string adds nothing to the text.
            holder.costo.Text = "Spesa " + v.costo + " Euro";
            holder.vincita_ruota.Text = "Vincita ruota " + v.vincita_ruota + " Euro";
            holder.vincita_tutte.Text = "Vincita tutte " + v.vincita_tutte + " Euro";
        }

        public override int ItemCount
        {
            get
            {
                return lista_numeri.Count;
            }
        }
    }

    public class ViewHolder_vincite : RecyclerView.ViewHolder
    {
        public TextView nome { get; private set; }
        public TextView costo { get; private set; }
        public TextView vincita_ruota { get; private set; }
        public TextView vincita_tutte { get; private set; }

        public ViewHolder_vincite(View itemView) : base(itemView)
        {
            nome = itemView.FindViewById<TextView>(Resource.Id.riga_vincite_nome);
            costo = itemView.FindViewById<TextView>(Resource.Id.riga_vincite_costo);
            vincita_ruota = itemView.FindViewById<TextView>(Resource.Id.riga_vincite_ruota);
            vincita_tutte = itemView.FindViewById<TextView>(Resource.Id.riga_vincite_tutte);
        }
    }
}
