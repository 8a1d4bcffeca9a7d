namespace sistemi_free.componenti
{
    //gruppo di numeri salvato
    public class Class_lista_numeri
    {
        public string nome;
        public string[] numeri;
        public bool selezionato;
    }
}
