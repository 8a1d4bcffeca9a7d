/*
 * Converts an opzione_3gen settings object to and from a list of string records, and parses those
 * records out of a text in which ';' separates records and ',' separates fields. carica_da_file
 * turns the text into records. carica then reads the version from the first field of the first
 * record, and for version 1 carica_versione1 fills a new object by reading each record at a fixed
 * index. salva goes the other way through salva_versione1, which appends records in exactly the
 * order the loader reads them. Two pairs of helpers turn the enum fields into text and back, and
 * each pair must stay in step for a saved list to load back.
 */
using System;
using System.Collections.Generic;

namespace sistemi_free.opz_3gen
{
    public class Class_opzione_3gen
    {
        /// <summary>
        /// Start index of each block of records in a version 1 list. salva_versione1 writes 13
        /// records from versione through the somma record (indices 0 to 12), then 13 exclusion
        /// records (13 to 25), then 20 records from schedine to valore_sistema (26 to 45). Adding
        /// or removing a record in one block means moving the offset of every later block.
        /// </summary>
        int scarto_escludi = 13, scarto_compilazione = 26;
        /// <summary>
        /// Never assigned, so it keeps the int default 0, and the first block, starting with the
        /// version record, is read from index 0.
        /// </summary>
        int scarto_preferisci;

        /// <summary>
        /// Reads the first field of the first record as an int. An empty list throws
        /// ArgumentOutOfRangeException and a non-numeric field throws FormatException; neither is
        /// caught, so both reach the caller of carica.
        /// </summary>
        int versione_opzioni_3gen(List<string[]> valore)
        {
            string[] txt = valore[0];
            return Convert.ToInt32(txt[0]);
        }

        /// <summary>
        /// Splits the text on ';' into records and each record on ',' into fields, keeping empty
        /// entries. Example: "1;True;True,False" gives three records: ["1"], ["True"] and
        /// ["True","False"]. A text ending in ';' yields a last record holding one empty string,
        /// and carica_versione1 never reads past index 45, so that record is ignored after a full
        /// version 1 list. A null text throws NullReferenceException.
        /// </summary>
        public List<string[]> carica_da_file(string testo)
        {
            string[] valori = testo.Split(';');
            // Split always returns at least one element, so an empty text gives [""]. That case
            // becomes an empty array, and the result is an empty list instead of one record with
            // an empty field.
            if (testo.Split(';').Length == 1)
            {
                if (valori[0]==String.Empty)
                {
                    valori = new string[0];
                }
            }
            List<string[]> list_valori = new List<string[]>();

            for (int t = 0; t < valori.Length; t++)
            {
                list_valori.Add(valori[t].Split(','));
            }


            return list_valori;
        }


        /// <summary>
        /// Dispatches on the version found in the first record. Only version 1 is understood; any
        /// other number returns null without reading the rest. Parse and index errors are not
        /// caught here, so a short or malformed list throws.
        /// </summary>
        public opzione_3gen carica(List<string[]> valore)
        {
            int numero_versione = versione_opzioni_3gen(valore);


            if (numero_versione == 1)
            {
                return carica_versione1(valore);
            }

            return null;
        }

        /// <summary>
        /// Chooses the layout from op.versione. An object whose versione is not 1, such as a new
        /// opzione_3gen still at 0, gives null instead of a list. A null op throws
        /// NullReferenceException.
        /// </summary>
        public List<string[]> salva(opzione_3gen op)
        {
            int numero_versione = op.versione;

            if (numero_versione == 1)
            {
                return salva_versione1(op);
            }

            return null;
        }

