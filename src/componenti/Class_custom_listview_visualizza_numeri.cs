using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace sistemi_free.componenti
{
    /// <summary>
    /// Adapter per ListView: una combinazione del sistema per riga, con i 10 numeri, le poste e la ruota.
    /// </summary>
    internal class Class_custom_listview_visualizza_numeri : Class_custom_listview_base<lista_visualizza_numeri>
    {
        public Class_custom_listview_visualizza_numeri(Context ctx, List<lista_visualizza_numeri> elementi) : base(ctx, elementi, Resource.Layout.riga_visualizza_numeri)
        {
        }

        protected override void mostra(View riga, int position)
        {
            mostra_combinazione(riga, lista[position].riga);
        }

        /// <summary>
        /// Scrive numeri, poste e ruota della combinazione nelle viste della riga
        /// (usato anche da Recyclerview_ada).
        /// </summary>
        internal static void mostra_combinazione(View riga, struttura_sistema_lotto lotto)
        {
            int[] id_numeri = new int[]
            {
                Resource.Id.riga_numero1, Resource.Id.riga_numero2, Resource.Id.riga_numero3, Resource.Id.riga_numero4, Resource.Id.riga_numero5,
                Resource.Id.riga_numero6, Resource.Id.riga_numero7, Resource.Id.riga_numero8, Resource.Id.riga_numero9, Resource.Id.riga_numero10
            };
            for (int i = 0; i < id_numeri.Length; i++)
            {
                // caselle vuote o mancanti restano senza numero
                riga.FindViewById<TextView>(id_numeri[i]).Text = i < lotto.combinazione.Length ? lotto.combinazione[i] : "";
            }

            riga.FindViewById<TextView>(Resource.Id.riga_estratto).Text = "Estratto " + lotto.estratto.ToString("0.00");
            riga.FindViewById<TextView>(Resource.Id.riga_ambo).Text = "Ambo " + lotto.ambo.ToString("0.00");
            riga.FindViewById<TextView>(Resource.Id.riga_terno).Text = "Terno " + lotto.terno.ToString("0.00");
            riga.FindViewById<TextView>(Resource.Id.riga_quaterna).Text = "Quaterna " + lotto.quaterna.ToString("0.00");
            riga.FindViewById<TextView>(Resource.Id.riga_cinquina).Text = "Cinquina " + lotto.cinquina.ToString("0.00");
            riga.FindViewById<TextView>(Resource.Id.riga_ruota).Text = lotto.ruota;
        }
    }
}
