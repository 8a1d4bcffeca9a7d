namespace sistemi_free.componenti
{
    //riga che un tocco seleziona (Recyclerview_selezione)
    public class riga_selezionabile
    {
        public bool selezionato;
    }
}
