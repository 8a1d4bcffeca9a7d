namespace sistemi_free.componenti
{
    //numero con i suoi 5 numeri spia e quante volte sono usciti
    public class lista_spia : riga_selezionabile
    {
        public string numero;

        public string numero1;
        public string numero2;
        public string numero3;
        public string numero4;
        public string numero5;

        public string numero1_volte;
        public string numero2_volte;
        public string numero3_volte;
        public string numero4_volte;
        public string numero5_volte;
    }
}