        /// <summary>
        /// Builds a new object from a version 1 list by fixed positions: a block start (0, 13 or
        /// 26) plus an offset picks the record, and each field also has a fixed place inside its
        /// record. Booleans go through Convert.ToBoolean, which accepts "True" or "False" in any
        /// case, and ints go through Convert.ToInt32. Too few records or too few fields in a record
        /// throws an index exception, and a bad value throws FormatException, so no partly filled
        /// object is returned.
        /// </summary>
        opzione_3gen carica_versione1(List<string[]> valore)
        {
            opzione_3gen op = new opzione_3gen();
            string[] txt;

            txt = valore[scarto_preferisci];
            op.versione = Convert.ToInt32(txt[0]);
            txt = valore[scarto_preferisci+1];
            op.conseutivi = Convert.ToBoolean(txt[0]);

            // Eleven fields: cadenza first, then cadenza0 to cadenza9 at positions 1 to 10.
            txt = valore[scarto_preferisci + 2];
            op.cadenza = Convert.ToBoolean(txt[0]);
            op.cadenza0 = Convert.ToBoolean(txt[1]);
            op.cadenza1 = Convert.ToBoolean(txt[2]);
            op.cadenza2 = Convert.ToBoolean(txt[3]);
            op.cadenza3 = Convert.ToBoolean(txt[4]);
            op.cadenza4 = Convert.ToBoolean(txt[5]);
            op.cadenza5 = Convert.ToBoolean(txt[6]);
            op.cadenza6 = Convert.ToBoolean(txt[7]);
            op.cadenza7 = Convert.ToBoolean(txt[8]);
            op.cadenza8 = Convert.ToBoolean(txt[9]);
            op.cadenza9 = Convert.ToBoolean(txt[10]);

            // Nine fields: cifra first, then cifra1 to cifra8.
            txt = valore[scarto_preferisci + 3];
            op.cifra = Convert.ToBoolean(txt[0]);
            op.cifra1 = Convert.ToBoolean(txt[1]);
            op.cifra2 = Convert.ToBoolean(txt[2]);
            op.cifra3 = Convert.ToBoolean(txt[3]);
            op.cifra4 = Convert.ToBoolean(txt[4]);
            op.cifra5 = Convert.ToBoolean(txt[5]);
            op.cifra6 = Convert.ToBoolean(txt[6]);
            op.cifra7 = Convert.ToBoolean(txt[7]);
            op.cifra8 = Convert.ToBoolean(txt[8]);

            txt = valore[scarto_preferisci + 4];
            op.pentagonali = Convert.ToBoolean(txt[0]);

            // Ten fields: decina first, then decina0 to decina8.
            txt = valore[scarto_preferisci + 5];
            op.decina = Convert.ToBoolean(txt[0]);
            op.decina0 = Convert.ToBoolean(txt[1]);
            op.decina1 = Convert.ToBoolean(txt[2]);
            op.decina2 = Convert.ToBoolean(txt[3]);
            op.decina3 = Convert.ToBoolean(txt[4]);
            op.decina4 = Convert.ToBoolean(txt[5]);
            op.decina5 = Convert.ToBoolean(txt[6]);
            op.decina6 = Convert.ToBoolean(txt[7]);
            op.decina7 = Convert.ToBoolean(txt[8]);
            op.decina8 = Convert.ToBoolean(txt[9]);

            // Ten fields: figura first, then figura1 to figura9.
            txt = valore[scarto_preferisci + 6];
            op.figura = Convert.ToBoolean(txt[0]);
            op.figura1 = Convert.ToBoolean(txt[1]);
            op.figura2 = Convert.ToBoolean(txt[2]);
            op.figura3 = Convert.ToBoolean(txt[3]);
            op.figura4 = Convert.ToBoolean(txt[4]);
            op.figura5 = Convert.ToBoolean(txt[5]);
            op.figura6 = Convert.ToBoolean(txt[6]);
            op.figura7 = Convert.ToBoolean(txt[7]);
            op.figura8 = Convert.ToBoolean(txt[8]);
            op.figura9 = Convert.ToBoolean(txt[9]);

            txt = valore[scarto_preferisci + 7];
            op.gemelli = Convert.ToBoolean(txt[0]);

            txt = valore[scarto_preferisci + 8];
            op.numeretti = Convert.ToBoolean(txt[0]);

            txt = valore[scarto_preferisci + 9];
            op.quaterne_radicali = Convert.ToBoolean(txt[0]);

            txt = valore[scarto_preferisci + 10];
            op.ambi_vertibili = Convert.ToBoolean(txt[0]);

            txt = valore[scarto_preferisci + 11];
            op.zerati = Convert.ToBoolean(txt[0]);

            // Four fields in order: a flag, an integer, the comparison text and a second integer.
            // Unrecognised comparison text becomes uguale through ritorna_tipo_somma.
            txt = valore[scarto_preferisci + 12];
            op.somma = Convert.ToBoolean(txt[0]);
            op.valore_somma = Convert.ToInt32(txt[1]);
            op.somma_tipo_somma = ritorna_tipo_somma(txt[2]);
            op.valore_somma_scarto = Convert.ToInt32(txt[3]);


            // Exclusion block from record 13: one boolean per record up to index 24. The last
            // record, at index 25, has the same four-field layout as the somma record.
            txt = valore[scarto_escludi];
            op.escludi_pari = Convert.ToBoolean(txt[0]);


            txt = valore[scarto_escludi + 1];
            op.escludi_dispari = Convert.ToBoolean(txt[0]);

            txt = valore[scarto_escludi + 2];
            op.escludi_1_10 = Convert.ToBoolean(txt[0]);
            txt = valore[scarto_escludi + 3];
            op.escludi_1_20 = Convert.ToBoolean(txt[0]);
            txt = valore[scarto_escludi + 4];
            op.escludi_1_30 = Convert.ToBoolean(txt[0]);
            txt = valore[scarto_escludi + 5];
            op.escludi_40_50 = Convert.ToBoolean(txt[0]);
            txt = valore[scarto_escludi + 6];
            op.escludi_40_60 = Convert.ToBoolean(txt[0]);
            txt = valore[scarto_escludi + 7];
            op.escludi_81_90 = Convert.ToBoolean(txt[0]);
            txt = valore[scarto_escludi + 8];
            op.escludi_71_90 = Convert.ToBoolean(txt[0]);
            txt = valore[scarto_escludi + 9];
            op.escludi_61_90 = Convert.ToBoolean(txt[0]);

            txt = valore[scarto_escludi + 10];
            op.escludi_gemelli = Convert.ToBoolean(txt[0]);

            txt = valore[scarto_escludi + 11];
            op.escludi_zerati = Convert.ToBoolean(txt[0]);

            txt = valore[scarto_escludi + 12];
            op.escludi_somma = Convert.ToBoolean(txt[0]);
            op.escludi_valore_somma = Convert.ToInt32(txt[1]);
            op.escludi_somma_tipo_somma = ritorna_tipo_somma(txt[2]);
            op.escludi_valore_somma_scarto = Convert.ToInt32(txt[3]);




            // Compilation block from record 26: schedine at 26 and costo_singola_schedina at 27
            // are single integers.
            txt = valore[scarto_compilazione];
            op.schedine = Convert.ToInt32(txt[0]);
            txt = valore[scarto_compilazione + 1];
            op.costo_singola_schedina = Convert.ToInt32(txt[0]);

            // Three risk records at indices 28 to 30, each holding one text field; unrecognised
            // text loads as basso.
            txt = valore[scarto_compilazione + 2];
            op.rischio_50 = ritorna_tipo_rischio(txt[0]);
            txt = valore[scarto_compilazione + 3];
            op.rischio_25_1 = ritorna_tipo_rischio(txt[0]);
            txt = valore[scarto_compilazione + 4];
            op.rischio_25_2 = ritorna_tipo_rischio(txt[0]);
            txt = valore[scarto_compilazione + 5];
            op.numeri_preferiti = Convert.ToInt32(txt[0]);

            // Records 32 to 36 each hold six booleans: the main flag followed by estratto, ambo,
            // terno, quaterna and cinquina.
            txt = valore[scarto_compilazione + 6];
            op.preferisci_10 = Convert.ToBoolean(txt[0]);
            op.preferisci_10_estratto = Convert.ToBoolean(txt[1]);
            op.preferisci_10_ambo = Convert.ToBoolean(txt[2]);
            op.preferisci_10_terno = Convert.ToBoolean(txt[3]);
            op.preferisci_10_quaterna = Convert.ToBoolean(txt[4]);
            op.preferisci_10_cinquina = Convert.ToBoolean(txt[5]);

            txt = valore[scarto_compilazione + 7];
            op.preferisci_9 = Convert.ToBoolean(txt[0]);
            op.preferisci_9_estratto = Convert.ToBoolean(txt[1]);
            op.preferisci_9_ambo = Convert.ToBoolean(txt[2]);
            op.preferisci_9_terno = Convert.ToBoolean(txt[3]);
            op.preferisci_9_quaterna = Convert.ToBoolean(txt[4]);
            op.preferisci_9_cinquina = Convert.ToBoolean(txt[5]);

            txt = valore[scarto_compilazione + 8];
            op.preferisci_8 = Convert.ToBoolean(txt[0]);
            op.preferisci_8_estratto = Convert.ToBoolean(txt[1]);
            op.preferisci_8_ambo = Convert.ToBoolean(txt[2]);
            op.preferisci_8_terno = Convert.ToBoolean(txt[3]);
            op.preferisci_8_quaterna = Convert.ToBoolean(txt[4]);
            op.preferisci_8_cinquina = Convert.ToBoolean(txt[5]);

            txt = valore[scarto_compilazione + 9];
            op.preferisci_7 = Convert.ToBoolean(txt[0]);
            op.preferisci_7_estratto = Convert.ToBoolean(txt[1]);
            op.preferisci_7_ambo = Convert.ToBoolean(txt[2]);
            op.preferisci_7_terno = Convert.ToBoolean(txt[3]);
            op.preferisci_7_quaterna = Convert.ToBoolean(txt[4]);
            op.preferisci_7_cinquina = Convert.ToBoolean(txt[5]);

            txt = valore[scarto_compilazione + 10];
            op.preferisci_6 = Convert.ToBoolean(txt[0]);
            op.preferisci_6_estratto = Convert.ToBoolean(txt[1]);
            op.preferisci_6_ambo = Convert.ToBoolean(txt[2]);
            op.preferisci_6_terno = Convert.ToBoolean(txt[3]);
            op.preferisci_6_quaterna = Convert.ToBoolean(txt[4]);
            op.preferisci_6_cinquina = Convert.ToBoolean(txt[5]);

            // Records 37 to 40 shrink by one field each: six for inserisci_5, five for
            // inserisci_4, four for inserisci_3 and three for inserisci_2, matching what
            // salva_versione1 writes.
            txt = valore[scarto_compilazione + 11];
            op.inserisci_5 = Convert.ToBoolean(txt[0]);
            op.inserisci_5_estratto = Convert.ToBoolean(txt[1]);
            op.inserisci_5_ambo = Convert.ToBoolean(txt[2]);
            op.inserisci_5_terno = Convert.ToBoolean(txt[3]);
            op.inserisci_5_quaterna = Convert.ToBoolean(txt[4]);
            op.inserisci_5_cinquina = Convert.ToBoolean(txt[5]);

            txt = valore[scarto_compilazione + 12];
            op.inserisci_4 = Convert.ToBoolean(txt[0]);
            op.inserisci_4_estratto = Convert.ToBoolean(txt[1]);
            op.inserisci_4_ambo = Convert.ToBoolean(txt[2]);
            op.inserisci_4_terno = Convert.ToBoolean(txt[3]);
            op.inserisci_4_quaterna = Convert.ToBoolean(txt[4]);

            txt = valore[scarto_compilazione + 13];
            op.inserisci_3 = Convert.ToBoolean(txt[0]);
            op.inserisci_3_estratto = Convert.ToBoolean(txt[1]);
            op.inserisci_3_ambo = Convert.ToBoolean(txt[2]);
            op.inserisci_3_terno = Convert.ToBoolean(txt[3]);

            txt = valore[scarto_compilazione + 14];
            op.inserisci_2 = Convert.ToBoolean(txt[0]);
            op.inserisci_2_estratto = Convert.ToBoolean(txt[1]);
            op.inserisci_2_ambo = Convert.ToBoolean(txt[2]);

            txt = valore[scarto_compilazione + 15];
            op.giocata =Convert.ToInt32( txt[0]);

            // Records 42 to 44 each pair a boolean with its number, and the number is parsed even
            // when the boolean is False.
            txt = valore[scarto_compilazione + 16];
            op.includi_numero_fisso1 = Convert.ToBoolean(txt[0]);
            op.numero_fisso1 = Convert.ToInt32(txt[1]);
            txt = valore[scarto_compilazione + 17];
            op.includi_numero_fisso2 = Convert.ToBoolean(txt[0]);
            op.numero_fisso2 = Convert.ToInt32(txt[1]);
            txt = valore[scarto_compilazione + 18];
            op.includi_numero_fisso3 = Convert.ToBoolean(txt[0]);
            op.numero_fisso3 = Convert.ToInt32(txt[1]);

            // Index 45 is the last record read; anything after it in the list is ignored.
            txt = valore[scarto_compilazione + 19];
            op.valore_sistema = Convert.ToInt32(txt[0]);

            return op;
        }


