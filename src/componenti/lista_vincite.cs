/*
 * Holds a saved system as plain fields; the enum has the single value sistemi, and the amounts
 * stay strings.
 */
namespace sistemi_free.componenti
{
    //sistema salvato con vincite (tab "Vin")
    public class lista_vincite
    {
        public enum tipo_
        {
            sistemi
        }

        public string percorso;
        public string nome;
        public tipo_ tipo;
        public string costo;
        public string vincita_ruota;
        public string vincita_tutte;
    }
}
