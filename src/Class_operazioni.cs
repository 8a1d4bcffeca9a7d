/*
 * Handles the app's two kinds of saved work and its draw archive: a lotto system kept in
 * MainActivity.SISTEMA_GLOBALE, a betting slip kept in MainActivity.SCHEDINA_GLOBALE, and yearly
 * archive files of past draws. The inizializza_* methods reset the shared global object, start the
 * matching activity and finish the caller, so the global has to be fully set before the next
 * screen opens. Saving flattens an object into one text, with '@' between sections, ';' between
 * items and ',' between fields, headed by the app type and a format version. Loading splits that
 * text in the same order, picks a parser by version and returns an integer code where 0 means
 * success. The carica_e_apri_* methods chain a load into the global with the activity switch, and
 * show a toast and stay put on a non-zero code.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using sistemi_free.componenti;
using sistemi_free.opz_3gen;
using sistemi_free.sistemi;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;


namespace sistemi_free
{
    /// <summary>
    /// The methods write no field of this class. They read the format constants below and otherwise
    /// work on MainActivity's static globals and on the objects passed in, so any instance gives
    /// the same results.
    /// </summary>
    public class Class_operazioni
    {  
        /// <summary>
        /// Format version that salva_sistema writes into the second section. carica_sistema picks
        /// its parser from the version stored in the file, so raising this needs a matching case in
        /// that switch, or files saved afterwards load as code 10.
        /// </summary>
        public static int versione = 2;
        /// <summary>
        /// Slip format version. carica_schedina accepts a file only if its version text equals this
        /// or one of retro_compatibilita_schedina, and then needs a case for that number in its
        /// switch.
        /// </summary>
        public static int versione_schedina = 1;
        public int[] retro_compatibilita_versione = new int[]
        {
        };
        /// <summary>
        /// Older slip versions that carica_schedina will still accept. It is empty, so a file whose
        /// version is not exactly versione_schedina returns code 7.
        /// </summary>
        public int[] retro_compatibilita_schedina = new int[]
        {
        };
        public readonly int massimo_sistema15 = 8;
        public readonly int massimo_sistema20 = 13;
        public readonly int massimo_sistema25 = 20;
        public readonly int massimo_sistema30 = 30;
        public readonly int massimo_sistema_pers15 = 30;
        public readonly int massimo_sistema_pers20 = 35;
        public readonly int massimo_sistema_pers25 = 40;
        public readonly int massimo_sistema_pers30 = 45;
        public readonly int massimo_sistema_pers35 = 60;
        public readonly int massimo_sistema_pers40 = 60;
        public readonly int massimo_sistema_pers45 = 60;

        public readonly int massimo_statistico = 25;

        /// <summary>
        /// System kinds. nessuno marks a kind that is unknown or absent, and every other value maps
        /// to and from the label text stored in a saved system.
        /// </summary>
        public enum enum_sistemi
        {
            personalizzato15,
            personalizzato20,
            personalizzato25,
            personalizzato30,
            personalizzato35,
            personalizzato40,
            personalizzato45,
            nessuno,
        }               
        /// <summary>
        /// Matches the exact saved label, case and spacing included. Any other text, including
        /// null, falls to default and gives nessuno, which carica_sistema reports as code 9.
        /// </summary>
        public enum_sistemi ritorna_tipo_sistema(string tipo) 
        {
            switch (tipo)
            {              
                case "sistema personalizzato 15":
                    return enum_sistemi.personalizzato15;
                case "sistema personalizzato 20":
                    return enum_sistemi.personalizzato20;
                case "sistema personalizzato 25":
                    return enum_sistemi.personalizzato25;
                case "sistema personalizzato 30":
                    return enum_sistemi.personalizzato30;
                case "sistema personalizzato 35":
                    return enum_sistemi.personalizzato35;
                case "sistema personalizzato 40":
                    return enum_sistemi.personalizzato40;
                case "sistema personalizzato 45":
                    return enum_sistemi.personalizzato45;
                default:
                    return enum_sistemi.nessuno;               
            }
        }        
        /// <summary>
        /// Inverse of ritorna_tipo_sistema for every kind except nessuno, which maps to an empty
        /// string. Feeding that empty string back through ritorna_tipo_sistema gives nessuno again,
        /// so the round trip holds for all eight values.
        /// </summary>
        public string ritorna_tipo_sistema_testo(enum_sistemi tipo) 
        {
            switch (tipo)
            {
                case enum_sistemi.personalizzato15:
                    return "sistema personalizzato 15";
                case enum_sistemi.personalizzato20:
                    return "sistema personalizzato 20";
                case enum_sistemi.personalizzato25:
                    return "sistema personalizzato 25";
                case enum_sistemi.personalizzato30:
                    return "sistema personalizzato 30";
                case enum_sistemi.personalizzato35:
                    return "sistema personalizzato 35";
                case enum_sistemi.personalizzato40:
                    return "sistema personalizzato 40";
                case enum_sistemi.personalizzato45:
                    return "sistema personalizzato 45";
                case enum_sistemi.nessuno:
                    return "";
                default:
                    return "";                   
            }
        }
        /// <summary>
        /// Replaces the global system with an empty one of the given kind and resets the shared
        /// compiler options. It then opens Activity_sistemi with Tipo_apert set to inizio and
        /// finishes the calling activity.
        /// </summary>
        public void inizializza_sistema_e_apri(enum_sistemi tipo_sistema, Activity act)
        {
            // A new object rather than a cleared one, so nothing from a system loaded earlier
            // survives: no old combinations, path or wheels.
            MainActivity.SISTEMA_GLOBALE = new sistema();
            // Empty arrays rather than null let salva_sistema pass its null checks straight away.
            // It then writes the numbers and combinations sections as empty text, which
            // carica_sistema reads back as empty arrays.
            MainActivity.SISTEMA_GLOBALE.numeri = new string[0];
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni = new List<struttura_sistema_lotto>();

            MainActivity.SISTEMA_GLOBALE.tipo_sistema = tipo_sistema;
            Class_operazioni cls_operazioni = new Class_operazioni();
            // Stores the label that salva_sistema writes and carica_sistema matches back through
            // ritorna_tipo_sistema. For nessuno the label is empty.
            MainActivity.SISTEMA_GLOBALE.tipo_sistema_testo = cls_operazioni.ritorna_tipo_sistema_testo(MainActivity.SISTEMA_GLOBALE.tipo_sistema);
            // Only the in-memory object records the version here. salva_sistema writes the static
            // versione, not this field.
            MainActivity.SISTEMA_GLOBALE.versione = versione;
            sistemi_free.classi.Class_tempo tempo = new sistemi_free.classi.Class_tempo();
            // The date text is kept exactly as Class_tempo produces it and is written verbatim
            // into the date section of a save.
            MainActivity.SISTEMA_GLOBALE.data_creazione = tempo.testo_data_odierna();

            // Twelve wheel flags, all false. salva_sistema writes every entry, so a new system
            // saves a wheel section with twelve values.
            MainActivity.SISTEMA_GLOBALE.ruote = new bool[12];

            // A new system counts as unsaved and has no path until salva_sistema succeeds.
            MainActivity.SISTEMA_GLOBALE.salva = false;
            MainActivity.SISTEMA_GLOBALE.percorso = "";

            // The options are passed through inizializza_opzione_3gen and the result is stored
            // back. The reset therefore takes effect whether opzione_3gen is copied or shared.
            MainActivity.opzioni_compilatore = inizializza_opzione_3gen(MainActivity.opzioni_compilatore);

            // Set before StartActivity, so the value is already in place when the started activity
            // runs.
            Activity_sistemi.Tipo_apert = Activity_sistemi.tipo_apertura.inizio;
            act.StartActivity(typeof(Activity_sistemi));
            act.Finish();
        }
       
        /// <summary>
        /// Overwrites every listed option on op and returns that same op. Booleans all start false
        /// except the preferisci_8, 9 and 10 groups. Counts and costs start at 0 or 1, the three
        /// fixed-number slots start at -1, sums compare with maggiore and risks start at medio.
        /// </summary>
        public opzione_3gen inizializza_opzione_3gen(opzione_3gen op)
        {
            op.ambi_vertibili = false;
            op.cadenza = false;
            op.cadenza0 = false;
            op.cadenza1 = false;
            op.cadenza2 = false;
            op.cadenza3 = false;
            op.cadenza4 = false;
            op.cadenza5 = false;
            op.cadenza6 = false;
            op.cadenza7 = false;
            op.cadenza8 = false;
            op.cadenza9 = false;
            op.cifra = false;
            op.cifra1 = false;
            op.cifra2 = false;
            op.cifra3 = false;
            op.cifra4 = false;
            op.cifra5 = false;
            op.cifra6 = false;
            op.cifra7 = false;
            op.cifra8 = false;
            op.conseutivi = false;
            op.costo_singola_schedina = 1;
            op.decina = false;
            op.decina0 = false;
            op.decina1 = false;
            op.decina2 = false;
            op.decina3 = false;
            op.decina4 = false;
            op.decina5 = false;
            op.decina6 = false;
            op.decina7 = false;
            op.decina8 = false;
            op.escludi_1_10 = false;
            op.escludi_1_20 = false;
            op.escludi_1_30 = false;
            op.escludi_40_50 = false;
            op.escludi_40_60 = false;
            op.escludi_61_90 = false;
            op.escludi_71_90 = false;
            op.escludi_81_90 = false;
            op.escludi_dispari = false;
            op.escludi_gemelli = false;
            op.escludi_pari = false;
            op.escludi_somma = false;
            op.escludi_somma_tipo_somma = opzione_3gen.tipo_somma.maggiore;
            op.escludi_valore_somma = 0;
            op.escludi_valore_somma_scarto = 0;
            op.escludi_zerati = false;
            op.figura = false;
            op.figura1 = false;
            op.figura2 = false;
            op.figura3 = false;
            op.figura4 = false;
            op.figura5 = false;
            op.figura6 = false;
            op.figura7 = false;
            op.figura8 = false;
            op.figura9 = false;
            op.gemelli = false;
            op.giocata = 0;
            op.includi_numero_fisso1 = false;
            op.includi_numero_fisso2 = false;
            op.includi_numero_fisso3 = false;
            op.inserisci_2 = false;
            op.inserisci_2_ambo = false;
            op.inserisci_2_estratto = false;
            op.inserisci_3 = false;
            op.inserisci_3_ambo = false;
            op.inserisci_3_estratto = false;
            op.inserisci_3_terno = false;
            op.inserisci_4 = false;
            op.inserisci_4_ambo = false;
            op.inserisci_4_estratto = false;
            op.inserisci_4_quaterna = false;
            op.inserisci_4_terno = false;
            op.inserisci_5 = false;
            op.inserisci_5_ambo = false;
            op.inserisci_5_cinquina = false;
            op.inserisci_5_estratto = false;
            op.inserisci_5_quaterna = false;
            op.inserisci_5_terno = false;
            op.numeretti = false;
            op.numeri_preferiti = 0;
            // The fixed-number slots go back to -1 while their includi_numero_fisso flags above
            // are off.
            op.numero_fisso1 = -1;
            op.numero_fisso2 = -1;
            op.numero_fisso3 = -1;
            op.pentagonali = false;
            // Each of the 8, 9 and 10 groups starts on for itself and for cinquina, quaterna and
            // terno, but off for ambo and estratto. The 6 and 7 groups start wholly off.
            op.preferisci_10 = true;
            op.preferisci_10_cinquina = true;
            op.preferisci_10_quaterna = true;
            op.preferisci_10_terno = true;
            op.preferisci_10_ambo = false;
            op.preferisci_10_estratto = false;
            op.preferisci_9 = true;
            op.preferisci_9_cinquina = true;
            op.preferisci_9_quaterna = true;
            op.preferisci_9_terno = true;
            op.preferisci_9_ambo = false;
            op.preferisci_9_estratto = false;
            op.preferisci_8 = true;
            op.preferisci_8_cinquina = true;
            op.preferisci_8_quaterna = true;
            op.preferisci_8_terno = true;
            op.preferisci_8_ambo = false;
            op.preferisci_8_estratto = false;
            op.preferisci_7 = false;
            op.preferisci_7_cinquina = false;
            op.preferisci_7_quaterna = false;
            op.preferisci_7_terno = false;
            op.preferisci_7_ambo = false;
            op.preferisci_7_estratto = false;
            op.preferisci_6 = false;
            op.preferisci_6_cinquina = false;
            op.preferisci_6_quaterna = false;
            op.preferisci_6_terno = false;
            op.preferisci_6_ambo = false;
            op.preferisci_6_estratto = false;
            op.quaterne_radicali = false;
            op.rischio_25_1 = opzione_3gen.tipo_rischio.medio;
            op.rischio_25_2 = opzione_3gen.tipo_rischio.medio;
            op.rischio_50 = opzione_3gen.tipo_rischio.medio;
            op.schedine = 1;
            op.somma = false;
            op.somma_tipo_somma = opzione_3gen.tipo_somma.maggiore;
            op.valore_somma = 0;
            op.valore_somma_scarto = 0;
            // The options record has its own version, separate from the system and slip versions
            // in this class.
            op.versione = 1;
            op.zerati = false;


            return op;
        }

        /// <summary>
        /// Same reset as inizializza_schedina_e_apri, after which the given numbers become the
        /// slip's combination before Activity_schedina opens.
        /// </summary>
        public void inizializza_schedina_statistica_e_apri(Activity act, string[] numeri)
        {
            MainActivity.SCHEDINA_GLOBALE.combinazione = new string[0];
            // These sizes match what carica_schedina allocates: 5 determinato flags, 12 wheels and
            // 13 entries for each bet kind. A slip saved from here therefore reloads into arrays
            // of the same lengths.
            MainActivity.SCHEDINA_GLOBALE.determinato = new bool[5];
            MainActivity.SCHEDINA_GLOBALE.ruote = new bool[12];
            MainActivity.SCHEDINA_GLOBALE.giocata_ambetto = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_ambo = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_cinquina = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_estatto = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_quaterna = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_terno = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_determinato = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.percorso = "";
            MainActivity.SCHEDINA_GLOBALE.versione = versione_schedina;

           
            // The caller's array is stored by reference, so later changes to it show in the slip.
            // It is the only content carried over, and every flag array above starts all false.
            MainActivity.SCHEDINA_GLOBALE.combinazione = numeri;
            act.StartActivity(typeof(schedina.Activity_schedina));
            act.Finish();
        }

        //-----1.
        public int salva_sistema(string percorso,ref sistema sit)
        {
            // Return codes: 1 when the combinations, numbers or kind label is null, 2 for any
            // exception while building or writing, and 0 on success. ruote has no check of its
            // own, so a null wheel array throws at its Length and also ends as 2.
            if (sit.lista_combinazioni == null) { return 1; }
            if (sit.numeri == null) { return 1; }
            if (sit.tipo_sistema_testo == null) { return 1; }

            try
            {
                // Sections go out in the fixed order carica_sistema reads them: app type, version,
                // kind label, numbers, combinations, options, date and wheels. That makes eight
                // sections joined by seven '@', so no stored value may itself contain '@', ';' or
                // ','.
                string testo = "";
                // This first section is what lets carica_sistema turn away files tagged for
                // another app type, with code 5 or 6.
                testo += Class_settaggi.tipo_app;
                testo += "@";
                testo += versione;
                testo += "@";
                testo += sit.tipo_sistema_testo;
                testo += "@";
                // Numbers are joined with ';' and no trailing separator. An empty array leaves the
                // section empty.
                for (int i = 0; i < sit.numeri.Length; i++)
                {
                    if (i != sit.numeri.Length - 1)
                    {
                        testo += sit.numeri[i];
                        testo += ";";
                    }
                    else
                    {
                        testo += sit.numeri[i];
                    }
                }
                testo += "@";
                // Each combination becomes 16 comma fields: ten number slots, the five stakes
                // estratto, ambo, terno, quaterna and cinquina, then the wheel. Combinations are
                // joined with ';'. Example: slot values 5 and 12 with slots 2 to 9 empty, estratto
                // 1, the other stakes 0 and wheel Bari give 5,12,,,,,,,,,1,0,0,0,0,Bari.
                for (int i = 0; i < sit.lista_combinazioni.Count; i++)
                {
                    struttura_sistema_lotto riga_combinazione = sit.lista_combinazioni[i];
                    // combinazione must have at least ten entries, or the index throws and the
                    // save returns 2. The invariant culture writes a stake of 0.5 as 0.5, whereas
                    // a culture writing 0,5 would split one stake into two comma fields.
                    string app = riga_combinazione.combinazione[0] + "," +
                             riga_combinazione.combinazione[1] + "," +
                             riga_combinazione.combinazione[2] + "," +
                             riga_combinazione.combinazione[3] + "," +
                             riga_combinazione.combinazione[4] + "," +
                             riga_combinazione.combinazione[5] + "," +
                             riga_combinazione.combinazione[6] + "," +
                             riga_combinazione.combinazione[7] + "," +
                             riga_combinazione.combinazione[8] + "," +
                             riga_combinazione.combinazione[9] + "," +
                             riga_combinazione.estratto.ToString(CultureInfo.InvariantCulture) + "," +
                             riga_combinazione.ambo.ToString(CultureInfo.InvariantCulture) + "," +
                             riga_combinazione.terno.ToString(CultureInfo.InvariantCulture) + "," +
                             riga_combinazione.quaterna.ToString(CultureInfo.InvariantCulture) + "," +
                             riga_combinazione.cinquina.ToString(CultureInfo.InvariantCulture) + "," + riga_combinazione.ruota;
                    // The last combination gets no trailing ';', so carica_sistema's split gives
                    // exactly one entry per combination.
                    if (i == sit.lista_combinazioni.Count - 1)
                    {
                        testo += app;
                    }
                    else
                    {
                        testo = testo + app + ";";
                    }
                }
                testo += "@";


                // The options come from the global MainActivity.opzioni_compilatore, not from sit.
                // The rows Class_opzione_3gen.salva returns are also kept in sit.lista_opzioni,
                // replacing whatever was there.
                opz_3gen.Class_opzione_3gen cls_op_3gen =new opz_3gen.Class_opzione_3gen();
                sit.lista_opzioni = cls_op_3gen.salva(MainActivity.opzioni_compilatore);

                // Fields within a row are joined with ',' and rows with ';'. carica_sistema undoes
                // the same nesting before handing the rows to Class_opzione_3gen.carica.
                for (int i = 0; i < sit.lista_opzioni.Count; i++)
                {
                    string[] app = sit.lista_opzioni[i];
                    for (int un = 0; un < app.Length; un++)
                    {
                        if (un != app.Length - 1)
                        {
                            testo += app[un];
                            testo += ",";
                        }
                        else
                        {
                            testo += app[un];
                        }
                    }
                    if (i != sit.lista_opzioni.Count - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";

                //data
                testo += sit.data_creazione;
                testo += "@";
                // Both branches produce the same True or False text, which Convert.ToBoolean reads
                // back on load.
                for (int i = 0; i < sit.ruote.Length; i++)
                {
                    if (i != sit.ruote.Length - 1)
                    {
                        testo += Convert.ToString(sit.ruote[i]);
                        testo += ";";

                    }
                    else
                    {
                        testo += sit.ruote[i];
                    }
                }

                // scrivi_testo replaces any existing file, and only here, once the whole text is
                // built, so a null field or a failure above leaves the previous save as it was.
                classi.Class_io cls_io = new classi.Class_io();
                cls_io.scrivi_testo(percorso, testo);

                // These are set only after scrivi_testo returns, so a failed save keeps the
                // earlier path and saved flag.
                sit.salva = true;
                sit.percorso = percorso;

                return 0;
            }
            catch (Exception)
            {
                return 2;
            }
        }
        //-----2.
        public int carica_sistema(string percorso,ref sistema sit)
        {
            // sit is replaced with a fresh object before any check. On every non-zero return, the
            // caller's variable, which is MainActivity.SISTEMA_GLOBALE when carica_e_apri_sistema
            // calls, therefore holds an empty system. Codes: 1 missing file, 2 read error, 3 empty
            // text, 4 under two sections, 5 or 6 foreign app type, 8 wrong section count, 9
            // unknown kind, 10 unknown version.
            sit = new sistema();
            if (File.Exists(percorso) == false) { return 1; }
            string testo = "";
            try
            {
                classi.Class_io cls_io = new classi.Class_io();
                testo = cls_io.leggi_testo(percorso);
            }
            catch (Exception)
            { 
                return 2;     
            }
            // Code 3 covers a file that reads back as empty or null. Comparing a null string with
            // == does not throw, so the order of the two tests does not matter.
            if (testo == string.Empty || testo == null)
            {
                return 3;
            }
            // Splitting on '@' recovers the eight sections salva_sistema wrote. An extra '@'
            // inside a value would raise the count and make versions 1 and 2 return 8.
            string[] modello = testo.Split('@');
            // At least the app type and version have to exist before either is read.
            if (modello.Length < 2) { return 4; }


            string[] modello_all;
            enum_sistemi tip = enum_sistemi.nessuno;
            opz_3gen.Class_opzione_3gen ottione = new opz_3gen.Class_opzione_3gen();

            // This app's own tag is accepted outright. The other version's tag passes only while
            // Class_settaggi.apri_altraversione is true and otherwise gives 6. Any other tag gives
            // 5.
            if (modello[0] != Class_settaggi.tipo_app)
            {
                if (modello[0] != Class_settaggi.tipo_app_altraversione)
                {
                    return 5;
                }
                else
                {
                    if (Class_settaggi.apri_altraversione == false)
                    {
                        return 6;
                    }
                }
            }

            // The parser is chosen by the version stored in the file, not by the static versione
            // this build writes. That is how files written by older formats still load.
            sit.versione = Convert.ToInt32(modello[1]);
            modello_all = new string[0];            

            switch (sit.versione)
            {
                // Version 0 reports success with sit still the object created at the top. None of
                // the file's other sections are read.
                case 0:
                    {
                        return 0;
                    }

                // Version 1 differs from version 2 only in the combination rows. They carry no
                // wheel field, so every loaded combination is given the wheel text Tutte.
                case 1:
                    {
                        // Exactly eight '@' sections, the count salva_sistema writes.
                        if (modello.Length != 8) { return 8; }

                        tip = ritorna_tipo_sistema(modello[2]);
                        if (tip == enum_sistemi.nessuno) { return 9; }

                        sit.tipo_sistema = tip;
                        sit.tipo_sistema_testo = modello[2];

                        // String.Split never returns an empty array, so an empty section comes
                        // back as one empty string. Example: splitting an empty section on ';'
                        // gives one entry that is empty, so numeri is replaced with a zero-length
                        // array.
                        sit.numeri = modello[3].Split(';');
                        if (modello[3].Split(';').Length == 1 && sit.numeri[0] == string.Empty)
                        {
                            sit.numeri = new string[0];
                        }
                        // The same empty-section check for combinations, so a system saved with
                        // none loads with an empty list rather than one malformed row.
                        modello_all = modello[4].Split(';');
                        if (modello[4].Split(';').Length == 1 && modello_all[0] == string.Empty)
                        {
                            modello_all = new string[0];
                        }
                        sit.lista_combinazioni = new List<struttura_sistema_lotto>();
                        for (int i = 0; i < modello_all.Length; i++)
                        {
                            struttura_sistema_lotto clsistema;
                            clsistema = new struttura_sistema_lotto();
                            // A version 1 row needs at least 15 comma fields: ten number slots,
                            // then estratto, ambo, terno, quaterna and cinquina.
                            string[] valori_combinazione = modello_all[i].Split(',');
                            clsistema.combinazione = new string[10];
                            clsistema.combinazione[0] = valori_combinazione[0];
                            clsistema.combinazione[1] = valori_combinazione[1];
                            clsistema.combinazione[2] = valori_combinazione[2];
                            clsistema.combinazione[3] = valori_combinazione[3];
                            clsistema.combinazione[4] = valori_combinazione[4];
                            clsistema.combinazione[5] = valori_combinazione[5];
                            clsistema.combinazione[6] = valori_combinazione[6];
                            clsistema.combinazione[7] = valori_combinazione[7];
                            clsistema.combinazione[8] = valori_combinazione[8];
                            clsistema.combinazione[9] = valori_combinazione[9];
                            // The stakes are written and read with the invariant culture's '.',
                            // so a phone whose decimal separator is ',' reads them back too.
                            clsistema.estratto = Convert.ToSingle(valori_combinazione[10], CultureInfo.InvariantCulture);
                            clsistema.ambo = Convert.ToSingle(valori_combinazione[11], CultureInfo.InvariantCulture);
                            clsistema.terno = Convert.ToSingle(valori_combinazione[12], CultureInfo.InvariantCulture);
                            clsistema.quaterna = Convert.ToSingle(valori_combinazione[13], CultureInfo.InvariantCulture);
                            clsistema.cinquina = Convert.ToSingle(valori_combinazione[14], CultureInfo.InvariantCulture);
                            clsistema.ruota = "Tutte";
                            sit.lista_combinazioni.Add(clsistema);
                        }

                        // Option rows get the same empty-section check, and then each row is split
                        // on ','.
                        modello_all = modello[5].Split(';');
                        if (modello[5].Split(';').Length == 1 && modello_all[0] == string.Empty)
                        {
                            modello_all = new string[0];
                        }

                        sit.lista_opzioni = new List<string[]>();
                        for (int i = 0; i < modello_all.Length; i++)
                        {
                            sit.lista_opzioni.Add(modello_all[i].Split(','));
                        }
                        // When carica returns null, ?? keeps the current global options instead of
                        // clearing them. Loading a system therefore also changes
                        // MainActivity.opzioni_compilatore, not just sit.
                        MainActivity.opzioni_compilatore = ottione.carica(sit.lista_opzioni) ?? MainActivity.opzioni_compilatore;

                        // The date is taken as stored text, with no parsing.
                        sit.data_creazione = modello[6];

                        // The wheel array takes its length from the file rather than being fixed
                        // at twelve, so it matches however many flags were saved.
                        modello_all = modello[7].Split(';');
                        sit.ruote = new bool[modello_all.Length];
                        for (int i = 0; i < modello_all.Length; i++)
                        {
                            sit.ruote[i] = Convert.ToBoolean(modello_all[i]);
                        }
                        // A loaded system counts as saved, with its path recorded just as after a
                        // successful salva_sistema.
                        sit.salva = true;
                        sit.percorso = percorso;

                        return 0;
                    }

                // The current format: as version 1, plus the wheel name as the sixteenth field of
                // each combination row, so each row needs 16 fields.
                case 2:
                    {
                        if (modello.Length != 8) { return 8; }

                        tip = ritorna_tipo_sistema(modello[2]);
                        if (tip == enum_sistemi.nessuno) { return 9; }

                        sit.tipo_sistema = tip;
                        sit.tipo_sistema_testo = modello[2];

                        sit.numeri = modello[3].Split(';');
                        if (modello[3].Split(';').Length == 1 && sit.numeri[0] == string.Empty)
                        {
                            sit.numeri = new string[0];
                        }
                        modello_all = modello[4].Split(';');
                        if (modello[4].Split(';').Length == 1 && modello_all[0] == string.Empty)
                        {
                            modello_all = new string[0];
                        }
                        sit.lista_combinazioni = new List<struttura_sistema_lotto>();
                        for (int i = 0; i < modello_all.Length; i++)
                        {
                            struttura_sistema_lotto clsistema;
                            clsistema = new struttura_sistema_lotto();
                            string[] valori_combinazione = modello_all[i].Split(',');
                            clsistema.combinazione = new string[10];
                            clsistema.combinazione[0] = valori_combinazione[0];
                            clsistema.combinazione[1] = valori_combinazione[1];
                            clsistema.combinazione[2] = valori_combinazione[2];
                            clsistema.combinazione[3] = valori_combinazione[3];
                            clsistema.combinazione[4] = valori_combinazione[4];
                            clsistema.combinazione[5] = valori_combinazione[5];
                            clsistema.combinazione[6] = valori_combinazione[6];
                            clsistema.combinazione[7] = valori_combinazione[7];
                            clsistema.combinazione[8] = valori_combinazione[8];
                            clsistema.combinazione[9] = valori_combinazione[9];
                            clsistema.estratto = Convert.ToSingle(valori_combinazione[10], CultureInfo.InvariantCulture);
                            clsistema.ambo = Convert.ToSingle(valori_combinazione[11], CultureInfo.InvariantCulture);
                            clsistema.terno = Convert.ToSingle(valori_combinazione[12], CultureInfo.InvariantCulture);
                            clsistema.quaterna = Convert.ToSingle(valori_combinazione[13], CultureInfo.InvariantCulture);
                            clsistema.cinquina = Convert.ToSingle(valori_combinazione[14], CultureInfo.InvariantCulture);
                            // The wheel text here is what salva_sistema wrote from
                            // riga_combinazione.ruota.
                            clsistema.ruota = valori_combinazione[15];
                            sit.lista_combinazioni.Add(clsistema);
                        }

                        modello_all = modello[5].Split(';');
                        if (modello[5].Split(';').Length == 1 && modello_all[0] == string.Empty)
                        {
                            modello_all = new string[0];
                        }


                        sit.lista_opzioni = new List<string[]>();
                        for (int i = 0; i < modello_all.Length; i++)
                        {
                            sit.lista_opzioni.Add(modello_all[i].Split(','));
                        }
                        // As in version 1, a null result from carica leaves
                        // MainActivity.opzioni_compilatore as it was.
                        MainActivity.opzioni_compilatore = ottione.carica(sit.lista_opzioni) ?? MainActivity.opzioni_compilatore;

                        sit.data_creazione = modello[6];

                        modello_all = modello[7].Split(';');
                        sit.ruote = new bool[modello_all.Length];
                        for (int i = 0; i < modello_all.Length; i++)
                        {
                            sit.ruote[i] = Convert.ToBoolean(modello_all[i]);
                        }
                        sit.salva = true;            
                        sit.percorso = percorso;

                        return 0;
                    }

                default:
                    {
                        return 10;//Non per errori lettura, ma per il programmatore.
                    }
            }              
        }
        //-----3.
        public void carica_e_apri_sistema(Activity act, string perco)
        {
            // Loads straight into the global system. carica_sistema replaces that object first, so
            // after a failure the global is empty rather than still holding the system that was
            // open before.
            int coo = carica_sistema(perco,ref MainActivity.SISTEMA_GLOBALE);
            if (coo != 0)
            {
                Toast.MakeText(act, act.GetString(Resource.String.messaggio_errore_nel_caricamento_del_sistema), ToastLength.Long).Show();
                return;
            }
            // A second guard after a successful load: a system whose kind is nessuno is not
            // opened.
            if (MainActivity.SISTEMA_GLOBALE.tipo_sistema == enum_sistemi.nessuno)
            {
                Toast.MakeText(act, "Non posso aprire questa tipologia di sistema", ToastLength.Long).Show();
                return;
            }
            // The static flag is set and elabora_vincite runs before the new screen is started.
            Activity_sistemi.combinazioni_vincite = true;
            vin.Class_vincite cls = new vin.Class_vincite();
            cls.elabora_vincite();

            //Animazione caricamento
            Activity_sistemi.Tipo_apert = Activity_sistemi.tipo_apertura.carica;
            ProgressDialog progressDialog = ProgressDialog.Show(act, "Caricamento", "Caricamento Sistema", true);
            progressDialog.Window.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.White));
            // The start runs on a new thread while the dialog is showing. Hide is posted back
            // through RunOnUiThread because Android views may only be changed on the UI thread.
            new Thread(new ThreadStart(delegate
            {
                Intent intent_sistemi = null;
                intent_sistemi = new Intent(act, typeof(sistemi.Activity_sistemi));
                intent_sistemi.SetFlags(ActivityFlags.ClearTop);
                intent_sistemi.SetFlags(ActivityFlags.NewTask);
                act.StartActivity(intent_sistemi);
                

                act.Finish();
                act.RunOnUiThread(() => { progressDialog.Hide(); });
            })).Start();
        }

        //-----4.      
        public List<Class_lista_archivio> carica_anno_archivio(string anno_selezionato)
        {
            string archivio_testo_estrazione = "";
            // Reads the year file at the archive folder path plus the year and .txt, and returns
            // null if that file does not exist. Otherwise it returns one entry per ';'-separated
            // draw.
            if (File.Exists(MainActivity.percorso_cartella_archivio + "/" + anno_selezionato + ".txt") == false) { return null; }
            classi.Class_io io = new classi.Class_io();
            archivio_testo_estrazione = io.leggi_testo(MainActivity.percorso_cartella_archivio + "/" + anno_selezionato + ".txt");

            // Every ';'-separated record, the last one included, must carry all 57 fields, because
            // each field is read by index with no length check.
            string[] archivio_att = archivio_testo_estrazione.Split(';');
            List<Class_lista_archivio> lis = new List<Class_lista_archivio>();
            Class_lista_archivio ap = new Class_lista_archivio();
            for (int i = 0; i < archivio_att.Length; i++)
            {
                // Field 0 goes to estrazione and field 1 to data, written day/month first. Then
                // come five numbers for each wheel in the order Bari, Cagliari, Firenze, Genova,
                // Milano, Napoli, Palermo, Roma, Torino, Venezia, Nazionale, so wheel k, counted
                // from 0, fills fields 2+5k to 6+5k. Venezia, with k=9, is 47 to 51.
                string[] archivio_att_speciale = archivio_att[i].Split(',');
                ap = new Class_lista_archivio();
                ap.estrazione = archivio_att_speciale[0];
                ap.data = archivio_att_speciale[1];
                ap.bari = new string[5];
                ap.bari[0] = archivio_att_speciale[2];
                ap.bari[1] = archivio_att_speciale[3];
                ap.bari[2] = archivio_att_speciale[4];
                ap.bari[3] = archivio_att_speciale[5];
                ap.bari[4] = archivio_att_speciale[6];
                ap.cagliari = new string[5];
                ap.cagliari[0] = archivio_att_speciale[7];
                ap.cagliari[1] = archivio_att_speciale[8];
                ap.cagliari[2] = archivio_att_speciale[9];
                ap.cagliari[3] = archivio_att_speciale[10];
                ap.cagliari[4] = archivio_att_speciale[11];
                ap.firenze = new string[5];
                ap.firenze[0] = archivio_att_speciale[12];
                ap.firenze[1] = archivio_att_speciale[13];
                ap.firenze[2] = archivio_att_speciale[14];
                ap.firenze[3] = archivio_att_speciale[15];
                ap.firenze[4] = archivio_att_speciale[16];
                ap.genova = new string[5];
                ap.genova[0] = archivio_att_speciale[17];
                ap.genova[1] = archivio_att_speciale[18];
                ap.genova[2] = archivio_att_speciale[19];
                ap.genova[3] = archivio_att_speciale[20];
                ap.genova[4] = archivio_att_speciale[21];
                ap.milano = new string[5];
                ap.milano[0] = archivio_att_speciale[22];
                ap.milano[1] = archivio_att_speciale[23];
                ap.milano[2] = archivio_att_speciale[24];
                ap.milano[3] = archivio_att_speciale[25];
                ap.milano[4] = archivio_att_speciale[26];
                ap.napoli = new string[5];
                ap.napoli[0] = archivio_att_speciale[27];
                ap.napoli[1] = archivio_att_speciale[28];
                ap.napoli[2] = archivio_att_speciale[29];
                ap.napoli[3] = archivio_att_speciale[30];
                ap.napoli[4] = archivio_att_speciale[31];
                ap.palermo = new string[5];
                ap.palermo[0] = archivio_att_speciale[32];
                ap.palermo[1] = archivio_att_speciale[33];
                ap.palermo[2] = archivio_att_speciale[34];
                ap.palermo[3] = archivio_att_speciale[35];
                ap.palermo[4] = archivio_att_speciale[36];
                ap.roma = new string[5];
                ap.roma[0] = archivio_att_speciale[37];
                ap.roma[1] = archivio_att_speciale[38];
                ap.roma[2] = archivio_att_speciale[39];
                ap.roma[3] = archivio_att_speciale[40];
                ap.roma[4] = archivio_att_speciale[41];
                ap.torino = new string[5];
                ap.torino[0] = archivio_att_speciale[42];
                ap.torino[1] = archivio_att_speciale[43];
                ap.torino[2] = archivio_att_speciale[44];
                ap.torino[3] = archivio_att_speciale[45];
                ap.torino[4] = archivio_att_speciale[46];

                ap.venezia = new string[5];
                ap.venezia[0] = archivio_att_speciale[47];
                ap.venezia[1] = archivio_att_speciale[48];
                ap.venezia[2] = archivio_att_speciale[49];
                ap.venezia[3] = archivio_att_speciale[50];
                ap.venezia[4] = archivio_att_speciale[51];

                ap.nazionale = new string[5];
                ap.nazionale[0] = archivio_att_speciale[52];
                ap.nazionale[1] = archivio_att_speciale[53];
                ap.nazionale[2] = archivio_att_speciale[54];
                ap.nazionale[3] = archivio_att_speciale[55];
                ap.nazionale[4] = archivio_att_speciale[56];
                lis.Add(ap);
            }
            if (lis.Count == 0) { return null; }
            return lis;
        }
        /// <summary>
        /// The same parse as the year overload, keeping only draws whose date month matches the
        /// Italian month name. It returns null when no draw matches.
        /// </summary>
        public List<Class_lista_archivio> carica_anno_archivio(string anno, string mese)
        {
            int mese1 = converti_mese_in_numero(mese);           
            List<Class_lista_archivio> lis = new List<Class_lista_archivio>();

            string archivio_testo_estrazione = "";
            classi.Class_io io = new classi.Class_io();
            archivio_testo_estrazione = io.leggi_testo(MainActivity.percorso_cartella_archivio + "/" + anno + ".txt");
            // An empty file gives an empty list here, while no matching month further down gives
            // null. ritorna_giorni_archivio turns both into an empty array.
            if(archivio_testo_estrazione == string.Empty)
            {
                return lis;
            }
           

            string[] archivio_att = archivio_testo_estrazione.Split(';');
            foreach (string est in archivio_att)
            {
                string[] archivio_att_speciale = est.Split(',');

                bool aggiungi = false;
                string[] archivio_att_data = archivio_att_speciale[1].Split('/');
                // Months are compared as integers, so a stored 03 still equals marzo's 3. An
                // unknown month name converts to 0 and matches no month from 1 to 12.
                if (Convert.ToInt32(archivio_att_data[1]) == converti_mese_in_numero(mese))
                {
                    aggiungi = true;
                }
                else
                {
                    aggiungi = false;
                }
                if (aggiungi)
                {
                    Class_lista_archivio ap = new Class_lista_archivio();

                    ap.estrazione = archivio_att_speciale[0];
                    ap.data = archivio_att_speciale[1];
                    ap.bari = new string[5];
                    ap.bari[0] = archivio_att_speciale[2];
                    ap.bari[1] = archivio_att_speciale[3];
                    ap.bari[2] = archivio_att_speciale[4];
                    ap.bari[3] = archivio_att_speciale[5];
                    ap.bari[4] = archivio_att_speciale[6];
                    ap.cagliari = new string[5];
                    ap.cagliari[0] = archivio_att_speciale[7];
                    ap.cagliari[1] = archivio_att_speciale[8];
                    ap.cagliari[2] = archivio_att_speciale[9];
                    ap.cagliari[3] = archivio_att_speciale[10];
                    ap.cagliari[4] = archivio_att_speciale[11];
                    ap.firenze = new string[5];
                    ap.firenze[0] = archivio_att_speciale[12];
                    ap.firenze[1] = archivio_att_speciale[13];
                    ap.firenze[2] = archivio_att_speciale[14];
                    ap.firenze[3] = archivio_att_speciale[15];
                    ap.firenze[4] = archivio_att_speciale[16];
                    ap.genova = new string[5];
                    ap.genova[0] = archivio_att_speciale[17];
                    ap.genova[1] = archivio_att_speciale[18];
                    ap.genova[2] = archivio_att_speciale[19];
                    ap.genova[3] = archivio_att_speciale[20];
                    ap.genova[4] = archivio_att_speciale[21];
                    ap.milano = new string[5];
                    ap.milano[0] = archivio_att_speciale[22];
                    ap.milano[1] = archivio_att_speciale[23];
                    ap.milano[2] = archivio_att_speciale[24];
                    ap.milano[3] = archivio_att_speciale[25];
                    ap.milano[4] = archivio_att_speciale[26];
                    ap.napoli = new string[5];
                    ap.napoli[0] = archivio_att_speciale[27];
                    ap.napoli[1] = archivio_att_speciale[28];
                    ap.napoli[2] = archivio_att_speciale[29];
                    ap.napoli[3] = archivio_att_speciale[30];
                    ap.napoli[4] = archivio_att_speciale[31];
                    ap.palermo = new string[5];
                    ap.palermo[0] = archivio_att_speciale[32];
                    ap.palermo[1] = archivio_att_speciale[33];
                    ap.palermo[2] = archivio_att_speciale[34];
                    ap.palermo[3] = archivio_att_speciale[35];
                    ap.palermo[4] = archivio_att_speciale[36];
                    ap.roma = new string[5];
                    ap.roma[0] = archivio_att_speciale[37];
                    ap.roma[1] = archivio_att_speciale[38];
                    ap.roma[2] = archivio_att_speciale[39];
                    ap.roma[3] = archivio_att_speciale[40];
                    ap.roma[4] = archivio_att_speciale[41];
                    ap.torino = new string[5];
                    ap.torino[0] = archivio_att_speciale[42];
                    ap.torino[1] = archivio_att_speciale[43];
                    ap.torino[2] = archivio_att_speciale[44];
                    ap.torino[3] = archivio_att_speciale[45];
                    ap.torino[4] = archivio_att_speciale[46];

                    ap.venezia = new string[5];
                    ap.venezia[0] = archivio_att_speciale[47];
                    ap.venezia[1] = archivio_att_speciale[48];
                    ap.venezia[2] = archivio_att_speciale[49];
                    ap.venezia[3] = archivio_att_speciale[50];
                    ap.venezia[4] = archivio_att_speciale[51];

                    ap.nazionale = new string[5];
                    ap.nazionale[0] = archivio_att_speciale[52];
                    ap.nazionale[1] = archivio_att_speciale[53];
                    ap.nazionale[2] = archivio_att_speciale[54];
                    ap.nazionale[3] = archivio_att_speciale[55];
                    ap.nazionale[4] = archivio_att_speciale[56];
                    lis.Add(ap);

                }

            }

            if (lis.Count == 0) { return null; }
            return lis;
        }
        /// <summary>
        /// Adds a day filter to the month filter. Unlike the month overload, it returns an empty
        /// list rather than null when nothing matches.
        /// </summary>
        public List<Class_lista_archivio> carica_anno_archivio(string anno, string mese, string giorno)
        {
           
            List<Class_lista_archivio> lis = new List<Class_lista_archivio>();

            string archivio_testo_estrazione = "";
            classi.Class_io io = new classi.Class_io();
            archivio_testo_estrazione = io.leggi_testo(MainActivity.percorso_cartella_archivio + "/" + anno + ".txt");

            string[] archivio_att = archivio_testo_estrazione.Split(';');
            foreach (string estrazione in archivio_att)
            {
                string[] archivio_att_speciale = estrazione.Split(',');

                bool aggiungi = false;
                string[] archivio_att_data = archivio_att_speciale[1].Split('/');
                if (Convert.ToInt32(archivio_att_data[1]) == converti_mese_in_numero(mese))
                {
                    // The day is compared as text, not as a number, so giorno must be written
                    // exactly as in the file. For example, 05 and 5 do not match each other.
                    if (archivio_att_data[0] == giorno)
                    {
                        aggiungi = true;
                    }
                }
                else
                {
                    aggiungi = false;
                }
                if (aggiungi)
                {
                    Class_lista_archivio ap = new Class_lista_archivio();

                    ap.estrazione = archivio_att_speciale[0];
                    ap.data = archivio_att_speciale[1];
                    ap.bari = new string[5];
                    ap.bari[0] = archivio_att_speciale[2];
                    ap.bari[1] = archivio_att_speciale[3];
                    ap.bari[2] = archivio_att_speciale[4];
                    ap.bari[3] = archivio_att_speciale[5];
                    ap.bari[4] = archivio_att_speciale[6];
                    ap.cagliari = new string[5];
                    ap.cagliari[0] = archivio_att_speciale[7];
                    ap.cagliari[1] = archivio_att_speciale[8];
                    ap.cagliari[2] = archivio_att_speciale[9];
                    ap.cagliari[3] = archivio_att_speciale[10];
                    ap.cagliari[4] = archivio_att_speciale[11];
                    ap.firenze = new string[5];
                    ap.firenze[0] = archivio_att_speciale[12];
                    ap.firenze[1] = archivio_att_speciale[13];
                    ap.firenze[2] = archivio_att_speciale[14];
                    ap.firenze[3] = archivio_att_speciale[15];
                    ap.firenze[4] = archivio_att_speciale[16];
                    ap.genova = new string[5];
                    ap.genova[0] = archivio_att_speciale[17];
                    ap.genova[1] = archivio_att_speciale[18];
                    ap.genova[2] = archivio_att_speciale[19];
                    ap.genova[3] = archivio_att_speciale[20];
                    ap.genova[4] = archivio_att_speciale[21];
                    ap.milano = new string[5];
                    ap.milano[0] = archivio_att_speciale[22];
                    ap.milano[1] = archivio_att_speciale[23];
                    ap.milano[2] = archivio_att_speciale[24];
                    ap.milano[3] = archivio_att_speciale[25];
                    ap.milano[4] = archivio_att_speciale[26];
                    ap.napoli = new string[5];
                    ap.napoli[0] = archivio_att_speciale[27];
                    ap.napoli[1] = archivio_att_speciale[28];
                    ap.napoli[2] = archivio_att_speciale[29];
                    ap.napoli[3] = archivio_att_speciale[30];
                    ap.napoli[4] = archivio_att_speciale[31];
                    ap.palermo = new string[5];
                    ap.palermo[0] = archivio_att_speciale[32];
                    ap.palermo[1] = archivio_att_speciale[33];
                    ap.palermo[2] = archivio_att_speciale[34];
                    ap.palermo[3] = archivio_att_speciale[35];
                    ap.palermo[4] = archivio_att_speciale[36];
                    ap.roma = new string[5];
                    ap.roma[0] = archivio_att_speciale[37];
                    ap.roma[1] = archivio_att_speciale[38];
                    ap.roma[2] = archivio_att_speciale[39];
                    ap.roma[3] = archivio_att_speciale[40];
                    ap.roma[4] = archivio_att_speciale[41];
                    ap.torino = new string[5];
                    ap.torino[0] = archivio_att_speciale[42];
                    ap.torino[1] = archivio_att_speciale[43];
                    ap.torino[2] = archivio_att_speciale[44];
                    ap.torino[3] = archivio_att_speciale[45];
                    ap.torino[4] = archivio_att_speciale[46];

                    ap.venezia = new string[5];
                    ap.venezia[0] = archivio_att_speciale[47];
                    ap.venezia[1] = archivio_att_speciale[48];
                    ap.venezia[2] = archivio_att_speciale[49];
                    ap.venezia[3] = archivio_att_speciale[50];
                    ap.venezia[4] = archivio_att_speciale[51];

                    ap.nazionale = new string[5];
                    ap.nazionale[0] = archivio_att_speciale[52];
                    ap.nazionale[1] = archivio_att_speciale[53];
                    ap.nazionale[2] = archivio_att_speciale[54];
                    ap.nazionale[3] = archivio_att_speciale[55];
                    ap.nazionale[4] = archivio_att_speciale[56];
                    lis.Add(ap);

                }

            }
            return lis;
        }
        /// <summary>
        /// Lists the day part of each draw date in that month, in file order, with no merging.
        /// Example: draws dated 03/05 and 07/05 with mese maggio give 03 and 07, and two draws on
        /// the same day give that day twice.
        /// </summary>
        public string[] ritorna_giorni_archivio(string anno, string mese)
        {
            List<Class_lista_archivio> clis = carica_anno_archivio(anno, mese);
            if(clis == null)
            {
                return new string[0];
            }
            string[] gio = new string[clis.Count];
            for (int i = 0; i < clis.Count; i++)
            {
                string[] ara = clis[i].data.Split('/');
                gio[i] = ara[0];
            }
            return gio;
        }
        /// <summary>
        /// Accepts lower-case Italian month names only. Anything else, capitalised names included,
        /// returns 0.
        /// </summary>
        private int converti_mese_in_numero(string mese)
        {
            switch (mese)
            {
                case "gennaio":
                    return 1;
                case "febbraio":
                    return 2;
                case "marzo":
                    return 3;
                case "aprile":
                    return 4;
                case "maggio":
                    return 5;
                case "giugno":
                    return 6;
                case "luglio":
                    return 7;
                case "agosto":
                    return 8;
                case "settembre":
                    return 9;
                case "ottobre":
                    return 10;
                case "novembre":
                    return 11;
                case "dicembre":
                    return 12;
                default:
                    return 0;
            }
        }

        //-----5.
        public void inizializza_schedina_e_apri(Activity act)
        {
            // Resets the global slip to an empty combination with every flag false, using the
            // array sizes carica_schedina also allocates. It then opens Activity_schedina and
            // finishes the calling activity.
            MainActivity.SCHEDINA_GLOBALE.combinazione = new string[0];
            MainActivity.SCHEDINA_GLOBALE.determinato = new bool[5];
            MainActivity.SCHEDINA_GLOBALE.ruote = new bool[12];
            MainActivity.SCHEDINA_GLOBALE.giocata_ambetto = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_ambo = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_cinquina = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_estatto = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_quaterna = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_terno = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_determinato = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.percorso = "";
            MainActivity.SCHEDINA_GLOBALE.versione = versione_schedina;
            act.StartActivity(typeof(schedina.Activity_schedina));
            act.Finish();
        }
        //-----7.
        public int salva_schedina(string percorso, stru_schedina sche)
        {
            // As with salva_sistema, any old file is replaced only once the text is built.
            // Return codes: 0 saved, 2 any exception.
            try
            {
                // Fourteen sections joined by '@': app type, version, combination, determinato,
                // wheels, then the estratto, determinato, ambo, ambetto, terno, quaterna and
                // cinquina bets, and finally cost and maximum win. carica_schedina needs all
                // fourteen present and reads them by position.
                string testo = "";
                testo += Class_settaggi.tipo_app;
                testo += "@";
                testo += versione_schedina;
                testo += "@";
                // A null array in sche throws at its Length, and the method returns 2 before
                // anything is written.
                for (int i = 0; i < sche.combinazione.Length; i++)
                {
                    testo += sche.combinazione[i];
                    if (i != sche.combinazione.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";
                for (int i = 0; i < sche.determinato.Length; i++)
                {
                    // bool.ToString gives True or False, the text Convert.ToBoolean parses when
                    // the slip is loaded.
                    testo += sche.determinato[i].ToString();
                    if (i != sche.determinato.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";
                for (int i = 0; i < sche.ruote.Length; i++)
                {
                    testo += sche.ruote[i].ToString();
                    if (i != sche.ruote.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";
                // Each bet array becomes its own section, so the order of these loops has to match
                // the indexes carica_schedina reads. Swapping two of them would load each into the
                // other's array.
                for (int i = 0; i < sche.giocata_estatto.Length; i++)
                {
                    testo += sche.giocata_estatto[i].ToString();
                    if (i != sche.giocata_estatto.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";
                for (int i = 0; i < sche.giocata_determinato.Length; i++)
                {
                    testo += sche.giocata_determinato[i].ToString();
                    if (i != sche.giocata_determinato.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";
                for (int i = 0; i < sche.giocata_ambo.Length; i++)
                {
                    testo += sche.giocata_ambo[i].ToString();
                    if (i != sche.giocata_ambo.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";

                // Ambetto follows ambo, which matches carica_schedina reading ambo from index 7
                // and ambetto from index 8.
                for (int i = 0; i < sche.giocata_ambetto.Length; i++)
                {
                    testo += sche.giocata_ambetto[i].ToString();
                    if (i != sche.giocata_ambetto.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";
                for (int i = 0; i < sche.giocata_terno.Length; i++)
                {
                    testo += sche.giocata_terno[i].ToString();
                    if (i != sche.giocata_terno.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";
                for (int i = 0; i < sche.giocata_quaterna.Length; i++)
                {
                    testo += sche.giocata_quaterna[i].ToString();
                    if (i != sche.giocata_quaterna.Length - 1)
                    {
                        testo += ";";
                    }
                }
                testo += "@";
                for (int i = 0; i < sche.giocata_cinquina.Length; i++)
                {
                    testo += sche.giocata_cinquina[i].ToString();
                    if (i != sche.giocata_cinquina.Length - 1)
                    {
                        testo += ";";
                    }
                }

                testo += "@";
                // Cost and maximum win fill the last two sections. carica_schedina checks that
                // they are present but reads only through index 11.
                testo += sche.costo_schedina;
                testo += "@";
                testo += sche.massima_vincita;

                // scrivi_testo replaces any existing file, and only here, once the whole text is
                // built, so a null field or a failure above leaves the previous save as it was.
                classi.Class_io cls_io = new classi.Class_io();
                cls_io.scrivi_testo(percorso, testo);
                return 0;
            }
            catch (Exception)
            {
                return 2;
            }
        }
        //-----8.
        public int carica_schedina(string percorso, ref stru_schedina sit)
        {
            // Replaces sit before any check and returns the same codes 1 to 4 as carica_sistema.
            // In addition, 7 means a version neither current nor listed in
            // retro_compatibilita_schedina, 8 a section count other than 14, and 10 an accepted
            // version that has no parser. Section 0, the app type, is not read here.
            sit = new stru_schedina();
            if (File.Exists(percorso) == false) { return 1; }
            string testo = "";
            try
            {
                classi.Class_io cls_io = new classi.Class_io();
                testo = cls_io.leggi_testo(percorso);
            }
            catch (Exception)
            {
                return 2;
            }
            if (testo == string.Empty || testo == null)
            {
                return 3;
            }
            string[] modello = testo.Split('@');
            if (modello.Length < 2) { return 4; }
            // The version is compared as text. A stored 1 matches versione_schedina, while 01 does
            // not.
            if (modello[1] != versione_schedina.ToString())
            {
                bool ricc = false;
                for (int i = 0; i < retro_compatibilita_schedina.Length; i++)
                {
                    if (modello[1] == retro_compatibilita_schedina[i].ToString())
                    {
                        sit.versione = retro_compatibilita_schedina[i];
                        ricc = true;
                    }
                }
                if (ricc == false)
                {
                    return 7;
                }
            }
                  
            else
            {
                sit.versione = versione_schedina;
            }


            string[] archi;
            // sit.versione here is either versione_schedina or the listed older version that
            // matched above.
            switch (sit.versione)
            {
                case 1:
                    {
                        if (modello.Length != 14) { return 8; }
                        sit.salva = true;
                        sit.percorso = percorso;
                        // combinazione keeps the split exactly, so an empty section loads as one
                        // empty string rather than an empty array.
                        sit.combinazione = modello[2].Split(';');
                        archi = modello[3].Split(';');
                        // The arrays are allocated at fixed sizes of 5, 12 and 13 and then filled
                        // from the file. Fewer saved flags leave the remaining entries false, and
                        // more than the size would run past the end of the array.
                        sit.determinato = new bool[5];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.determinato[i] = Convert.ToBoolean(archi[i]);
                        }
                        archi = modello[4].Split(';');
                        sit.ruote = new bool[12];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.ruote[i] = Convert.ToBoolean(archi[i]);
                        }
                        archi = modello[5].Split(';');
                        sit.giocata_estatto = new bool[13];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.giocata_estatto[i] = Convert.ToBoolean(archi[i]);
                        }
                        archi = modello[6].Split(';');
                        sit.giocata_determinato = new bool[13];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.giocata_determinato[i] = Convert.ToBoolean(archi[i]);
                        }
                        archi = modello[7].Split(';');
                        sit.giocata_ambo = new bool[13];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.giocata_ambo[i] = Convert.ToBoolean(archi[i]);
                        }
                        archi = modello[8].Split(';');
                        sit.giocata_ambetto = new bool[13];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.giocata_ambetto[i] = Convert.ToBoolean(archi[i]);
                        }
                        archi = modello[9].Split(';');
                        sit.giocata_terno = new bool[13];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.giocata_terno[i] = Convert.ToBoolean(archi[i]);
                        }
                        archi = modello[10].Split(';');
                        sit.giocata_quaterna = new bool[13];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.giocata_quaterna[i] = Convert.ToBoolean(archi[i]);
                        }
                        archi = modello[11].Split(';');
                        sit.giocata_cinquina = new bool[13];
                        for (int i = 0; i < archi.Length; i++)
                        {
                            sit.giocata_cinquina[i] = Convert.ToBoolean(archi[i]);
                        }


                        return 0;
                    }

                default:
                    {
                        return 10;
                    }
            }
        }
        //-----9.
        public void carica_e_apri_schedina(Activity act, string percorso)
        {
            // After a failure the global slip has already been replaced by the empty one
            // carica_schedina creates. The toast shows the same
            // messaggio_errore_nel_caricamento_del_sistema string that carica_e_apri_sistema uses.
            int coo = carica_schedina(percorso, ref MainActivity.SCHEDINA_GLOBALE);
            if (coo != 0)
            {
                Toast.MakeText(act, act.GetString(Resource.String.messaggio_errore_nel_caricamento_del_sistema), ToastLength.Long).Show();
                return;
            }
            // Unlike carica_e_apri_sistema, the activity starts directly on the calling thread,
            // with no progress dialog and no winnings step.
            Intent intent_schedina = null;
            intent_schedina = new Intent(act, typeof(schedina.Activity_schedina));
            intent_schedina.SetFlags(ActivityFlags.ClearTop);
            intent_schedina.SetFlags(ActivityFlags.NewTask);
            act.StartActivity(intent_schedina);
            act.Finish();
        }
        //-----10.
        public void apri_schedina_con_numeri(Activity act, string[] numeri, ref stru_schedina sit)
        {
            // Builds a new slip in sit with the given numbers, an empty path, salva false and the
            // current slip version. The flag arrays are reset on MainActivity.SCHEDINA_GLOBALE,
            // not on sit, so they belong to the new slip only when the caller passes that global
            // by ref.
            sit = new stru_schedina();
            sit.combinazione = numeri;
            MainActivity.SCHEDINA_GLOBALE.determinato = new bool[5];
            MainActivity.SCHEDINA_GLOBALE.ruote = new bool[12];
            MainActivity.SCHEDINA_GLOBALE.giocata_ambetto = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_ambo = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_cinquina = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_estatto = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_quaterna = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_terno = new bool[13];
            MainActivity.SCHEDINA_GLOBALE.giocata_determinato = new bool[13];
            sit.percorso = "";
            sit.salva = false;
            sit.versione = versione_schedina;
            act.StartActivity(typeof(schedina.Activity_schedina));
            act.Finish();
        }
    }
}
