/*
 * Builds lotto tickets in two stages from a set of numbers and an options object.
 * elabora_3gen_versione1 first narrows the numbers with the exclusion options. It then gathers a
 * pool from the selection rules and calls the ticket generators over and over. The results fill a
 * favourites array, a fixed-favourites array and 19 buckets by ticket size and risk, until no new
 * ticket appears for a while or a bucket passes the size cap.
 * ritorna_sistema_3generazione_versione1 must be called afterwards with those outputs, because it
 * depends on the 19-bucket order. It draws tickets by quota through aggiungi_schedine, which takes
 * from groups in turn and filters each ticket with schedina_valida, and then assigns wheels and
 * writes each ticket's stakes to quote. The only state the two stages share is what the caller
 * passes from one to the other.
 */
using System;
using System.Collections.Generic;

namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {
        /// <summary>
        /// Builds the candidate tickets for one run; false when the exclusions leave no number. The result goes out
        /// through the ref arguments. Whatever preferiti and preferiti_fissi held on entry is
        /// replaced, and normali is replaced by a new list of 19 arrays in a fixed order.
        /// </summary>
        public bool elabora_3gen_versione1(sistemi_free.opz_3gen.opzione_3gen op, ref struttura_sistema_lotto[] preferiti, ref struttura_sistema_lotto[] preferiti_fissi, ref List<struttura_sistema_lotto[]> normali, sistema sit)
        {


            // lista starts as the same array as sit.numeri. The exclusion steps below reassign
            // lista to new arrays; every pool and ticket is then drawn from what is left.
            string[] lista = sit.numeri;
            //inizio numeri esclusi
            if (op.escludi_pari == true)
            {
                // From here on the exclusions run one after another, each on the result of the one
                // before. Switching on several of them narrows lista further each time.
                lista = funz_escludi_pari(lista);
            }
            // Because each filter works on the output of the previous one, enabling complementary
            // options can leave nothing, and that case is caught by the empty check below.
            if (op.escludi_dispari == true)
            {
                lista = funz_escludi_dispari(lista);
            }
            if (op.escludi_1_10 == true)
            {
                lista = funz_escludi_1_10(lista);
            }
            if (op.escludi_1_20 == true)
            {
                lista = funz_escludi_1_20(lista);
            }
            if (op.escludi_1_30 == true)
            {
                lista = funz_escludi_1_30(lista);
            }
            if (op.escludi_40_50 == true)
            {
                lista = funz_escludi_40_50(lista);
            }
            if (op.escludi_40_60 == true)
            {
                lista = funz_escludi_40_60(lista);
            }
            if (op.escludi_81_90 == true)
            {
                lista = funz_escludi_81_90(lista);
            }
            if (op.escludi_71_90 == true)
            {
                lista = funz_escludi_71_90(lista);
            }
            if (op.escludi_61_90 == true)
            {
                lista = funz_escludi_61_90(lista);
            }
            if (op.escludi_gemelli == true)
            {
                lista = funz_escludi_gemelli(lista);
            }
            if (op.escludi_zerati == true)
            {
                lista = funz_escludi_zerati(lista);
            }
            //fine numeri esclusi
            if (lista.Length == 0)
            {
                // preferiti, preferiti_fissi and normali are only replaced further down, so on
                // this early false return they keep whatever the caller passed in, and the caller
                // must not treat them as this run's output.
                return false;
            }
            // sit is a copy: the system keeps all its numbers
            sit.numeri = lista;

            // nuova_lista collects the single numbers picked by every enabled selection rule. It
            // grows one slot per number, and a number picked by two rules is stored twice until
            // the de-duplication step after the last rule.
            string[] nuova_lista = new string[] { };

            //consecutivi
            if (op.conseutivi == true)
            {
                // Every selection rule reads the filtered lista, not the numbers the system held
                // on entry, so an excluded number cannot come back through a rule unless the
                // extractor itself adds it.
                string[] consecutivi = estrai_consecutivi(lista);
                for (int n = 0; n < consecutivi.Length; n++)
                {
                    // Array.Resize allocates an array one element longer and copies the old
                    // contents, so each append costs a full copy. The same append pattern repeats
                    // for every rule below.
                    Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                    nuova_lista[nuova_lista.Length - 1] = consecutivi[n];
                }
            }


            //cadenza
            if (op.cadenza == true)
            {
                // The individual cadenza flags are read only when op.cadenza is on, so setting
                // cadenza3 alone adds nothing. Each enabled digit is passed to estrai_cadenza as
                // text, "0" to "9".
                if (op.cadenza0 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "0");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                // Each cadenza block is independent: enabling cadenza0 and cadenza1 appends both
                // results one after the other, in digit order.
                if (op.cadenza1 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "1");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                if (op.cadenza2 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "2");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                if (op.cadenza3 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "3");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                if (op.cadenza4 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "4");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                if (op.cadenza5 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "5");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                if (op.cadenza6 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "6");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                if (op.cadenza7 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "7");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                if (op.cadenza8 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "8");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
                if (op.cadenza9 == true)
                {
                    string[] cadenza = estrai_cadenza(lista, "9");
                    for (int n = 0; n < cadenza.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cadenza[n];
                    }
                }
            }

            //cifra
            if (op.cifra == true)
            {
                // Only flags 1 to 8 are checked for the cifra rule, and each value is passed to
                // estrai_cifra as a one-character string.
                if (op.cifra1 == true)
                {
                    string[] cifra = estrai_cifra(lista, "1");
                    for (int n = 0; n < cifra.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cifra[n];
                    }
                }
                // Same append pattern as cifra1. The result of each enabled digit goes to the end
                // of nuova_lista in the order the flags are checked.
                if (op.cifra2 == true)
                {
                    string[] cifra = estrai_cifra(lista, "2");
                    for (int n = 0; n < cifra.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cifra[n];
                    }
                }
                if (op.cifra3 == true)
                {
                    string[] cifra = estrai_cifra(lista, "3");
                    for (int n = 0; n < cifra.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cifra[n];
                    }
                }
                if (op.cifra4 == true)
                {
                    string[] cifra = estrai_cifra(lista, "4");
                    for (int n = 0; n < cifra.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cifra[n];
                    }
                }
                if (op.cifra5 == true)
                {
                    string[] cifra = estrai_cifra(lista, "5");
                    for (int n = 0; n < cifra.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cifra[n];
                    }
                }
                if (op.cifra6 == true)
                {
                    string[] cifra = estrai_cifra(lista, "6");
                    for (int n = 0; n < cifra.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cifra[n];
                    }
                }
                if (op.cifra7 == true)
                {
                    string[] cifra = estrai_cifra(lista, "7");
                    for (int n = 0; n < cifra.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cifra[n];
                    }
                }
                if (op.cifra8 == true)
                {
                    string[] cifra = estrai_cifra(lista, "8");
                    for (int n = 0; n < cifra.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = cifra[n];
                    }
                }
            }

            // decina
            if (op.decina == true)
            {
                // The decina flags run from 0 to 8 and are tested directly as booleans. The
                // matching digit string goes to estrai_decima.
                if (op.decina0)
                {
                    string[] decima = estrai_decima(lista, "0");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
                // Each enabled decina adds its numbers independently, so two decine give the union
                // of both lists, with duplicates removed later.
                if (op.decina1)
                {
                    string[] decima = estrai_decima(lista, "1");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
                if (op.decina2)
                {
                    string[] decima = estrai_decima(lista, "2");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
                if (op.decina3)
                {
                    string[] decima = estrai_decima(lista, "3");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
                if (op.decina4)
                {
                    string[] decima = estrai_decima(lista, "4");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
                if (op.decina5)
                {
                    string[] decima = estrai_decima(lista, "5");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
                if (op.decina6)
                {
                    string[] decima = estrai_decima(lista, "6");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
                if (op.decina7)
                {
                    string[] decima = estrai_decima(lista, "7");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
                if (op.decina8)
                {
                    string[] decima = estrai_decima(lista, "8");
                    for (int n = 0; n < decima.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = decima[n];
                    }
                }
            }

            // figura
            if (op.figura == true)
            {
                // The figura flags run from 1 to 9 and each passes its digit as text to
                // estrai_figura, again only when op.figura is on.
                if (op.figura1)
                {
                    string[] figura = estrai_figura(lista, "1");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
                if (op.figura2)
                {
                    string[] figura = estrai_figura(lista, "2");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
                if (op.figura3)
                {
                    string[] figura = estrai_figura(lista, "3");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
                if (op.figura4)
                {
                    string[] figura = estrai_figura(lista, "4");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
                if (op.figura5)
                {
                    string[] figura = estrai_figura(lista, "5");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
                if (op.figura6)
                {
                    string[] figura = estrai_figura(lista, "6");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
                if (op.figura7)
                {
                    string[] figura = estrai_figura(lista, "7");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
                if (op.figura8)
                {
                    string[] figura = estrai_figura(lista, "8");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
                if (op.figura9)
                {
                    string[] figura = estrai_figura(lista, "9");
                    for (int n = 0; n < figura.Length; n++)
                    {
                        Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                        nuova_lista[nuova_lista.Length - 1] = figura[n];
                    }
                }
            }

            //gemelli 
            if (op.gemelli == true)
            {
                // The gemelli rule takes no extra argument: its whole result, read from the
                // filtered lista, is appended.
                string[] gemelli = estrai_gemelli(lista);
                for (int n = 0; n < gemelli.Length; n++)
                {
                    Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                    nuova_lista[nuova_lista.Length - 1] = gemelli[n];
                }
            }

            //numeretti
            if (op.numeretti == true)
            {
                //numeretti 
                string[] numeretti = estrai_numeretti(lista);
                // Same append loop. An empty result from estrai_numeretti leaves nuova_lista
                // unchanged.
                for (int n = 0; n < numeretti.Length; n++)
                {
                    Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                    nuova_lista[nuova_lista.Length - 1] = numeretti[n];
                }
            }

            //zerati
            if (op.zerati == true)
            {
                //zerati
                string[] zerati = estrai_zerati(lista);
                // Zerati are appended like the other rules. This selection rule is separate from
                // op.escludi_zerati, which already ran as an exclusion before any rule.
                for (int n = 0; n < zerati.Length; n++)
                {
                    Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                    nuova_lista[nuova_lista.Length - 1] = zerati[n];
                }
            }

            //somma
            if (op.somma == true)
            {
                // The sum rule adds its numbers to nuova_lista in the same way as the rules above.
                string[] somme = estrai_somma(lista, op.valore_somma.ToString(), op.somma_tipo_somma, op.valore_somma_scarto.ToString());
                // op.valore_somma and op.valore_somma_scarto are turned into strings before the
                // call, while the sum type op.somma_tipo_somma is passed as is.
                for (int n = 0; n < somme.Length; n++)
                {
                    Array.Resize(ref nuova_lista, (nuova_lista.Length + 1));
                    nuova_lista[nuova_lista.Length - 1] = somme[n];
                }
            }

            //eliminiamo i doppioni
            nuova_lista = array_con_numeri_diversi(nuova_lista);

            // nuove_figure holds whole groups of numbers instead of single numbers. They are kept
            // apart from nuova_lista, and in the loop each group's length picks which ticket size
            // is generated.
            List<string[]> nuove_figure = new List<string[]>();

            //pentagonali
            if (op.pentagonali == true)
            {
                //pentagonali
                List<string[]> pentagonali = estrai_pentagonali(lista);

                // Groups are appended in rule order (pentagonali, then quaterne radicali, then
                // vertibili), and no duplicate check runs between them, so a group can appear more
                // than once.
                for (int n = 0; n < pentagonali.Count; n++)
                {
                    nuove_figure.Add(pentagonali[n]);
                }
            }

            //quaterne radicali
            if (op.quaterne_radicali == true)
            {
                //quaterne radicali
                List<string[]> quaterne_radicali = estrai_quaterne_radicali(lista);
                for (int n = 0; n < quaterne_radicali.Count; n++)
                {
                    nuove_figure.Add(quaterne_radicali[n]);
                }
            }

            //ambi vertibili
            if (op.ambi_vertibili == true)
            {
                //ambi vertibibli
                List<string[]> ambi_vertibibli = estrai_vertibili(lista);
                for (int n = 0; n < ambi_vertibibli.Count; n++)
                {
                    nuove_figure.Add(ambi_vertibibli[n]);
                }
            }

            // fermati is the only way out of the do-while. It is set either by the bucket size cap
            // or by conteggio reaching volte_generatore_sistema.
            bool fermati = false;

            // conteggio counts iterations since a ticket was last added to any array. Every
            // successful addition in the loop sets it back to 0.
            int conteggio = 0;

            // Ticket buckets for the normal generators, one per size and risk setting. Each starts
            // empty and grows by one entry per iteration at most. Their order in normali at the
            // end fixes the indices the selection method uses.
            struttura_sistema_lotto[] sis_10_num_rischio = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_9_num_rischio = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_8_num_rischio = new struttura_sistema_lotto[] { };

            struttura_sistema_lotto[] sis_10_num_normale_basso = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_10_num_normale_alto = new struttura_sistema_lotto[] { };

            struttura_sistema_lotto[] sis_9_num_normale_basso = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_9_num_normale_alto = new struttura_sistema_lotto[] { };

            struttura_sistema_lotto[] sis_8_num_normale_basso = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_8_num_normale_alto = new struttura_sistema_lotto[] { };

            struttura_sistema_lotto[] sis_7_num_normale_basso = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_7_num_normale_alto = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_7_num_rischio = new struttura_sistema_lotto[] { };

            struttura_sistema_lotto[] sis_6_num_normale_basso = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_6_num_normale_alto = new struttura_sistema_lotto[] { };
            struttura_sistema_lotto[] sis_6_num_rischio = new struttura_sistema_lotto[] { };

            // Sizes 5 to 2 have only one bucket each, because below 6 numbers the loop calls the
            // generator only with rischio_50.
            struttura_sistema_lotto[] sis_5_num_normale_alto = new struttura_sistema_lotto[] { };

            struttura_sistema_lotto[] sis_4_num_normale_alto = new struttura_sistema_lotto[] { };

            struttura_sistema_lotto[] sis_3_num_normale_alto = new struttura_sistema_lotto[] { };

            struttura_sistema_lotto[] sis_2_num_normale_alto = new struttura_sistema_lotto[] { };

            // Starting both arrays empty means their duplicate checks see only tickets made in
            // this run, not ones left from an earlier call.
            preferiti = new struttura_sistema_lotto[] { };
            preferiti_fissi = new struttura_sistema_lotto[] { };


            // A do-while, so at least one pass runs even when every generator option is off. In
            // that case no ticket is added and only the conteggio rule can end it.
            do
            {
                // The test is strictly greater than max_calcolo_schedine, so a bucket trips it
                // only once it holds one more ticket than the cap. fermati is read only at the
                // bottom, so the rest of this pass still runs and can add one further ticket to
                // any bucket.
                if (sis_10_num_rischio.Length > max_calcolo_schedine || sis_9_num_rischio.Length > max_calcolo_schedine || sis_8_num_rischio.Length > max_calcolo_schedine)
                {
                    fermati = true;
                }
                // These checks cover the 19 normal buckets only; preferiti and preferiti_fissi are
                // never measured, so their size cannot stop the loop.
                if (sis_10_num_normale_basso.Length > max_calcolo_schedine || sis_10_num_normale_alto.Length > max_calcolo_schedine || sis_9_num_normale_basso.Length > max_calcolo_schedine || sis_9_num_normale_alto.Length > max_calcolo_schedine || sis_8_num_normale_basso.Length > max_calcolo_schedine || sis_8_num_normale_alto.Length > max_calcolo_schedine || sis_7_num_normale_basso.Length > max_calcolo_schedine || sis_7_num_normale_alto.Length > max_calcolo_schedine || sis_7_num_rischio.Length > max_calcolo_schedine)
                {
                    fermati = true;
                }
                if (sis_6_num_normale_basso.Length > max_calcolo_schedine || sis_6_num_normale_alto.Length > max_calcolo_schedine || sis_6_num_rischio.Length > max_calcolo_schedine || sis_5_num_normale_alto.Length > max_calcolo_schedine || sis_4_num_normale_alto.Length > max_calcolo_schedine || sis_3_num_normale_alto.Length > max_calcolo_schedine || sis_2_num_normale_alto.Length > max_calcolo_schedine)
                {
                    fermati = true;
                }


                //metterle in array separati in base alla loro tipologia
                if (nuova_lista.Length >= 10)
                {
                    // Favourites come from the rule pool nuova_lista and are made only when that
                    // pool has at least 10 numbers. With 9 numbers this whole block is skipped and
                    // preferiti stays empty for the run.
                    if (op.preferisci_10 == true)
                    {
                        // The three false flags and three zeros switch off the fixed numbers for
                        // favourites. The last array carries the five prize flags in the order
                        // estratto, ambo, terno, quaterna, cinquina.
                        struttura_sistema_lotto sis_10_num_normale_alto_int = genera_10_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_10_estratto, op.preferisci_10_ambo, op.preferisci_10_terno, op.preferisci_10_quaterna, op.preferisci_10_cinquina });
                        // Favourites of every size share one array, so the result is checked
                        // against all of preferiti, and a new one is added only when
                        // ugualianza_3gen returns false for it.
                        if (ugualianza_3gen(sis_10_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_10_num_normale_alto_int;
                            // Any successful addition restarts the idle count, so the loop keeps
                            // running while any generator keeps producing tickets not yet stored.
                            conteggio = 0;
                        }
                    }

                    if (op.preferisci_9 == true)
                    {
                        struttura_sistema_lotto sis_9_num_normale_alto_int = genera_9_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_9_estratto, op.preferisci_9_ambo, op.preferisci_9_terno, op.preferisci_9_quaterna, op.preferisci_9_cinquina });
                        if (ugualianza_3gen(sis_9_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_9_num_normale_alto_int;
                            conteggio = 0;
                        }
                    }

                    if (op.preferisci_8 == true)
                    {
                        struttura_sistema_lotto sis_8_num_normale_alto_int = genera_8_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_8_estratto, op.preferisci_8_ambo, op.preferisci_8_terno, op.preferisci_8_quaterna, op.preferisci_8_cinquina });
                        if (ugualianza_3gen(sis_8_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_8_num_normale_alto_int;
                            conteggio = 0;
                        }
                    }

                    if (op.preferisci_7 == true)
                    {
                        struttura_sistema_lotto sis_7_num_normale_alto_int = genera_7_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_7_estratto, op.preferisci_7_ambo, op.preferisci_7_terno, op.preferisci_7_quaterna, op.preferisci_7_cinquina });
                        if (ugualianza_3gen(sis_7_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_7_num_normale_alto_int;
                            conteggio = 0;
                        }
                    }

                    if (op.preferisci_6 == true)
                    {
                        struttura_sistema_lotto sis_6_num_normale_alto_int = genera_6_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_6_estratto, op.preferisci_6_ambo, op.preferisci_6_terno, op.preferisci_6_quaterna, op.preferisci_6_cinquina });
                        if (ugualianza_3gen(sis_6_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_6_num_normale_alto_int;
                            conteggio = 0;
                        }
                    }

                    if (op.inserisci_5 == true)
                    {
                        // From size 5 down the options are named inserisci_ rather than
                        // preferisci_, but the favourites logic is the same.
                        struttura_sistema_lotto sis_5_num_normale_alto_int = genera_5_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_5_estratto, op.inserisci_5_ambo, op.inserisci_5_terno, op.inserisci_5_quaterna, op.inserisci_5_cinquina });
                        if (ugualianza_3gen(sis_5_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_5_num_normale_alto_int;
                            conteggio = 0;
                        }
                    }
                    if (op.inserisci_4 == true)
                    {
                        // A 4-number ticket gets false in the cinquina slot of the prize flags.
                        // Sizes 3 and 2 below also turn off every prize tier above their own size.
                        struttura_sistema_lotto sis_4_num_normale_alto_int = genera_4_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_4_estratto, op.inserisci_4_ambo, op.inserisci_4_terno, op.inserisci_4_quaterna, false });
                        if (ugualianza_3gen(sis_4_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_4_num_normale_alto_int;
                            conteggio = 0;
                        }
                    }
                    if (op.inserisci_3 == true)
                    {
                        struttura_sistema_lotto sis_3_num_normale_alto_int = genera_3_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_3_estratto, op.inserisci_3_ambo, op.inserisci_3_terno, false, false });
                        if (ugualianza_3gen(sis_3_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_3_num_normale_alto_int;
                            conteggio = 0;
                        }
                    }
                    if (op.inserisci_2 == true)
                    {
                        struttura_sistema_lotto sis_2_num_normale_alto_int = genera_2_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, nuova_lista, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_2_estratto, op.inserisci_2_ambo, false, false, false });
                        if (ugualianza_3gen(sis_2_num_normale_alto_int.combinazione, preferiti) == false)
                        {
                            Array.Resize(ref preferiti, (preferiti.Length + 1));
                            preferiti[preferiti.Length - 1] = sis_2_num_normale_alto_int;
                            conteggio = 0;
                        }
                    }
                }

                // Each figure group from nuove_figure is handled on every pass, so the same group
                // is run through the generator again each iteration.
                for (int i = 0; i < nuove_figure.Count; i++)
                {
                    string[] cifre = nuove_figure[i];

                    // Only group lengths 2 to 5 match a case, and each case also needs its
                    // inserisci_ option. A group of any other length is passed over without
                    // effect.
                    switch (cifre.Length)
                    {
                        case 2:
                            if (op.inserisci_2 == true)
                            {
                                // sit.numeri here is the filtered lista stored in sit before the
                                // rules ran. The fixed-number flags are all off, as for the
                                // favourites.
                                struttura_sistema_lotto sis_2_num_normale_alto_int = genera_2_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_2_estratto, op.inserisci_2_ambo, false, false, false });
                                // Fixed favourites are checked against preferiti_fissi only, so a
                                // ticket equal to one in preferiti can still be added here.
                                if (ugualianza_3gen(sis_2_num_normale_alto_int.combinazione, preferiti_fissi) == false)
                                {
                                    Array.Resize(ref preferiti_fissi, (preferiti_fissi.Length + 1));
                                    preferiti_fissi[preferiti_fissi.Length - 1] = sis_2_num_normale_alto_int;
                                    conteggio = 0;
                                }
                            }
                            break;
                        case 3:
                            if (op.inserisci_3 == true)
                            {
                                struttura_sistema_lotto sis_3_num_normale_alto_int = genera_3_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_3_estratto, op.inserisci_3_ambo, op.inserisci_3_terno, false, false });
                                if (ugualianza_3gen(sis_3_num_normale_alto_int.combinazione, preferiti_fissi) == false)
                                {
                                    Array.Resize(ref preferiti_fissi, (preferiti_fissi.Length + 1));
                                    preferiti_fissi[preferiti_fissi.Length - 1] = sis_3_num_normale_alto_int;
                                    conteggio = 0;
                                }
                            }
                            break;
                        case 4:
                            if (op.inserisci_4 == true)
                            {
                                struttura_sistema_lotto sis_4_num_normale_alto_int = genera_4_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_4_estratto, op.inserisci_4_ambo, op.inserisci_4_terno, op.inserisci_4_quaterna, false });
                                if (ugualianza_3gen(sis_4_num_normale_alto_int.combinazione, preferiti_fissi) == false)
                                {
                                    Array.Resize(ref preferiti_fissi, (preferiti_fissi.Length + 1));
                                    preferiti_fissi[preferiti_fissi.Length - 1] = sis_4_num_normale_alto_int;
                                    conteggio = 0;
                                }
                            }
                            break;
                        case 5:
                            if (op.inserisci_5 == true)
                            {
                                struttura_sistema_lotto sis_5_num_normale_alto_int = genera_5_numeri(new bool[] { false, false, false }, new int[] { 0, 0, 0 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_5_estratto, op.inserisci_5_ambo, op.inserisci_5_terno, op.inserisci_5_quaterna, op.inserisci_5_cinquina });
                                if (ugualianza_3gen(sis_5_num_normale_alto_int.combinazione, preferiti_fissi) == false)
                                {
                                    Array.Resize(ref preferiti_fissi, (preferiti_fissi.Length + 1));
                                    preferiti_fissi[preferiti_fissi.Length - 1] = sis_5_num_normale_alto_int;
                                    conteggio = 0;
                                }
                            }
                            break;
                    }
                }

                // From here the normal buckets are filled from sit.numeri with the options' three
                // fixed numbers, each used only when its includi_ flag is set.
                if (op.preferisci_10 == true)
                {
                    // The rischio_50 ticket goes to the _normale_alto bucket and is checked only
                    // against that bucket.
                    struttura_sistema_lotto sis_10_num_normale_alto_int = genera_10_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_10_estratto, op.preferisci_10_ambo, op.preferisci_10_terno, op.preferisci_10_quaterna, op.preferisci_10_cinquina });
                    if (ugualianza_3gen(sis_10_num_normale_alto_int.combinazione, sis_10_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_10_num_normale_alto, (sis_10_num_normale_alto.Length + 1));
                        sis_10_num_normale_alto[sis_10_num_normale_alto.Length - 1] = sis_10_num_normale_alto_int;
                        conteggio = 0;
                    }
                    // The same local is reused for the rischio_25_1 ticket, which goes to
                    // _normale_basso. Each of the three calls is checked against its own bucket,
                    // so one combination may sit in several buckets.
                    sis_10_num_normale_alto_int = genera_10_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_1, op.costo_singola_schedina, new bool[] { op.preferisci_10_estratto, op.preferisci_10_ambo, op.preferisci_10_terno, op.preferisci_10_quaterna, op.preferisci_10_cinquina });
                    if (ugualianza_3gen(sis_10_num_normale_alto_int.combinazione, sis_10_num_normale_basso) == false)
                    {
                        Array.Resize(ref sis_10_num_normale_basso, (sis_10_num_normale_basso.Length + 1));
                        sis_10_num_normale_basso[sis_10_num_normale_basso.Length - 1] = sis_10_num_normale_alto_int;
                        conteggio = 0;
                    }
                    // The 10-number ticket made with rischio_25_2 goes into sis_10_num_rischio. The 9-
                    // and 8-number ones go into sis_9_num_rischio and sis_8_num_rischio, and sizes 7 and
                    // 6 go into their own _rischio buckets.
                    sis_10_num_normale_alto_int = genera_10_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_2, op.costo_singola_schedina, new bool[] { op.preferisci_10_estratto, op.preferisci_10_ambo, op.preferisci_10_terno, op.preferisci_10_quaterna, op.preferisci_10_cinquina });
                    if (ugualianza_3gen(sis_10_num_normale_alto_int.combinazione, sis_10_num_rischio) == false)
                    {
                        Array.Resize(ref sis_10_num_rischio, (sis_10_num_rischio.Length + 1));
                        sis_10_num_rischio[sis_10_num_rischio.Length - 1] = sis_10_num_normale_alto_int;
                        conteggio = 0;
                    }
                }
                if (op.preferisci_9 == true)
                {
                    // Same three-step pattern as the 10-number block. The third result goes to
                    // sis_9_num_rischio.
                    struttura_sistema_lotto sis_9_num_normale_alto_int = genera_9_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_9_estratto, op.preferisci_9_ambo, op.preferisci_9_terno, op.preferisci_9_quaterna, op.preferisci_9_cinquina });
                    if (ugualianza_3gen(sis_9_num_normale_alto_int.combinazione, sis_9_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_9_num_normale_alto, (sis_9_num_normale_alto.Length + 1));
                        sis_9_num_normale_alto[sis_9_num_normale_alto.Length - 1] = sis_9_num_normale_alto_int;
                        conteggio = 0;
                    }
                    sis_9_num_normale_alto_int = genera_9_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_1, op.costo_singola_schedina, new bool[] { op.preferisci_9_estratto, op.preferisci_9_ambo, op.preferisci_9_terno, op.preferisci_9_quaterna, op.preferisci_9_cinquina });
                    if (ugualianza_3gen(sis_9_num_normale_alto_int.combinazione, sis_9_num_normale_basso) == false)
                    {
                        Array.Resize(ref sis_9_num_normale_basso, (sis_9_num_normale_basso.Length + 1));
                        sis_9_num_normale_basso[sis_9_num_normale_basso.Length - 1] = sis_9_num_normale_alto_int;
                        conteggio = 0;
                    }
                    sis_9_num_normale_alto_int = genera_9_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_2, op.costo_singola_schedina, new bool[] { op.preferisci_9_estratto, op.preferisci_9_ambo, op.preferisci_9_terno, op.preferisci_9_quaterna, op.preferisci_9_cinquina });
                    if (ugualianza_3gen(sis_9_num_normale_alto_int.combinazione, sis_9_num_rischio) == false)
                    {
                        Array.Resize(ref sis_9_num_rischio, (sis_9_num_rischio.Length + 1));
                        sis_9_num_rischio[sis_9_num_rischio.Length - 1] = sis_9_num_normale_alto_int;
                        conteggio = 0;
                    }
                }

                if (op.preferisci_8 == true)
                {
                    // Same three-step pattern. The third result goes to sis_8_num_rischio.
                    struttura_sistema_lotto sis_8_num_normale_alto_int = genera_8_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_8_estratto, op.preferisci_8_ambo, op.preferisci_8_terno, op.preferisci_8_quaterna, op.preferisci_8_cinquina });
                    if (ugualianza_3gen(sis_8_num_normale_alto_int.combinazione, sis_8_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_8_num_normale_alto, (sis_8_num_normale_alto.Length + 1));
                        sis_8_num_normale_alto[sis_8_num_normale_alto.Length - 1] = sis_8_num_normale_alto_int;
                        conteggio = 0;
                    }
                    sis_8_num_normale_alto_int = genera_8_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_1, op.costo_singola_schedina, new bool[] { op.preferisci_8_estratto, op.preferisci_8_ambo, op.preferisci_8_terno, op.preferisci_8_quaterna, op.preferisci_8_cinquina });
                    if (ugualianza_3gen(sis_8_num_normale_alto_int.combinazione, sis_8_num_normale_basso) == false)
                    {
                        Array.Resize(ref sis_8_num_normale_basso, (sis_8_num_normale_basso.Length + 1));
                        sis_8_num_normale_basso[sis_8_num_normale_basso.Length - 1] = sis_8_num_normale_alto_int;
                        conteggio = 0;
                    }
                    sis_8_num_normale_alto_int = genera_8_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_2, op.costo_singola_schedina, new bool[] { op.preferisci_8_estratto, op.preferisci_8_ambo, op.preferisci_8_terno, op.preferisci_8_quaterna, op.preferisci_8_cinquina });
                    if (ugualianza_3gen(sis_8_num_normale_alto_int.combinazione, sis_8_num_rischio) == false)
                    {
                        Array.Resize(ref sis_8_num_rischio, (sis_8_num_rischio.Length + 1));
                        sis_8_num_rischio[sis_8_num_rischio.Length - 1] = sis_8_num_normale_alto_int;
                        conteggio = 0;
                    }
                }

                // Same three calls for 7 numbers: rischio_50 to _normale_alto, rischio_25_1 to
                // _normale_basso, rischio_25_2 to _rischio.
                if (op.preferisci_7 == true)
                {
                    struttura_sistema_lotto sis_7_num_normale_alto_int = genera_7_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_7_estratto, op.preferisci_7_ambo, op.preferisci_7_terno, op.preferisci_7_quaterna, op.preferisci_7_cinquina });
                    if (ugualianza_3gen(sis_7_num_normale_alto_int.combinazione, sis_7_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_7_num_normale_alto, (sis_7_num_normale_alto.Length + 1));
                        sis_7_num_normale_alto[sis_7_num_normale_alto.Length - 1] = sis_7_num_normale_alto_int;
                        conteggio = 0;
                    }
                    sis_7_num_normale_alto_int = genera_7_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_1, op.costo_singola_schedina, new bool[] { op.preferisci_7_estratto, op.preferisci_7_ambo, op.preferisci_7_terno, op.preferisci_7_quaterna, op.preferisci_7_cinquina });
                    if (ugualianza_3gen(sis_7_num_normale_alto_int.combinazione, sis_7_num_normale_basso) == false)
                    {
                        Array.Resize(ref sis_7_num_normale_basso, (sis_7_num_normale_basso.Length + 1));
                        sis_7_num_normale_basso[sis_7_num_normale_basso.Length - 1] = sis_7_num_normale_alto_int;
                        conteggio = 0;
                    }
                    sis_7_num_normale_alto_int = genera_7_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_2, op.costo_singola_schedina, new bool[] { op.preferisci_7_estratto, op.preferisci_7_ambo, op.preferisci_7_terno, op.preferisci_7_quaterna, op.preferisci_7_cinquina });
                    if (ugualianza_3gen(sis_7_num_normale_alto_int.combinazione, sis_7_num_rischio) == false)
                    {
                        Array.Resize(ref sis_7_num_rischio, (sis_7_num_rischio.Length + 1));
                        sis_7_num_rischio[sis_7_num_rischio.Length - 1] = sis_7_num_normale_alto_int;
                        conteggio = 0;
                    }
                }

                // The same three-step pattern for 6 numbers, the smallest size that gets all three
                // risk buckets.
                if (op.preferisci_6 == true)
                {
                    struttura_sistema_lotto sis_6_num_normale_alto_int = genera_6_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.preferisci_6_estratto, op.preferisci_6_ambo, op.preferisci_6_terno, op.preferisci_6_quaterna, op.preferisci_6_cinquina });
                    if (ugualianza_3gen(sis_6_num_normale_alto_int.combinazione, sis_6_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_6_num_normale_alto, (sis_6_num_normale_alto.Length + 1));
                        sis_6_num_normale_alto[sis_6_num_normale_alto.Length - 1] = sis_6_num_normale_alto_int;
                        conteggio = 0;
                    }
                    sis_6_num_normale_alto_int = genera_6_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_1, op.costo_singola_schedina, new bool[] { op.preferisci_6_estratto, op.preferisci_6_ambo, op.preferisci_6_terno, op.preferisci_6_quaterna, op.preferisci_6_cinquina });
                    if (ugualianza_3gen(sis_6_num_normale_alto_int.combinazione, sis_6_num_normale_basso) == false)
                    {
                        Array.Resize(ref sis_6_num_normale_basso, (sis_6_num_normale_basso.Length + 1));
                        sis_6_num_normale_basso[sis_6_num_normale_basso.Length - 1] = sis_6_num_normale_alto_int;
                        conteggio = 0;
                    }
                    sis_6_num_normale_alto_int = genera_6_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_25_2, op.costo_singola_schedina, new bool[] { op.preferisci_6_estratto, op.preferisci_6_ambo, op.preferisci_6_terno, op.preferisci_6_quaterna, op.preferisci_6_cinquina });
                    if (ugualianza_3gen(sis_6_num_normale_alto_int.combinazione, sis_6_num_rischio) == false)
                    {
                        Array.Resize(ref sis_6_num_rischio, (sis_6_num_rischio.Length + 1));
                        sis_6_num_rischio[sis_6_num_rischio.Length - 1] = sis_6_num_normale_alto_int;
                        conteggio = 0;
                    }
                }

                // Sizes 5 to 2 make one ticket per pass each, with rischio_50, into their single
                // _normale_alto bucket.
                if (op.inserisci_5 == true)
                {
                    struttura_sistema_lotto sis_5_num_normale_alto_int = genera_5_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_5_estratto, op.inserisci_5_ambo, op.inserisci_5_terno, op.inserisci_5_quaterna, op.inserisci_5_cinquina });
                    if (ugualianza_3gen(sis_5_num_normale_alto_int.combinazione, sis_5_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_5_num_normale_alto, (sis_5_num_normale_alto.Length + 1));
                        sis_5_num_normale_alto[sis_5_num_normale_alto.Length - 1] = sis_5_num_normale_alto_int;
                        conteggio = 0;
                    }
                }
                if (op.inserisci_4 == true)
                {
                    struttura_sistema_lotto sis_4_num_normale_alto_int = genera_4_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_4_estratto, op.inserisci_4_ambo, op.inserisci_4_terno, op.inserisci_4_quaterna, false });
                    if (ugualianza_3gen(sis_4_num_normale_alto_int.combinazione, sis_4_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_4_num_normale_alto, (sis_4_num_normale_alto.Length + 1));
                        sis_4_num_normale_alto[sis_4_num_normale_alto.Length - 1] = sis_4_num_normale_alto_int;
                        conteggio = 0;
                    }
                }
                if (op.inserisci_3 == true)
                {
                    struttura_sistema_lotto sis_3_num_normale_alto_int = genera_3_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_3_estratto, op.inserisci_3_ambo, op.inserisci_3_terno, false, false });
                    if (ugualianza_3gen(sis_3_num_normale_alto_int.combinazione, sis_3_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_3_num_normale_alto, (sis_3_num_normale_alto.Length + 1));
                        sis_3_num_normale_alto[sis_3_num_normale_alto.Length - 1] = sis_3_num_normale_alto_int;
                        conteggio = 0;
                    }
                }
                if (op.inserisci_2 == true)
                {
                    struttura_sistema_lotto sis_2_num_normale_alto_int = genera_2_numeri(new bool[] { op.includi_numero_fisso1, op.includi_numero_fisso2, op.includi_numero_fisso3 }, new int[] { op.numero_fisso1, op.numero_fisso2, op.numero_fisso3 }, sit.numeri, op.rischio_50, op.costo_singola_schedina, new bool[] { op.inserisci_2_estratto, op.inserisci_2_ambo, false, false, false });
                    if (ugualianza_3gen(sis_2_num_normale_alto_int.combinazione, sis_2_num_normale_alto) == false)
                    {
                        Array.Resize(ref sis_2_num_normale_alto, (sis_2_num_normale_alto.Length + 1));
                        sis_2_num_normale_alto[sis_2_num_normale_alto.Length - 1] = sis_2_num_normale_alto_int;
                        conteggio = 0;
                    }
                }

                // The check runs after any resets in this pass. With volte_generatore_sistema = 3,
                // a pass that adds a ticket leaves conteggio at 0, so it becomes 1, and the next
                // three idle passes see 1, 2 and 3; the third stops the loop. If nothing is ever
                // added, the count starts from 0 and four idle passes run. With 0 the loop stops
                // after its first pass.
                if (conteggio == volte_generatore_sistema)
                {
                    fermati = true;
                }
                else
                {
                    conteggio++;
                }


            } while (fermati == false);


            // The order fixes the indices the selection method reads: for sizes 10, 9, 8, 7 and 6
            // there are three entries each (alto, basso, rischio), at 0–2, 3–5, 6–8, 9–11 and
            // 12–14, and then the 5-, 4-, 3- and 2-number buckets sit at 15, 16, 17 and 18.
            normali = new List<struttura_sistema_lotto[]>();
            normali.Add(sis_10_num_normale_alto);
            normali.Add(sis_10_num_normale_basso);
            normali.Add(sis_10_num_rischio);
            normali.Add(sis_9_num_normale_alto);
            normali.Add(sis_9_num_normale_basso);
            normali.Add(sis_9_num_rischio);
            normali.Add(sis_8_num_normale_alto);
            normali.Add(sis_8_num_normale_basso);
            normali.Add(sis_8_num_rischio);
            normali.Add(sis_7_num_normale_alto);
            normali.Add(sis_7_num_normale_basso);
            normali.Add(sis_7_num_rischio);
            normali.Add(sis_6_num_normale_alto);
            normali.Add(sis_6_num_normale_basso);
            normali.Add(sis_6_num_rischio);
            normali.Add(sis_5_num_normale_alto);
            normali.Add(sis_4_num_normale_alto);
            normali.Add(sis_3_num_normale_alto);
            normali.Add(sis_2_num_normale_alto);

            // The sum exclusion is applied to every bucket after generation, so it can shrink
            // buckets below what the loop produced. Favourites and fixed favourites are not
            // filtered.
            for (int ciclo = 0; ciclo < normali.Count; ciclo++)
            {
                struttura_sistema_lotto[] comb_escluse = normali[ciclo];
                if (op.escludi_somma == true)
                {
                    //eliminazione comb per somma
                    if (op.escludi_somma_tipo_somma == opz_3gen.opzione_3gen.tipo_somma.maggiore) // maggiori di
                    {
                        // The three tipo_somma tests compare one enum value, so at most one filter
                        // runs for each bucket.
                        comb_escluse = funz_escludi_somma_maggiore(comb_escluse, op.escludi_valore_somma);
                    }
                    if (op.escludi_somma_tipo_somma == opz_3gen.opzione_3gen.tipo_somma.minore)// minori
                    {
                        comb_escluse = funz_escludi_somma_minore(comb_escluse, op.escludi_valore_somma);
                    }
                    if (op.escludi_somma_tipo_somma == opz_3gen.opzione_3gen.tipo_somma.uguale)// uguali
                    {
                        // Only the equality filter uses op.escludi_valore_somma_scarto. The
                        // greater and smaller filters take just the limit value.
                        comb_escluse = funz_escludi_somma_uguali(comb_escluse, op.escludi_valore_somma, op.escludi_valore_somma_scarto);
                    }
                }

                // Storing the filtered array back keeps the 19 slots in their order, with only
                // their contents changed.
                normali[ciclo] = comb_escluse;
            }


            // Fails only when the exclusions leave no number. Empty input otherwise gives empty
            // buckets and still returns true.
            return true;
        }

        /// <summary>
        /// Picks the system's tickets from the buckets of elabora_3gen_versione1, up to op.schedine:
        /// first up to numeri_preferiti favourites (figure and pool tickets in turn), then up to
        /// giocata tickets of 5 to 2 numbers, the rest from the 10 to 6 number buckets, half from
        /// rischio_50 and a quarter from each rischio_25. The chosen wheels go to the tickets in
        /// turn. quote receives each ticket's stakes (estratto,ambo,terno,quaterna,cinquina). When
        /// the buckets run short the system has fewer tickets than op.schedine.
        /// </summary>
        public sistema ritorna_sistema_3generazione_versione1(sistemi_free.opz_3gen.opzione_3gen op, ref string[] quote, struttura_sistema_lotto[] preferiti, struttura_sistema_lotto[] preferiti_fissi, List<struttura_sistema_lotto[]> normali, sistema sit)
        {
            // Tickets are appended in priority order: favourites, then 5- to 2-number tickets,
            // then the risk shares of sizes 10 to 6, and last the fill-up pass. Each later stage
            // gets only the room the earlier ones left.
            List<struttura_sistema_lotto> lista = new List<struttura_sistema_lotto>();

            // punto di partenza in ogni lista, da valore_sistema e dalle schedine per formato
            int partenza = divisore_valore_sistema(op.valore_sistema,
                normali[0].Length + normali[1].Length + normali[2].Length,
                normali[3].Length + normali[4].Length + normali[5].Length,
                normali[6].Length + normali[7].Length + normali[8].Length,
                normali[9].Length + normali[10].Length + normali[11].Length,
                normali[12].Length + normali[13].Length + normali[14].Length,
                normali[15].Length, normali[16].Length, normali[17].Length, normali[18].Length);

            //preferiti
            aggiungi_schedine(lista, new struttura_sistema_lotto[][] { preferiti_fissi, preferiti }, Math.Min(op.numeri_preferiti, op.schedine), partenza, sit.numeri);

            //giocate da 5 a 2 numeri
            aggiungi_schedine(lista, new struttura_sistema_lotto[][] { normali[15], normali[16], normali[17], normali[18] }, Math.Min(op.giocata, op.schedine - lista.Count), partenza, sit.numeri);

            //da 10 a 6 numeri: 50% rischio_50, 25% rischio_25_1, 25% rischio_25_2
            int resto = op.schedine - lista.Count;
            // Integer division: with 10 tickets left quota_25 is 2 and rischio_50 gets 10 - 2 - 2
            // = 6. With 3 left quota_25 is 0 and all 3 go to rischio_50.
            int quota_25 = resto / 4;
            // Each risk group lists one bucket per size from 10 down to 6, so aggiungi_schedine
            // takes them in turn, largest size first, one ticket per bucket per round.
            struttura_sistema_lotto[][] rischio_50 = new struttura_sistema_lotto[][] { normali[0], normali[3], normali[6], normali[9], normali[12] };
            struttura_sistema_lotto[][] rischio_25_1 = new struttura_sistema_lotto[][] { normali[1], normali[4], normali[7], normali[10], normali[13] };
            struttura_sistema_lotto[][] rischio_25_2 = new struttura_sistema_lotto[][] { normali[2], normali[5], normali[8], normali[11], normali[14] };
            // If the rischio_50 buckets cannot supply their share, the two rischio_25 calls still
            // take only quota_25 each. The shortfall is made up by the fill-up call that follows.
            aggiungi_schedine(lista, rischio_50, resto - quota_25 - quota_25, partenza, sit.numeri);
            aggiungi_schedine(lista, rischio_25_1, quota_25, partenza, sit.numeri);
            aggiungi_schedine(lista, rischio_25_2, quota_25, partenza, sit.numeri);

            // se un rischio non bastava si completa con gli altri
            aggiungi_schedine(lista, new struttura_sistema_lotto[][] { normali[0], normali[1], normali[2], normali[3], normali[4], normali[5], normali[6], normali[7], normali[8], normali[9], normali[10], normali[11], normali[12], normali[13], normali[14] }, op.schedine - lista.Count, partenza, sit.numeri);

            //ruote
            string[] nomi_ruote = new string[] { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Tutte", "Nazionale" };
            // The fill-up pass above reads all 15 buckets again from partenza. Tickets already
            // taken are rejected by schedina_valida, because they are now in lista.
            List<string> ruote_scelte = new List<string>();
            // sit.ruote is read by position: flag r selects nomi_ruote[r], so the flags must
            // follow the same order as the names.
            for (int r = 0; r < sit.ruote.Length; r++)
            {
                if (sit.ruote[r])
                {
                    ruote_scelte.Add(nomi_ruote[r]);
                }
            }

            // quote has one entry per chosen ticket, so it is shorter than op.schedine whenever
            // the buckets ran out.
            quote = new string[lista.Count];
            for (int s = 0; s < lista.Count; s++)
            {
                struttura_sistema_lotto schedina = lista[s];
                // The wheels are handed out in turn. With Bari, Napoli and Roma chosen, five
                // tickets get Bari, Napoli, Roma, Bari, Napoli. With no wheel chosen each ticket
                // keeps the ruota it already had.
                if (ruote_scelte.Count > 0)
                {
                    schedina.ruota = ruote_scelte[s % ruote_scelte.Count];
                }
                // The element is read into a local, changed, then stored back, so the new ruota
                // reaches lista whether the element type is a value type or a reference type.
                lista[s] = schedina;
                // Each entry is the ticket's five stake values joined by commas in the order
                // estratto, ambo, terno, quaterna, cinquina, using the default string form of each
                // value.
                quote[s] = schedina.estratto + "," + schedina.ambo + "," + schedina.terno + "," + schedina.quaterna + "," + schedina.cinquina;
            }

            // The finished list replaces any earlier lista_combinazioni, and the sit passed in is
            // the one returned.
            sit.lista_combinazioni = lista;
            return sit;
        }

        /// <summary>
        /// Adds up to quante tickets to lista, taking from the arrays of gruppi in turn, each read
        /// from partenza on (wrapping). Invalid tickets and ones already in lista are skipped.
        /// </summary>
        private void aggiungi_schedine(List<struttura_sistema_lotto> lista, struttura_sistema_lotto[][] gruppi, int quante, int partenza, string[] numeri)
        {
            // aggiunte counts tickets added by this call only, so lista can already hold tickets
            // from earlier calls.
            int aggiunte = 0;
            // lette[g] is how many entries of group g have been read, so across all rounds each
            // entry is looked at no more than once per call.
            int[] lette = new int[gruppi.Length];
            // altre records whether the last round added anything. A full round with no addition
            // means every group is used up or gives only invalid tickets, and the loop ends.
            bool altre = true;
            // A quante of zero or below adds nothing. The earlier Math.Min and subtractions can
            // produce such values when no room is left.
            while (aggiunte < quante && altre)
            {
                altre = false;
                // The for stops as soon as quante is reached, even in the middle of a round, so
                // early groups can end up with one more ticket than later ones.
                for (int g = 0; g < gruppi.Length && aggiunte < quante; g++)
                {
                    // Each group gives at most one ticket per round: reading skips invalid entries
                    // until one is accepted or the group runs out. An empty group fails this test
                    // at once, so the modulo below never divides by zero.
                    while (lette[g] < gruppi[g].Length)
                    {
                        // Reading starts at partenza and wraps. For a group of 4 and partenza 6
                        // the indices read are 2, 3, 0, 1.
                        struttura_sistema_lotto schedina = gruppi[g][(partenza + lette[g]) % gruppi[g].Length];
                        lette[g]++;
                        // Validity depends on lista as it grows, so a ticket added from one group
                        // makes an equal ticket in a later group invalid.
                        if (schedina_valida(schedina.combinazione, numeri, lista))
                        {
                            lista.Add(schedina);
                            aggiunte++;
                            altre = true;
                            // The break moves on to the next group after one addition, which is
                            // what spreads the tickets across the groups.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Valid: 10 slots, at least one number, only numbers of numeri, and no ticket with the
        /// same numbers already in lista.
        /// </summary>
        private bool schedina_valida(string[] comb, string[] numeri, List<struttura_sistema_lotto> lista)
        {
            // Tickets are stored as 10-slot arrays, so any other length is rejected before the
            // slots are read.
            if (comb.Length != 10)
            {
                return false;
            }
            // quanti is compared with the same value of each ticket already in lista, so only
            // tickets with equal values are checked for equal numbers.
            int quanti = ritorna_numero_combinazione(comb);
            // A result of zero rejects the ticket, so a ticket whose slots hold no number never
            // enters the system.
            if (quanti == 0)
            {
                return false;
            }
            for (int i = 0; i < comb.Length; i++)
            {
                // Slots holding an empty string are not checked. Array.IndexOf compares strings by
                // value and exactly, so a slot "07" would not match a "7" in numeri.
                if (comb[i] != "" && Array.IndexOf(numeri, comb[i]) < 0)
                {
                    return false;
                }
            }
            // Every ticket already chosen is scanned, so the cost of each check grows with the
            // length of lista.
            for (int l = 0; l < lista.Count; l++)
            {
                string[] altra = lista[l].combinazione;
                // With equal counts, finding every non-empty slot of comb in altra means the same
                // numbers in any order: a ticket holding "5","12" matches one holding "12","5".
                if (ritorna_numero_combinazione(altra) == quanti)
                {
                    bool uguale = true;
                    for (int i = 0; i < comb.Length; i++)
                    {
                        // The loop does not stop at the first mismatch; uguale only moves from
                        // true to false, so the result is the same.
                        if (comb[i] != "" && Array.IndexOf(altra, comb[i]) < 0)
                        {
                            uguale = false;
                        }
                    }
                    // One matching ticket in lista is enough to reject the candidate.
                    if (uguale)
                    {
                        return false;
                    }
                }
            }
            // Reached only when the ticket has 10 slots, a non-zero count, only numbers from
            // numeri, and no match among the tickets in lista.
            return true;
        }
    }
}
