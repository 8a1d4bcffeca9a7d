namespace sistemi_free.componenti
{
    /// <summary>
    /// Un'estrazione dell'archivio: numero, data (gg/mm/aaaa) e i 5 numeri di ogni ruota.
    /// </summary>
    public class Class_lista_archivio
    {
        public string estrazione;
        public string data;

        public string[] bari;
        public string[] cagliari;
        public string[] firenze;
        public string[] genova;
        public string[] milano;
        public string[] napoli;
        public string[] palermo;
        public string[] roma;
        public string[] torino;
        public string[] venezia;
        public string[] nazionale;
    }
}
