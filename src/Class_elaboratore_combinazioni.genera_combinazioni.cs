/*
 * Filters and generator helpers for a number-combination system, with every number handled as a
 * string and matched by exact text. Three filters read a string array of numbers. estrai_vertibili
 * returns those of 25 fixed two-element pairs whose elements are both present. estrai_zerati
 * returns the entries found in zerati0. estrai_somma keeps the values that fall within a bound
 * chosen by tipo_somma. The genera_N_numeri family builds one ten-slot combination with N distinct
 * numbers and pads the unused slots with "", then hands it to the rischio_* method chosen by
 * tipo_rischio. elabora_calcolo_quote_sistema later counts the filled slots of each stored
 * combination and fills its quote_ruota and quote_tutte through calcola_vincite and then
 * calcola_vincite_tutte.
 */
namespace sistemi_free
{
    using System;
    using System.Collections.Generic;
    using static sistemi_free.opz_3gen.opzione_3gen;

    partial class Class_elaboratore_combinazioni
    {
        //metodi private
        private List<String[]> estrai_vertibili(String[] numeri)
        {
            // Returns each pair among ambi_vertibili1 to ambi_vertibili25 whose two elements both
            // occur somewhere in numeri. Pairs are added in pair-number order, and each entry is
            // the pair array object itself rather than a copy. Every pair is tested by the same
            // block: flag which of its slots matched any entry of numeri, then add the pair only
            // if both flags are set. An empty numeri yields an empty list.
            List<String[]> vertibili_presenti = new List<String[]>();

            // trovati[0] and trovati[1] record whether the first and the second element of the
            // current pair were seen. With two slots, each pair array is expected to hold exactly
            // two strings.
            Boolean[] trovati = new Boolean[2];

            // Every number is checked against both pair elements, so their order in numeri does
            // not matter. With numeri {"12","3","21"} and a pair {"21","12"}, both flags become
            // true.
            for (Int32 i = 0; i < numeri.Length; i++)
            {
                // ii indexes both the pair and trovati, so a match on the pair's second element
                // sets trovati[1].
                for (Int32 ii = 0; ii < ambi_vertibili1.Length; ii++)
                {
                    // Plain string equality, so "5" and "05" are different numbers here.
                    if (ambi_vertibili1[ii] == numeri[i])
                    {
                        // A second occurrence of the same number just sets the flag again.
                        trovati[ii] = true;
                    }
                }
            }

            // Both elements must be present. One element alone, even if it appears several times
            // in numeri, leaves the other flag false and the pair is skipped.
            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili1);
            }

