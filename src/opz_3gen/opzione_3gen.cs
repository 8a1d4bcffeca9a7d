/*
 * Holds one set of generator options as public fields with no behaviour of its own;
 * Class_opzione_3gen saves and loads it as a list of string records, one record per field or field
 * group.
 */
using System;

namespace sistemi_free.opz_3gen
{
    public class opzione_3gen
    {
        /// <summary>
        /// A new object takes the first member of each enum as its default: basso for tipo_rischio
        /// and maggiore for tipo_somma. Their saved text forms are set in Class_opzione_3gen, not
        /// by these names.
        /// </summary>
        public enum tipo_rischio { basso, medio_basso, medio, medio_alto, alto };
        public enum tipo_somma { maggiore, minore, uguale};

        /// <summary>
        /// Selects the save layout. Only 1 is handled by Class_opzione_3gen, and a new object
        /// starts at 0, for which salva returns null.
        /// </summary>
        public int versione;
        public Boolean conseutivi;
        /// <summary>
        /// Each named group is saved as one record in declaration order, so its field count fixes
        /// the record length: 11 here, 9 for cifra, and 10 each for decina and figura.
        /// </summary>
        public Boolean cadenza, cadenza0, cadenza1, cadenza2, cadenza3, cadenza4, cadenza5, cadenza6, cadenza7, cadenza8, cadenza9;
        public Boolean cifra, cifra1, cifra2, cifra3, cifra4, cifra5, cifra6, cifra7, cifra8;
        public Boolean pentagonali;
        public Boolean decina, decina0, decina1, decina2, decina3, decina4, decina5, decina6, decina7, decina8;
        public Boolean figura, figura1, figura2, figura3, figura4, figura5, figura6, figura7, figura8, figura9;
        public Boolean gemelli;
        public Boolean numeretti;
        public Boolean quaterne_radicali;
        public Boolean ambi_vertibili;
        public Boolean zerati;
        /// <summary>
        /// somma and its three companion fields form one four-field record, and the escludi_somma
        /// group mirrors that layout.
        /// </summary>
        public Boolean somma;
        public tipo_somma somma_tipo_somma;
        public int valore_somma;
        public int valore_somma_scarto;

        public Boolean escludi_pari;
        public Boolean escludi_dispari;
        public Boolean escludi_1_10;
        public Boolean escludi_1_20;
        public Boolean escludi_1_30;
        public Boolean escludi_40_50;
        public Boolean escludi_40_60;
        public Boolean escludi_81_90;
        public Boolean escludi_71_90;
        public Boolean escludi_61_90;
        public Boolean escludi_gemelli;
        public Boolean escludi_zerati;
        public Boolean escludi_somma;
        public tipo_somma escludi_somma_tipo_somma;
        public int escludi_valore_somma;
        public int escludi_valore_somma_scarto;

        public int schedine;
        public int costo_singola_schedina;
        public tipo_rischio rischio_50;
        public tipo_rischio rischio_25_1;
        public tipo_rischio rischio_25_2;
        public int numeri_preferiti;
        /// <summary>
        /// Each preferisci group is a six-field record. The inserisci groups drop one trailing
        /// field each, from six for inserisci_5 down to three for inserisci_2.
        /// </summary>
        public Boolean preferisci_10,preferisci_10_estratto,preferisci_10_ambo,preferisci_10_terno, preferisci_10_quaterna,preferisci_10_cinquina;
        public Boolean preferisci_9, preferisci_9_estratto, preferisci_9_ambo, preferisci_9_terno, preferisci_9_quaterna, preferisci_9_cinquina;
        public Boolean preferisci_8, preferisci_8_estratto, preferisci_8_ambo, preferisci_8_terno, preferisci_8_quaterna, preferisci_8_cinquina;
        public Boolean preferisci_7, preferisci_7_estratto, preferisci_7_ambo, preferisci_7_terno, preferisci_7_quaterna, preferisci_7_cinquina;
        public Boolean preferisci_6, preferisci_6_estratto, preferisci_6_ambo, preferisci_6_terno, preferisci_6_quaterna, preferisci_6_cinquina;
        public Boolean inserisci_5,inserisci_5_estratto,inserisci_5_ambo,inserisci_5_terno,inserisci_5_quaterna,inserisci_5_cinquina;
        public Boolean inserisci_4, inserisci_4_estratto, inserisci_4_ambo, inserisci_4_terno, inserisci_4_quaterna;
        public Boolean inserisci_3, inserisci_3_estratto, inserisci_3_ambo, inserisci_3_terno;
        public Boolean inserisci_2, inserisci_2_estratto, inserisci_2_ambo;
        public int giocata;
        /// <summary>
        /// Each flag pairs with the numero_fisso field of the same number, and each pair is saved
        /// as one two-field record.
        /// </summary>
        public Boolean includi_numero_fisso1, includi_numero_fisso2, includi_numero_fisso3;
        public int numero_fisso1, numero_fisso2, numero_fisso3;
        public int valore_sistema;
    }
}
