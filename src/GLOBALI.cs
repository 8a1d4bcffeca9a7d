/*
 * Shared static state for the results of a win check: the last draw, the per-wheel and euro result
 * lists, the overall totals and three euro sums. Nothing in this class resets them, and the
 * constructor does nothing.
 */
using sistemi_free.vin;
using System.Collections.Generic;

namespace sistemi_free
{
    class GLOBALI
    {
        public GLOBALI()
        {
        }

        public static struttura_vincite ULTIMA_ESTRAZIONE = new struttura_vincite();
        public static List<risultato_vincita> RISULTATO_CONTROLLO_VINCITA = new List<risultato_vincita>();
        public static List<risultato_vincita_euro> RISULTATO_CONTROLLO_VINCITA_EURO = new List<risultato_vincita_euro>();
        public static risultato_vincite_totali RISULTATO_CONTROLLO_VINCITA_TOTALE = new risultato_vincite_totali();
        public static float TOTALE_EURO_RUOTA = 0;
        public static float TOTALE_EURO_TUTTE = 0;
        public static float TOTALE_SPESA = 0;

    }
}