        /// <summary>
        /// Writes the records in the same order and with the same field counts that
        /// carica_versione1 reads, so the indices in both methods must change together. Booleans
        /// are written with bool.ToString as "True" or "False", which Convert.ToBoolean reads back.
        /// The result always has 46 records.
        /// </summary>
        List<string[]> salva_versione1(opzione_3gen op)
        {
            List<string[]> valore = new List<string[]>();
            // Record 0 carries the version that carica later uses to pick the layout.
            valore.Add(new String[] { op.versione.ToString()});
            valore.Add(new String[] { op.conseutivi.ToString() });

            valore.Add(new string[] {op.cadenza.ToString(),op.cadenza0.ToString(),op.cadenza1.ToString(),
            op.cadenza2.ToString(),op.cadenza3.ToString(),op.cadenza4.ToString(),op.cadenza5.ToString(),op.cadenza6.ToString(),op.cadenza7.ToString(),op.cadenza8.ToString(),op.cadenza9.ToString()});
            valore.Add(new string[] {op.cifra.ToString(),op.cifra1.ToString(),op.cifra2.ToString(),
            op.cifra3.ToString(),op.cifra4.ToString(),op.cifra5.ToString(),op.cifra6.ToString(),op.cifra7.ToString(),op.cifra8.ToString()});

            valore.Add(new string[] { op.pentagonali.ToString()});

            valore.Add(new string[] {op.decina.ToString(),op.decina0.ToString(),op.decina1.ToString(),
            op.decina2.ToString(),op.decina3.ToString(),op.decina4.ToString(),op.decina5.ToString(),op.decina6.ToString(),op.decina7.ToString(),op.decina8.ToString()});

            valore.Add(new string[] {op.figura.ToString(),op.figura1.ToString(),op.figura2.ToString(),
            op.figura3.ToString(),op.figura4.ToString(),op.figura5.ToString(),op.figura6.ToString(),op.figura7.ToString(),op.figura8.ToString(),op.figura9.ToString()});

            valore.Add(new string[] { op.gemelli.ToString()});

            valore.Add(new string[] {op.numeretti.ToString()});
            valore.Add(new string[] { op.quaterne_radicali.ToString() });
            valore.Add(new string[] { op.ambi_vertibili.ToString() });
            valore.Add(new string[] { op.zerati.ToString() });
            // The comparison enum is stored as text through tipo_somma_to_string, not as its
            // number.
            valore.Add(new string[] { op.somma.ToString(), op.valore_somma.ToString(),
            tipo_somma_to_string( op.somma_tipo_somma), op.valore_somma_scarto.ToString()});

            // First exclusion record; it must land at index 13 to match scarto_escludi.
            valore.Add(new string[] { op.escludi_pari.ToString()});
            valore.Add(new string[] { op.escludi_dispari.ToString() });
            valore.Add(new string[] { op.escludi_1_10.ToString() });
            valore.Add(new string[] { op.escludi_1_20.ToString() });
            valore.Add(new string[] { op.escludi_1_30.ToString() });
            valore.Add(new string[] { op.escludi_40_50.ToString() });
            valore.Add(new string[] { op.escludi_40_60.ToString() });
            valore.Add(new string[] { op.escludi_81_90.ToString() });
            valore.Add(new string[] { op.escludi_71_90.ToString() });
            valore.Add(new string[] { op.escludi_61_90.ToString() });
            valore.Add(new string[] { op.escludi_gemelli.ToString() });
            valore.Add(new string[] { op.escludi_zerati.ToString() });
            valore.Add(new string[] { op.escludi_somma.ToString(), op.escludi_valore_somma.ToString(),
            tipo_somma_to_string(op.escludi_somma_tipo_somma), op.escludi_valore_somma_scarto.ToString() });

            // First compilation record; it must land at index 26 to match scarto_compilazione.
            valore.Add(new string[] { op.schedine.ToString() });
            valore.Add(new string[] { op.costo_singola_schedina.ToString() });
            valore.Add(new string[] { rischio_to_string(op.rischio_50) });
            valore.Add(new string[] { rischio_to_string(op.rischio_25_1) });
            valore.Add(new string[] { rischio_to_string(op.rischio_25_2) });
            valore.Add(new string[] { op.numeri_preferiti.ToString() });

            valore.Add(new string[] { op.preferisci_10.ToString(),op.preferisci_10_estratto.ToString(), op.preferisci_10_ambo.ToString(),
            op.preferisci_10_terno.ToString(),op.preferisci_10_quaterna.ToString(), op.preferisci_10_cinquina.ToString()});

            valore.Add(new string[] { op.preferisci_9.ToString(), op.preferisci_9_estratto.ToString(), op.preferisci_9_ambo.ToString(),
            op.preferisci_9_terno.ToString(), op.preferisci_9_quaterna.ToString(), op.preferisci_9_cinquina.ToString() });

            valore.Add(new string[] { op.preferisci_8.ToString(), op.preferisci_8_estratto.ToString(), op.preferisci_8_ambo.ToString(),
            op.preferisci_8_terno.ToString(), op.preferisci_8_quaterna.ToString(), op.preferisci_8_cinquina.ToString() });

            valore.Add(new string[] { op.preferisci_7.ToString(), op.preferisci_7_estratto.ToString(), op.preferisci_7_ambo.ToString(),
            op.preferisci_7_terno.ToString(), op.preferisci_7_quaterna.ToString(), op.preferisci_7_cinquina.ToString() });

            valore.Add(new string[] { op.preferisci_6.ToString(), op.preferisci_6_estratto.ToString(), op.preferisci_6_ambo.ToString(),
            op.preferisci_6_terno.ToString(), op.preferisci_6_quaterna.ToString(), op.preferisci_6_cinquina.ToString() });

            valore.Add(new string[] { op.inserisci_5.ToString(), op.inserisci_5_estratto.ToString(), op.inserisci_5_ambo.ToString(),
            op.inserisci_5_terno.ToString(), op.inserisci_5_quaterna.ToString(), op.inserisci_5_cinquina.ToString() });

            valore.Add(new string[] { op.inserisci_4.ToString(), op.inserisci_4_estratto.ToString(), op.inserisci_4_ambo.ToString(),
            op.inserisci_4_terno.ToString(), op.inserisci_4_quaterna.ToString() });

            valore.Add(new string[] { op.inserisci_3.ToString(), op.inserisci_3_estratto.ToString(), op.inserisci_3_ambo.ToString(),
            op.inserisci_3_terno.ToString() });

            valore.Add(new string[] { op.inserisci_2.ToString(), op.inserisci_2_estratto.ToString(), op.inserisci_2_ambo.ToString() });

            valore.Add(new string[] {  op.giocata.ToString() });

            valore.Add(new string[] { op.includi_numero_fisso1.ToString(), op.numero_fisso1.ToString() });
            valore.Add(new string[] { op.includi_numero_fisso2.ToString(), op.numero_fisso2.ToString() });
            valore.Add(new string[] { op.includi_numero_fisso3.ToString(), op.numero_fisso3.ToString() });

            valore.Add(new string[] { op.valore_sistema.ToString() });


            return valore;

        }

