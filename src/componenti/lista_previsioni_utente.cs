/*
 * Holds every field as a string, the date and the id included, with no checks.
 */
namespace sistemi_free.componenti
{
    //previsione di un utente
    public class lista_previsioni_utente
    {
        public string data;
        public string id;
        public string nome_utente;
        public string titolo;
        public string descrizione;
    }
}
