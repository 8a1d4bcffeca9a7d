namespace sistemi_free.componenti
{
    //sistema salvato mostrato in Activity_carica_sistemi
    public class Class_lista_salvataggi
    {
        public int combinazioni;
        public string nome_file;
        public string tipo_file;
        public bool ok_vincita;
    }

    //schedina salvata mostrata in Fragment_sche_salvataggi
    public class Class_lista_salvataggi_schedina
    {
        public string nome_file;
        public bool ok_vincita;
    }
}
