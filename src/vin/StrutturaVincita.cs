/*
 * Declares internal value types that carry results as public fields: per-category int or float
 * arrays, single int totals, eleven numbered string arrays, and a struct of bool flags that owns a
 * list of detail structs. There are no methods here, and every array and list is null in a default
 * instance, so callers must allocate them before writing elements.
 */
using System.Collections.Generic;

namespace sistemi_free.vin {
    internal struct risultato_vincita {
        public int[] estratto;
        public int[] ambo;
        public int[] terno;
        public int[] quaterna;
        public int[] cinquina;
    }
    internal struct risultato_vincita_euro {
        public float[] estratto;
        public float[] ambo;
        public float[] terno;
        public float[] quaterna;
        public float[] cinquina;
        public float[] estratto_tutte;
        public float[] ambo_tutte;
        public float[] terno_tutte;
        public float[] quaterna_tutte;
        public float[] cinquina_tutte;
    }
    internal struct risultato_vincite_totali {
        public int estratto;
        public int ambo;
        public int terno;
        public int quaterna;
        public int cinquina;
    }
    /// <summary>
    /// The eleven fields are separate named members, not one indexable array, so code that picks a
    /// field by number has to map that number to the member itself.
    /// </summary>
    internal struct struttura_vincite {
        public string[] ruota1;
        public string[] ruota2;
        public string[] ruota3;
        public string[] ruota4;
        public string[] ruota5;
        public string[] ruota6;
        public string[] ruota7;
        public string[] ruota8;
        public string[] ruota9;
        public string[] ruota10;
        public string[] ruota11;
    }
    internal struct struttura_vincite_schedina {
        public bool ambetto;
        public bool estratto;
        public bool determinato;
        public bool ambo;
        public bool terno;
        public bool quaterna;
        public bool cinquina;
        /// <summary>
        /// Copying a struttura_vincite_schedina copies only this list reference, so both copies add
        /// to and read the same detail entries.
        /// </summary>
        public List<struttura_vincite_schedina_dettaglio> dettaglio_ruota;
    }
    internal struct struttura_vincite_schedina_dettaglio {
        public string[] numeri;
        public int ambetto;
        public int ambo;
        public int estratto;
        public int determinato;
        public int terno;
        public int quaterna;
        public int ciquina;
        public string ruota;
        public int ruota_numero;
    }
}
