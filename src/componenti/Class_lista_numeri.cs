namespace sistemi_free.componenti
{
    //gruppo di numeri salvato
    public class Class_lista_numeri : riga_selezionabile
    {
        public string nome;
        public string[] numeri;
    }
}
