namespace sistemi_free.componenti
{
    //una combinazione del sistema con le sue vincite
    internal class lista_visualizza_numeri
    {
        public struttura_sistema_lotto riga;
        public vin.risultato_vincita risultato_vincite;
    }
}
