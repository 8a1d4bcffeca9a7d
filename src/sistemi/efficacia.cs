namespace sistemi_free.sistemi
{
    //numero con posizione e numero di volte
    public struct efficacia
    {
        public string numero;
        public int posizione;
        public int volte;
    }
}