        /// <summary>
        /// Maps saved text back to the enum. The match is exact and case-sensitive, and any other
        /// text, null included, falls back to uguale.
        /// </summary>
        opzione_3gen.tipo_somma ritorna_tipo_somma(string testo)
        {
            switch (testo)
            {
                case "maggiore": return opzione_3gen.tipo_somma.maggiore;
                case "minore": return opzione_3gen.tipo_somma.minore;
                case "uguale": return opzione_3gen.tipo_somma.uguale;
            }
            return opzione_3gen.tipo_somma.uguale;
        }

        /// <summary>
        /// Inverse of ritorna_tipo_somma. The final return covers integers cast to tipo_somma that
        /// are not named members; they are saved as "uguale".
        /// </summary>
        string tipo_somma_to_string(opzione_3gen.tipo_somma op)
        {
            switch (op)
            {
                case opzione_3gen.tipo_somma.maggiore: return "maggiore";
                case opzione_3gen.tipo_somma.minore: return "minore";
                case opzione_3gen.tipo_somma.uguale: return "uguale";
            }
            return "uguale";
        }

        /// <summary>
        /// The text uses hyphens where the enum names use underscores, for example "medio-basso"
        /// for medio_basso, so this method and rischio_to_string must be edited together. Unknown
        /// or null text falls back to basso.
        /// </summary>
        opzione_3gen.tipo_rischio ritorna_tipo_rischio(string testo)
        {
            switch (testo)
            {
                case "basso": return opzione_3gen.tipo_rischio.basso;
                case "medio-basso": return opzione_3gen.tipo_rischio.medio_basso;
                case "medio": return opzione_3gen.tipo_rischio.medio;
                case "medio-alto": return opzione_3gen.tipo_rischio.medio_alto;
                case "alto": return opzione_3gen.tipo_rischio.alto;
            }
            return opzione_3gen.tipo_rischio.basso;
        }

        /// <summary>
        /// Inverse of ritorna_tipo_rischio. Values outside the five named members are written as
        /// "basso", the same fallback the reader uses.
        /// </summary>
        string rischio_to_string(opzione_3gen.tipo_rischio op)
        {
            switch (op)
            {
                case opzione_3gen.tipo_rischio.basso: return "basso";
                case opzione_3gen.tipo_rischio.medio_basso: return "medio-basso";
                case opzione_3gen.tipo_rischio.medio: return "medio";
                case opzione_3gen.tipo_rischio.medio_alto: return "medio-alto";
                case opzione_3gen.tipo_rischio.alto: return "alto";
            }
            return "basso";
        }


    }
}