            // A fresh array clears the flags of the previous pair. Without it, a match carried
            // over from the first pair would count toward the second.
            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili2.Length; ii++)
                {
                    if (ambi_vertibili2[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili2);
            }

            // Each of the remaining pairs repeats this reset, scan and both-flags test with its
            // own array.
            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili3.Length; ii++)
                {
                    if (ambi_vertibili3[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili3);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili4.Length; ii++)
                {
                    if (ambi_vertibili4[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili4);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili5.Length; ii++)
                {
                    if (ambi_vertibili5[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            // A pair found here is listed after any earlier pairs found, so the result follows
            // pair numbering, not the order of numeri.
            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili5);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili6.Length; ii++)
                {
                    if (ambi_vertibili6[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili6);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili7.Length; ii++)
                {
                    if (ambi_vertibili7[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili7);
            }

            // The tests are independent: a pair is judged only against numeri, never against which
            // earlier pairs were added. One number shared by several pairs can help each of them
            // qualify.
            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili8.Length; ii++)
                {
                    if (ambi_vertibili8[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili8);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili9.Length; ii++)
                {
                    if (ambi_vertibili9[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili9);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili10.Length; ii++)
                {
                    if (ambi_vertibili10[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili10);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili11.Length; ii++)
                {
                    if (ambi_vertibili11[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili11);
            }

            // Across all 25 blocks each input number is compared 50 times, 25 pairs times 2
            // elements.
            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili12.Length; ii++)
                {
                    if (ambi_vertibili12[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili12);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili13.Length; ii++)
                {
                    if (ambi_vertibili13[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili13);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili14.Length; ii++)
                {
                    if (ambi_vertibili14[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili14);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili15.Length; ii++)
                {
                    if (ambi_vertibili15[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili15);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili16.Length; ii++)
                {
                    if (ambi_vertibili16[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili16);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili17.Length; ii++)
                {
                    if (ambi_vertibili17[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili17);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili18.Length; ii++)
                {
                    if (ambi_vertibili18[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili18);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili19.Length; ii++)
                {
                    if (ambi_vertibili19[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili19);
            }

            // If numeri is empty, no flag is ever set and none of the blocks adds its pair.
            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili20.Length; ii++)
                {
                    if (ambi_vertibili20[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili20);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili21.Length; ii++)
                {
                    if (ambi_vertibili21[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili21);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili22.Length; ii++)
                {
                    if (ambi_vertibili22[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili22);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili23.Length; ii++)
                {
                    if (ambi_vertibili23[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili23);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili24.Length; ii++)
                {
                    if (ambi_vertibili24[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                vertibili_presenti.Add(ambi_vertibili24);
            }

            trovati = new Boolean[2];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < ambi_vertibili25.Length; ii++)
                {
                    if (ambi_vertibili25[ii] == numeri[i])
                    {
                        trovati[ii] = true;
                    }
                }
            }

            if (trovati[0] == true && trovati[1] == true)
            {
                // Last pair. When every pair is present, the list ends with 25 entries.
                vertibili_presenti.Add(ambi_vertibili25);
            }

            // The list can be empty but is a new list on every call.
            return vertibili_presenti;
        }

        /// <summary>
        /// Returns the entries of numeri that equal some entry of zerati0, in the order they occur
        /// in numeri. A value repeated in numeri is returned once per occurrence. Empty input or no
        /// match gives a zero-length array.
        /// </summary>
        private String[] estrai_zerati(String[] numeri)
        {
            // Starts empty and grows by one slot per match. Each Array.Resize allocates a new
            // array and copies the old one into it.
            String[] zerati = new String[0];

            for (Int32 i = 0; i < numeri.Length; i++)
            {
                for (Int32 ii = 0; ii < zerati0.Length; ii++)
                {
                    // Exact string comparison: the same value written with a different number of
                    // digits does not match.
                    if (numeri[i] == zerati0[ii])
                    {
                        Array.Resize(ref zerati, zerati.Length + 1);
                        // The new last slot is filled right after the resize, so the array never
                        // holds unfilled entries.
                        zerati[zerati.Length - 1] = numeri[i];
                    }
                }
            }

            return zerati;
        }

        /// <summary>
        /// Keeps the entries of numeri that satisfy the rule chosen by tipo against the integer
        /// parsed from somma, in their original order.
        /// </summary>
        private String[] estrai_somma(String[] numeri, String somma, tipo_somma tipo, String scarto)
        {
            String[] sommati = new String[0];

            // Both strings are parsed before the switch, so a scarto that is not an integer makes
            // Convert.ToInt32 throw FormatException even for a tipo that ignores it. A null string
            // parses to 0.
            Int32 vero_valore = Convert.ToInt32(somma);
            Int32 vero_scarto = Convert.ToInt32(scarto);

            switch (tipo)
            {
                // maggiore keeps entries up to and including vero_valore. With somma "40", "40" is
                // kept and "41" is dropped.
                case tipo_somma.maggiore:
                    for (Int32 i = 0; i < numeri.Length; i++)
                    {
                        // Every entry of numeri is parsed as well, so a single non-numeric entry
                        // throws and no partial result is returned.
                        if (Convert.ToInt32(numeri[i]) <= vero_valore)
                        {
                            Array.Resize(ref sommati, sommati.Length + 1);
                            sommati[sommati.Length - 1] = numeri[i];
                        }
                    }
                    break;
                // minore keeps entries at or above vero_valore. With somma "40", "40" and "55" are
                // kept and "39" is dropped, so a value equal to somma passes both maggiore and
                // minore.
                case tipo_somma.minore:
                    for (Int32 i = 0; i < numeri.Length; i++)
                    {
                        if (Convert.ToInt32(numeri[i]) >= vero_valore)
                        {
                            Array.Resize(ref sommati, sommati.Length + 1);
                            sommati[sommati.Length - 1] = numeri[i];
                        }
                    }
                    break;
                // uguale keeps a closed window around the value. somma "30" with scarto "5" keeps
                // 25 through 35, and scarto "0" keeps only 30. A negative scarto puts the lower
                // bound above the upper one, so nothing is kept.
                case tipo_somma.uguale:
                    for (Int32 i = 0; i < numeri.Length; i++)
                    {
                        if (Convert.ToInt32(numeri[i]) >= (vero_valore - vero_scarto) && Convert.ToInt32(numeri[i]) <= (vero_valore + vero_scarto))
                        {
                            Array.Resize(ref sommati, sommati.Length + 1);
                            sommati[sommati.Length - 1] = numeri[i];
                        }
                    }
                    break;
                // Any other tipo keeps nothing and yields a zero-length array.
                default:
                    break;
            }

            return sommati;
        }

        /// <summary>
        /// For each combination in lot.lista_combinazioni, computes the per-wheel figures from the
        /// number of filled slots and the five stake fields. It then derives the all-wheels figures
        /// from those and stores both on the combination before returning lot.
        /// </summary>
        public sistema elabora_calcolo_quote_sistema(sistema lot)
        {
            for (Int32 i = 0; i < lot.lista_combinazioni.Count; i++)
            {
                vincite ruota = new vincite();
                vincite tutte = new vincite();
                struttura_sistema_lotto combinazione = lot.lista_combinazioni[i];
                // Counts filled slots only. A ten-slot array from genera_7_numeri, with three
                // blank slots, passes 7 rather than 10.
                Int32 vere_combinazioni = ritorna_numero_combinazione(combinazione.combinazione);
                // The five stake fields are passed in the fixed order estratto, ambo, terno,
                // quaterna, cinquina.
                ruota = calcola_vincite(vere_combinazioni, combinazione.estratto, combinazione.ambo, combinazione.terno, combinazione.quaterna, combinazione.cinquina);
                // calcola_vincite_tutte takes only the per-wheel result, so it has to run after
                // calcola_vincite.
                tutte = calcola_vincite_tutte(ruota);
                combinazione.quote_ruota = ruota;
                combinazione.quote_tutte = tutte;
                // Writing the variable back to the list stores the new quote fields. If
                // struttura_sistema_lotto is a struct, lista_combinazioni[i] returns a copy, and
                // changing combinazione alone would leave the list as it was.
                lot.lista_combinazioni[i] = combinazione;
            }

            return lot;
        }

        /// <summary>
        /// Counts the entries of com that are not String.Empty. This is the number of real numbers
        /// in a ten-slot combination padded with "" by the genera_N_numeri methods.
        /// </summary>
        private Int32 ritorna_numero_combinazione(String[] com)
        {
            Int32 vere_combinazioni = 0;

            for (Int32 i = 0; i < com.Length; i++)
            {
                // A null entry is not equal to String.Empty and is therefore counted. The blank
                // combination returned after a failed generation has length 0 and gives 0.
                if (com[i] != String.Empty)
                {
                    vere_combinazioni++;
                }
            }

            return vere_combinazioni;
        }

        /// <summary>
        /// Builds one combination of ten distinct numbers. The first three slots take num_fissi
        /// where the matching fissi flag is set, and every other slot is drawn by random_1_numero
        /// from numeri. The result goes with budget and puntate to the rischio_* method selected by
        /// rischio. fissi and num_fissi need at least three elements.
        /// </summary>
        private struttura_sistema_lotto genera_10_numeri(Boolean[] fissi, Int32[] num_fissi, String[] numeri, tipo_rischio rischio, Int32 budget, Boolean[] puntate)
        {
            // Result returned when generation gives up: no numbers and every stake zero. It
            // differs from a successful result by its zero-length combinazione array.
            struttura_sistema_lotto combinazione = new struttura_sistema_lotto()
            {
                combinazione = new String[0],
                estratto = 0,
                ambo = 0,
                terno = 0,
                quaterna = 0,
                cinquina = 0,
                quote_ruota = new vincite(),
                quote_tutte = new vincite()
            };

            // Every genera_N_numeri uses ten slots. Here all ten are filled.
            String[] generato = new String[10];

            // ok is set only by a draw with no repeats. Giving up leaves through the return inside
            // the loop instead.
            Boolean ok = false;

            // Counts rejected draws. The loop ends on the first draw without repeats, or when this
            // count reaches volte_generatore_singolo.
            Int32 counter = 0;

            do
            {
                if (fissi[0])
                {
                    // A fixed number becomes text through ToString, so it matches random draws
                    // only if numeri uses the same format. 7 becomes "7" and would not be seen as
                    // a repeat of "07".
                    generato[0] = num_fissi[0].ToString();
                }
                else
                {
                    // On each attempt all slots are redrawn, not only the one that repeated.
                    generato[0] = random_1_numero(numeri);
                }

                if (fissi[1])
                {
                    generato[1] = num_fissi[1].ToString();
                }
                else
                {
                    generato[1] = random_1_numero(numeri);
                }

                if (fissi[2])
                {
                    generato[2] = num_fissi[2].ToString();
                }
                else
                {
                    generato[2] = random_1_numero(numeri);
                }

                // Slots 3 to 9 are always random. Unless numeri, together with the fixed numbers,
                // offers at least ten distinct values, every attempt contains a repeat and the
                // method returns the blank result.
                generato[3] = random_1_numero(numeri);
                generato[4] = random_1_numero(numeri);
                generato[5] = random_1_numero(numeri);
                generato[6] = random_1_numero(numeri);
                generato[7] = random_1_numero(numeri);
                generato[8] = random_1_numero(numeri);
                generato[9] = random_1_numero(numeri);

                Boolean doppi = false;

                // Compares every ordered pair of slots, 90 comparisons for ten slots. Any equal
                // pair sets doppi, including a fixed number equal to a random draw. Two equal
                // fixed numbers make every attempt fail.
                for (Int32 i = 0; i < generato.Length; i++)
                {
                    for (Int32 ii = 0; ii < generato.Length; ii++)
                    {
                        if (i != ii && generato[i] == generato[ii])
                        {
                            doppi = true;
                        }
                    }
                }

                if (doppi == false)
                {
                    ok = true;
                }
                else
                {
                    counter++;

                    // counter reaches 1 on the first rejection and is tested for equality, so
                    // exactly volte_generatore_singolo rejected draws end the method. A value of 0
                    // or less is never matched, and the loop then keeps retrying until a draw has
                    // no repeats.
                    if (counter == volte_generatore_singolo)
                    {
                        return combinazione;
                    }
                }
            } while (ok == false);

            // Only a draw without repeats reaches this point, with the fixed numbers kept in slots
            // 0 to 2.
            combinazione.combinazione = generato;

            // The chosen rischio_* method receives the numbers with budget and puntate, and its
            // returned value becomes the result. An unrecognised rischio falls back to
            // rischio_basso.
            switch (rischio)
            {
                case tipo_rischio.basso:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_basso:
                    combinazione = rischio_medio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio:
                    combinazione = rischio_medio(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_alto:
                    combinazione = rischio_medio_alto(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.alto:
                    combinazione = rischio_alto(combinazione, budget, puntate);
                    return combinazione;
                default:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
            }
        }

        /// <summary>
        /// Nine-number variant of genera_10_numeri. Slots 0 to 8 are filled and slot 9 holds "" as
        /// padding, keeping the array at ten slots.
        /// </summary>
        private struttura_sistema_lotto genera_9_numeri(Boolean[] fissi, Int32[] num_fissi, String[] numeri, tipo_rischio rischio, Int32 budget, Boolean[] puntate)
        {
            struttura_sistema_lotto combinazione = new struttura_sistema_lotto()
            {
                combinazione = new String[0],
                estratto = 0,
                ambo = 0,
                terno = 0,
                quaterna = 0,
                cinquina = 0,
                quote_ruota = new vincite(),
                quote_tutte = new vincite()
            };

            // Ten slots even for nine numbers. ritorna_numero_combinazione later counts 9 of them.
            String[] generato = new String[10];

            Boolean ok = false;

            Int32 counter = 0;

            do
            {
                if (fissi[0])
                {
                    generato[0] = num_fissi[0].ToString();
                }
                else
                {
                    generato[0] = random_1_numero(numeri);
                }

                if (fissi[1])
                {
                    generato[1] = num_fissi[1].ToString();
                }
                else
                {
                    generato[1] = random_1_numero(numeri);
                }

                if (fissi[2])
                {
                    generato[2] = num_fissi[2].ToString();
                }
                else
                {
                    generato[2] = random_1_numero(numeri);
                }

                generato[3] = random_1_numero(numeri);
                generato[4] = random_1_numero(numeri);
                generato[5] = random_1_numero(numeri);
                generato[6] = random_1_numero(numeri);
                generato[7] = random_1_numero(numeri);
                generato[8] = random_1_numero(numeri);
                // Padding slot, rewritten on every attempt together with the drawn ones.
                generato[9] = "";

                Boolean doppi = false;

                for (Int32 i = 0; i < generato.Length; i++)
                {
                    for (Int32 ii = 0; ii < generato.Length; ii++)
                    {
                        // Skipping blank entries keeps padding from being reported as a repeat.
                        // This matters in the shorter variants, where several "" slots would
                        // otherwise always match each other.
                        if (i != ii && generato[i] != String.Empty && generato[i] == generato[ii])
                        {
                            doppi = true;
                        }
                    }
                }

                if (doppi == false)
                {
                    ok = true;
                }
                else
                {
                    counter++;

                    if (counter == volte_generatore_singolo)
                    {
                        // The blank result is returned, never a partial draw that still holds
                        // repeats.
                        return combinazione;
                    }
                }
            } while (ok == false);
            
            combinazione.combinazione = generato;

            switch (rischio)
            {
                case tipo_rischio.basso:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_basso:
                    combinazione = rischio_medio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio:
                    combinazione = rischio_medio(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_alto:
                    combinazione = rischio_medio_alto(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.alto:
                    combinazione = rischio_alto(combinazione, budget, puntate);
                    return combinazione;
                default:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
            }
        }

        /// <summary>
        /// Eight-number variant. Slots 0 to 7 are filled and slots 8 and 9 are padded with "".
        /// </summary>
        private struttura_sistema_lotto genera_8_numeri(Boolean[] fissi, Int32[] num_fissi, String[] numeri, tipo_rischio rischio, Int32 budget, Boolean[] puntate)
        {
            struttura_sistema_lotto combinazione = new struttura_sistema_lotto()
            {
                combinazione = new String[0],
                estratto = 0,
                ambo = 0,
                terno = 0,
                quaterna = 0,
                cinquina = 0,
                quote_ruota = new vincite(),
                quote_tutte = new vincite()
            };

            String[] generato = new String[10];

            Boolean ok = false;

            Int32 counter = 0;

            do
            {
                if (fissi[0])
                {
                    generato[0] = num_fissi[0].ToString();
                }
                else
                {
                    generato[0] = random_1_numero(numeri);
                }

                if (fissi[1])
                {
                    generato[1] = num_fissi[1].ToString();
                }
                else
                {
                    generato[1] = random_1_numero(numeri);
                }

                if (fissi[2])
                {
                    generato[2] = num_fissi[2].ToString();
                }
                else
                {
                    generato[2] = random_1_numero(numeri);
                }

                generato[3] = random_1_numero(numeri);
                generato[4] = random_1_numero(numeri);
                generato[5] = random_1_numero(numeri);
                generato[6] = random_1_numero(numeri);
                generato[7] = random_1_numero(numeri);
                // Two blank slots. Without the String.Empty test in the repeat check, slot 8 would
                // equal slot 9 and every attempt would be rejected.
                generato[8] = "";
                generato[9] = "";

                Boolean doppi = false;

                for (Int32 i = 0; i < generato.Length; i++)
                {
                    for (Int32 ii = 0; ii < generato.Length; ii++)
                    {
                        // Example: {"3","8","3",...} is rejected because slots 0 and 2 match,
                        // while the two blank slots are ignored.
                        if (i != ii && generato[i] != String.Empty && generato[i] == generato[ii])
                        {
                            doppi = true;
                        }
                    }
                }

                if (doppi == false)
                {
                    ok = true;
                }
                else
                {
                    counter++;

                    if (counter == volte_generatore_singolo)
                    {
                        return combinazione;
                    }
                }
            } while (ok == false);

            // The stored array keeps the padding, so its Length stays 10 even though it holds
            // eight numbers.
            combinazione.combinazione = generato;

            switch (rischio)
            {
                case tipo_rischio.basso:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_basso:
                    combinazione = rischio_medio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio:
                    combinazione = rischio_medio(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_alto:
                    combinazione = rischio_medio_alto(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.alto:
                    combinazione = rischio_alto(combinazione, budget, puntate);
                    return combinazione;
                default:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
            }
        }

        /// <summary>
        /// Seven-number variant. Four random slots (3 to 6) follow the three possibly fixed ones,
        /// and slots 7 to 9 are padded.
        /// </summary>
        private struttura_sistema_lotto genera_7_numeri(Boolean[] fissi, Int32[] num_fissi, String[] numeri, tipo_rischio rischio, Int32 budget, Boolean[] puntate)
        {
            struttura_sistema_lotto combinazione = new struttura_sistema_lotto()
            {
                combinazione = new String[0],
                estratto = 0,
                ambo = 0,
                terno = 0,
                quaterna = 0,
                cinquina = 0,
                quote_ruota = new vincite(),
                quote_tutte = new vincite()
            };

            String[] generato = new String[10];

            Boolean ok = false;

            Int32 counter = 0;

            do
            {
                if (fissi[0])
                {
                    generato[0] = num_fissi[0].ToString();
                }
                else
                {
                    generato[0] = random_1_numero(numeri);
                }

                if (fissi[1])
                {
                    generato[1] = num_fissi[1].ToString();
                }
                else
                {
                    generato[1] = random_1_numero(numeri);
                }

                if (fissi[2])
                {
                    generato[2] = num_fissi[2].ToString();
                }
                else
                {
                    generato[2] = random_1_numero(numeri);
                }

                // When all three fissi flags are set, only these four slots change between
                // attempts. A repeat among them, or with a fixed number, still causes a full
                // redraw.
                generato[3] = random_1_numero(numeri);
                generato[4] = random_1_numero(numeri);
                generato[5] = random_1_numero(numeri);
                generato[6] = random_1_numero(numeri);
                generato[7] = "";
                generato[8] = "";
                generato[9] = "";

                Boolean doppi = false;

                for (Int32 i = 0; i < generato.Length; i++)
                {
                    for (Int32 ii = 0; ii < generato.Length; ii++)
                    {
                        if (i != ii && generato[i] != String.Empty && generato[i] == generato[ii])
                        {
                            doppi = true;
                        }
                    }
                }

                if (doppi == false)
                {
                    ok = true;
                }
                else
                {
                    counter++;

                    if (counter == volte_generatore_singolo)
                    {
                        return combinazione;
                    }
                }
            } while (ok == false);

            // A successful seven-number draw leaves three "" entries at the end of the array.
            combinazione.combinazione = generato;

            switch (rischio)
            {
                case tipo_rischio.basso:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_basso:
                    combinazione = rischio_medio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio:
                    combinazione = rischio_medio(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_alto:
                    combinazione = rischio_medio_alto(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.alto:
                    combinazione = rischio_alto(combinazione, budget, puntate);
                    return combinazione;
                default:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
            }
        }

        /// <summary>
        /// Six-number variant. Slots 0 to 5 are filled and slots 6 to 9 are padded with "".
        /// </summary>
        private struttura_sistema_lotto genera_6_numeri(Boolean[] fissi, Int32[] num_fissi, String[] numeri, tipo_rischio rischio, Int32 budget, Boolean[] puntate)
        {
            struttura_sistema_lotto combinazione = new struttura_sistema_lotto()
            {
                combinazione = new String[0],
                estratto = 0,
                ambo = 0,
                terno = 0,
                quaterna = 0,
                cinquina = 0,
                quote_ruota = new vincite(),
                quote_tutte = new vincite()
            };

            String[] generato = new String[10];

            Boolean ok = false;

            Int32 counter = 0;

            do
            {
                if (fissi[0])
                {
                    generato[0] = num_fissi[0].ToString();
                }
                else
                {
                    generato[0] = random_1_numero(numeri);
                }

                if (fissi[1])
                {
                    generato[1] = num_fissi[1].ToString();
                }
                else
                {
                    generato[1] = random_1_numero(numeri);
                }

                if (fissi[2])
                {
                    generato[2] = num_fissi[2].ToString();
                }
                else
                {
                    generato[2] = random_1_numero(numeri);
                }

                // Three random slots. When no fissi flag is set, all six numbers come from numeri.
                generato[3] = random_1_numero(numeri);
                generato[4] = random_1_numero(numeri);
                generato[5] = random_1_numero(numeri);
                generato[6] = "";
                generato[7] = "";
                generato[8] = "";
                generato[9] = "";

                Boolean doppi = false;

                for (Int32 i = 0; i < generato.Length; i++)
                {
                    for (Int32 ii = 0; ii < generato.Length; ii++)
                    {
                        if (i != ii && generato[i] != String.Empty && generato[i] == generato[ii])
                        {
                            doppi = true;
                        }
                    }
                }

                if (doppi == false)
                {
                    ok = true;
                }
                else
                {
                    counter++;

                    if (counter == volte_generatore_singolo)
                    {
                        return combinazione;
                    }
                }
            } while (ok == false);

            // The array handed to the rischio_* method still has ten slots, four of them blank.
            combinazione.combinazione = generato;

            switch (rischio)
            {
                case tipo_rischio.basso:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_basso:
                    combinazione = rischio_medio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio:
                    combinazione = rischio_medio(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_alto:
                    combinazione = rischio_medio_alto(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.alto:
                    combinazione = rischio_alto(combinazione, budget, puntate);
                    return combinazione;
                default:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
            }
        }

        /// <summary>
        /// Five-number variant. Slots 0 to 4 are filled and slots 5 to 9 are padded with "".
        /// </summary>
        private struttura_sistema_lotto genera_5_numeri(Boolean[] fissi, Int32[] num_fissi, String[] numeri, tipo_rischio rischio, Int32 budget, Boolean[] puntate)
        {
            struttura_sistema_lotto combinazione = new struttura_sistema_lotto()
            {
                combinazione = new String[0],
                estratto = 0,
                ambo = 0,
                terno = 0,
                quaterna = 0,
                cinquina = 0,
                quote_ruota = new vincite(),
                quote_tutte = new vincite()
            };

            String[] generato = new String[10];

            Boolean ok = false;

            Int32 counter = 0;

            do
            {
                if (fissi[0])
                {
                    generato[0] = num_fissi[0].ToString();
                }
                else
                {
                    generato[0] = random_1_numero(numeri);
                }

                if (fissi[1])
                {
                    generato[1] = num_fissi[1].ToString();
                }
                else
                {
                    generato[1] = random_1_numero(numeri);
                }

                if (fissi[2])
                {
                    generato[2] = num_fissi[2].ToString();
                }
                else
                {
                    generato[2] = random_1_numero(numeri);
                }

                // Only two random slots. With three fixed numbers that also occur in numeri, these
                // draws can hit a fixed number and force a retry.
                generato[3] = random_1_numero(numeri);
                generato[4] = random_1_numero(numeri);
                generato[5] = "";
                generato[6] = "";
                generato[7] = "";
                generato[8] = "";
                generato[9] = "";

                Boolean doppi = false;

                for (Int32 i = 0; i < generato.Length; i++)
                {
                    for (Int32 ii = 0; ii < generato.Length; ii++)
                    {
                        if (i != ii && generato[i] != String.Empty && generato[i] == generato[ii])
                        {
                            doppi = true;
                        }
                    }
                }

                if (doppi == false)
                {
                    ok = true;
                }
                else
                {
                    counter++;

                    if (counter == volte_generatore_singolo)
                    {
                        return combinazione;
                    }
                }
            } while (ok == false);

            // The stored combination has five real numbers followed by five blanks.
            combinazione.combinazione = generato;

            switch (rischio)
            {
                case tipo_rischio.basso:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_basso:
                    combinazione = rischio_medio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio:
                    combinazione = rischio_medio(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_alto:
                    combinazione = rischio_medio_alto(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.alto:
                    combinazione = rischio_alto(combinazione, budget, puntate);
                    return combinazione;
                default:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
            }
        }

        /// <summary>
        /// Four-number variant. Up to three fixed numbers plus one random draw in slot 3, with
        /// slots 4 to 9 padded.
        /// </summary>
        private struttura_sistema_lotto genera_4_numeri(Boolean[] fissi, Int32[] num_fissi, String[] numeri, tipo_rischio rischio, Int32 budget, Boolean[] puntate)
        {
            struttura_sistema_lotto combinazione = new struttura_sistema_lotto()
            {
                combinazione = new String[0],
                estratto = 0,
                ambo = 0,
                terno = 0,
                quaterna = 0,
                cinquina = 0,
                quote_ruota = new vincite(),
                quote_tutte = new vincite()
            };

            String[] generato = new String[10];

            Boolean ok = false;

            Int32 counter = 0;

            do
            {
                if (fissi[0])
                {
                    generato[0] = num_fissi[0].ToString();
                }
                else
                {
                    generato[0] = random_1_numero(numeri);
                }

                if (fissi[1])
                {
                    generato[1] = num_fissi[1].ToString();
                }
                else
                {
                    generato[1] = random_1_numero(numeri);
                }

                if (fissi[2])
                {
                    generato[2] = num_fissi[2].ToString();
                }
                else
                {
                    generato[2] = random_1_numero(numeri);
                }

                // The single random slot. With all three fissi flags set, each attempt succeeds
                // only if this draw avoids the fixed numbers. With fixed 5, 12 and 40 and numeri
                // {"5","12","40"}, success is impossible, so after volte_generatore_singolo
                // attempts the blank result is returned.
                generato[3] = random_1_numero(numeri);
                generato[4] = "";
                generato[5] = "";
                generato[6] = "";
                generato[7] = "";
                generato[8] = "";
                generato[9] = "";

                Boolean doppi = false;

                for (Int32 i = 0; i < generato.Length; i++)
                {
                    for (Int32 ii = 0; ii < generato.Length; ii++)
                    {
                        // Blank slots are skipped here too, so six "" entries never count as
                        // repeats.
                        if (i != ii && generato[i] != String.Empty && generato[i] == generato[ii])
                        {
                            doppi = true;
                        }
                    }
                }

                if (doppi == false)
                {
                    ok = true;
                }
                else
                {
                    counter++;

                    if (counter == volte_generatore_singolo)
                    {
                        return combinazione;
                    }
                }
            } while (ok == false);

            // The result holds four real numbers followed by six "" entries.
            combinazione.combinazione = generato;

            switch (rischio)
            {
                case tipo_rischio.basso:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_basso:
                    combinazione = rischio_medio_basso(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio:
                    combinazione = rischio_medio(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.medio_alto:
                    combinazione = rischio_medio_alto(combinazione, budget, puntate);
                    return combinazione;
                case tipo_rischio.alto:
                    combinazione = rischio_alto(combinazione, budget, puntate);
                    return combinazione;
                default:
                    combinazione = rischio_basso(combinazione, budget, puntate);
                    return combinazione;
            }
        }
    }
}
