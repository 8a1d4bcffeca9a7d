/*
 * Holds results as public string-array and list fields of one value type; a default instance
 * leaves every field null until the caller assigns it.
 */
using System.Collections.Generic;

namespace sistemi_free.statistica {
    public struct struttura_statistiche {
        public List<string[]> frequenze_17;
        public List<string[]> frequenze_3_anni;
        public List<string[]> frequenze_assoluta;
        public List<string[]> ritardi;
        public string[] ambi_fre;
        public string[] terno_fre;
        public string[] quaterna_fre;
        public List<string[]> ambate_rit;
        public string[] ambi_rit;
    }
}
