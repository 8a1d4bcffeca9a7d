/*
 * Holds one row for any of the four statistic kinds. tipo_sta decides which fields
 * Recyclerview_statistiche reads: the bar fields for two kinds, and pos1 to pos5 for position
 * analysis.
 */
namespace sistemi_free.componenti
{
    //riga delle statistiche (ritardi, frequenze, analisi, posizione)
    public class lista_visualizza_statistica : riga_selezionabile
    {
        public enum tip
        {
            ritadatario,
            frequenze,
            analisi,
            analisi_posizione
        }

        public string numero;
        public string ultima_visualizzazione;
        public string ele;
        public int progressivo;
        public int massimo_pro;

        public int pos1;
        public int pos2;
        public int pos3;
        public int pos4;
        public int pos5;

        public tip tipo_sta;
    }
}
