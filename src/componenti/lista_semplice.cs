namespace sistemi_free.componenti
{
    //elemento di spinner e liste semplici
    public class lista_semplice
    {
        public string testo;
    }
}
