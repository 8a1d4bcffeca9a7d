/*
 * Builds the text for the rows of the winnings dialog. Each row shows its combination number,
 * counted from 1, and a summary of its wins on each wheel. The same static summary is also called
 * by the combinations RecyclerView adapter. The wheel-name table is walked by index, so the count
 * arrays of each result are read at positions 0 to 10.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using sistemi_free.vin;

namespace sistemi_free.componenti
{
    /// <summary>
    /// Adapter per ListView del dialog vincite: per ogni combinazione le vincite di ogni ruota.
    /// </summary>
    internal class Class_custom_controllo_vincite : Class_custom_listview_base<risultato_vincita>
    {
        //stesso ordine degli indici di risultato_vincita (Class_vincite.elabora_vincite)
        private static readonly string[] nomi_ruote = new string[] { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Nazionale" };

        public Class_custom_controllo_vincite(Context ctx, List<risultato_vincita> elementi) : base(ctx, elementi, Resource.Layout.riga_controllo_vincite)
        {
        }

        protected override void mostra(View riga, int position)
        {
            // Position starts at zero, so the first row reads "Combinazione 1".
            riga.FindViewById<TextView>(Resource.Id.riga_controllo_combinazione).Text = "Combinazione " + (position + 1).ToString();
            riga.FindViewById<TextView>(Resource.Id.riga_controllo_vincite).Text = testo_vincite(lista[position]);
        }

        /// <summary>
        /// Es. "Bari: estratti 2, ambi 1; Roma: estratti 1"; "Nessuna vincita" se non c'è nulla
        /// (usato anche da Recyclerview_ada).
        /// </summary>
        internal static string testo_vincite(risultato_vincita r)
        {
            List<string> ruote = new List<string>();
            // The loop limit comes from the 11 names, so every count array of r must hold at least
            // 11 entries or the indexing throws.
            for (int i = 0; i < nomi_ruote.Length; i++)
            {
                // Only counts above zero add a part, so a wheel whose counts are all zero adds
                // nothing to the text.
                List<string> voci = new List<string>();
                if (r.estratto[i] > 0) voci.Add("estratti " + r.estratto[i].ToString());
                if (r.ambo[i] > 0) voci.Add("ambi " + r.ambo[i].ToString());
                if (r.terno[i] > 0) voci.Add("terni " + r.terno[i].ToString());
                if (r.quaterna[i] > 0) voci.Add("quaterne " + r.quaterna[i].ToString());
                if (r.cinquina[i] > 0) voci.Add("cinquine " + r.cinquina[i].ToString());
                if (voci.Count > 0)
                {
                    // For example, estratto 2 and ambo 1 at index 0 add "Bari: estratti 2, ambi
                    // 1".
                    ruote.Add(nomi_ruote[i] + ": " + string.Join(", ", voci));
                }
            }
            // The list is empty only when no wheel had any count above zero.
            if (ruote.Count == 0)
            {
                return "Nessuna vincita";
            }
            return string.Join("; ", ruote);
        }
    }
}
