/*
 * Declares the value types that carry the program's game data: saved play rows, saved systems and
 * slips, draws read from the internet, combinations with their payouts, historic test totals and
 * payout sets. They are structs, so assigning one copies its fields, but the arrays and lists
 * inside them stay shared between copies.
 */
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.Support.V7.App;
using sistemi_free.classi;
using sistemi_free.componenti;

namespace sistemi_free
{
    //informazioni riga giocata da salvare
    public struct riga_giocata
    {
        /// <summary>
        /// Thirteen independent flags that start as false. Nothing here limits how many can be set
        /// at once.
        /// </summary>
        public bool s200;
        public bool s100;
        public bool s50;
        public bool s20;
        public bool s10;
        public bool s5;
        public bool s3;
        public bool s2;
        public bool s1;
        public bool s050;
        public bool s020;
        public bool s010;
        public bool s005;
    }

    //informazioni sistemi da salvare
    public struct sistema
    {
        /// <summary>
        /// Holds the creation date as text, option rows as string arrays and a version number.
        /// </summary>
        public string data_creazione;
        public List<string[]> lista_opzioni;
        public int versione;

        /// <summary>
        /// The kind of system is stored both as the Class_operazioni.enum_sistemi value and as text
        /// beside it; nothing here keeps the two in step.
        /// </summary>
        public Class_operazioni.enum_sistemi tipo_sistema;
        public string tipo_sistema_testo;

        /// <summary>
        /// The chosen numbers are kept as strings, and each generated combination carries its own
        /// payouts.
        /// </summary>
        public string[] numeri;
        public List<struttura_sistema_lotto> lista_combinazioni;

        //informazioni opzione salva
        public bool salva;
        public string percorso;
        /// <summary>
        /// Flag array whose length the struct does not fix.
        /// </summary>
        public bool[] ruote;
    }

    //informazioni schedina da salvare
    public struct stru_schedina
    {
        /// <summary>
        /// The slip numbers are stored with parallel flag arrays. The struct fixes none of their
        /// lengths, so the code that fills and reads them must agree on the sizes.
        /// </summary>
        public string[] combinazione;
        public bool[] ruote;
        public bool[] determinato;

        public bool[] giocata_estatto;
        public bool[] giocata_determinato;
        public bool[] giocata_ambo;
        public bool[] giocata_terno;
        public bool[] giocata_quaterna;
        public bool[] giocata_cinquina;
        public bool[] giocata_ambetto;

        /// <summary>
        /// The cost and the maximum win are kept as text, not as numbers.
        /// </summary>
        public string costo_schedina;
        public string massima_vincita;

        public bool salva;
        public string percorso;
        public int versione;

    }

    //informazioni estrazione su internet
    public struct struttura_connessione
    {
        /// <summary>
        /// One draw: its date and label as text, and one string array per name from bari to
        /// nazionale.
        /// </summary>
        public string data;
        public string estrazione;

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

        //10 e lotto
        //null se non c'è
        public string datadieci;
        public string estrazionedieci;
        /// <summary>
        /// The numbers of this part stay as strings.
        /// </summary>
        public string[] numeri_dieci;

        //simbolotto
        public string[] simbolotto;
        public string simbolotto_data;

    }

    //informazioni sistemi info da salvare
    public struct struttura_sistema_lotto
    {
        //combinazione
        public string[] combinazione;

        //per il lotto Standard
        public float estratto;
        /// <summary>
        /// Standard payouts for the combination, one float per category from estratto to cinquina;
        /// each defaults to 0.
        /// </summary>
        public float ambo;
        public float terno;
        public float quaterna;
        public float cinquina;

        //per la larga
        public vincite quote_ruota;
        /// <summary>
        /// The two vincite sets, quote_ruota and quote_tutte, use the same five categories.
        /// </summary>
        public vincite quote_tutte;

        //nome ruota , NULL se non c'è
        public string ruota;
    }

    //informazioni storico da fare
    struct struttura_test
    {
        /// <summary>
        /// Hit counts are ints and the sums below are floats. Having no access modifier, this
        /// struct is internal, so it is visible only inside the assembly.
        /// </summary>
        public int ambo;
        public int terno;
        public int quaterna;
        public int cinquina;

        //somme ruote singole
        public float vin_due;
        public float vin_tre;
        public float vin_quattro;
        public float vin_cinque;

        //monete o gettoni in tutte le ruote
        public float vin_due_tutte;
        public float vin_tre_tutte;
        public float vin_quattro_tutte;
        public float vin_cinque_tutte;
    }

    //salva le informazioni di vincite
    public struct vincite
    {
        /// <summary>
        /// Five float amounts, one per category, each 0 by default.
        /// </summary>
        public float estratto;
        public float ambo;
        public float terno;
        public float quaterna;
        public float cinquina;
    }
}
