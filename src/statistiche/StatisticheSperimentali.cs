/*
 * Declares plain value types with public fields and no methods, nested so that ruote_numeri holds
 * arrays of numeri, each numeri holds a list of numeri_spia, and ruote_analizza_estrazione holds
 * lists of analizza_estrazione. Callers fill and read the fields directly, and every list or array
 * field starts null in a default instance, so it must be created before elements are added.
 */
using System.Collections.Generic;

namespace sistemi_free.statistiche {
    public struct analizza_estrazione {
        public int d1;
        public int d2;
        public int d3;
        public int d4;
        public int d5;
        public int d6;
        public int bassi;
        public int alti;
    }
    public struct efficienza_numeri_superenalotto {
        public List<int> numeri_estratti;
        public string estrazione;
        public int percentuale;
    }
    public struct numeri {
        public int numero;
        public int volte;
        public List<string> ultima_estratto;
        public List<int> estratto;
        public List<int> posizione;
        public int uscita_da_ultima_estrazione;
        public List<numeri_spia> numeri_spia;
    }
    public struct numeri_spia {
        public int numero;
        public int volte;
    }
    public struct ruote_analizza_estrazione {
        public List<analizza_estrazione> bari;
        public List<analizza_estrazione> cagliari;
        public List<analizza_estrazione> firenze;
        public List<analizza_estrazione> genova;
        public List<analizza_estrazione> milano;
        public List<analizza_estrazione> napoli;
        public List<analizza_estrazione> palermo;
        public List<analizza_estrazione> roma;
        public List<analizza_estrazione> torino;
        public List<analizza_estrazione> venezia;
        public List<analizza_estrazione> nazionale;
    }
    /// <summary>
    /// Writing through an array element, as bari[i].volte++, changes the stored entry in place;
    /// copying the element to a local first changes only that copy, while its list fields still
    /// point to the shared lists.
    /// </summary>
    public struct ruote_numeri {
        public numeri[] bari;
        public numeri[] cagliari;
        public numeri[] firenze;
        public numeri[] genova;
        public numeri[] milano;
        public numeri[] napoli;
        public numeri[] palermo;
        public numeri[] roma;
        public numeri[] torino;
        public numeri[] venezia;
        public numeri[] nazionale;
    }
}
