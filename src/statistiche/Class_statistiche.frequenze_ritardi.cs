/*
 * Reorders the eleven numeri arrays held by a ruote_numeri, bari through nazionale, into
 * descending order of one field: volte in ritorna_numeri_frequenti and uscita_da_ultima_estrazione
 * in ritorna_ritardo_ultima_estrazione. Both methods use the same counting rank. Each entry is
 * compared with every other entry of its own array, and the number it beats plus the number it
 * ties with gives a start slot counted back from index 89. The entry is then copied into the first
 * free slot of a fresh 90-element array, and each ranked array replaces its field in num before
 * num is returned. Two small helpers classify a single number, one into bands of fifteen and one
 * by a threshold of 46.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;

using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System.Net.Http;
using Fragment = Android.Support.V4.App.Fragment;
using Android.Gms.Ads;

namespace sistemi_free.statistiche
{
   internal partial class Class_statistiche
    {
        /// <summary>
        /// Maps a number to a band index in steps of fifteen: 1–15 gives 0, 16–30 gives 1, 31–45
        /// gives 2, 46–60 gives 3 and 61–75 gives 4. Anything that fails every test falls through
        /// to 5, which covers 76 and above but also 0 and negative values. For example, 47 fails
        /// the first three tests, passes 46 &lt;= 47 &lt; 61 and returns 3.
        /// </summary>
        private int analizza_gruppo_numero(int num)
        {
            // Each lower bound equals the previous upper bound, so the ranges never overlap. A
            // boundary value such as 16 fails num < 16 here and is caught by the next test.
            if(num >= 1 && num < 16)
            {
                return 0;
            }
            else if (num >= 16 && num < 31)
            {
                return 1;
            }
            else if (num >= 31 && num < 46)
            {
                return 2;
            }
            else if (num >= 46 && num < 61)
            {
                return 3;
            }
            else if (num >= 61 && num < 76)
            {
                return 4;
            }
            // No upper limit is checked on this path, so 76, 90 and any larger value all return 5,
            // as does anything below 1.
            return 5;
        }
        /// <summary>
        /// Returns true only for values strictly above 46; 46 itself and everything below it,
        /// including 0 and negatives, give false. Over 1–90 this puts 46 values on the false side
        /// (1–46) and 44 on the true side (47–90).
        /// </summary>
        private bool analizza_alto_basso(int num)
        {
            if(num <= 46)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// Ranks each of the eleven arrays of num by volte, largest first, and stores each result
        /// back into the same field. The work per array is quadratic: a full 90-entry array needs
        /// 90 × 89 = 8010 comparisons, so the whole call makes 88,110 across the eleven arrays.
        /// Entries are only read from the input arrays, and their element order is never written.
        /// </summary>
        public ruote_numeri ritorna_numeri_frequenti(ruote_numeri num)
        {
            // The new array starts with default elements, and a slot counts as free while its
            // ultima_estratto is still null. Its length of 90 matches the 89 used as the last
            // index when posizione is computed, so each input array is expected to hold at most 90
            // entries.
            numeri[] numeri_ordinati = new numeri[90];
            // Rank of entry i: conta_meno counts the entries it beats, and conta_uguali counts the other
            // entries it ties with. Comparing against every other entry gives a rank without
            // sorting the input in place.
            for (int i=0; i <num.bari.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.bari.Length; j++)
                {
                    // Skipping i itself keeps an entry from counting as its own tie. Otherwise
                    // conta_uguali would be one too high for every entry.
                    if (i != j)
                    {
                        // Only strictly greater values count here, while equal values go to
                        // conta_uguali below. Each other entry therefore adds to at most one
                        // counter, and their sum ranges from 0 to length − 1.
                        if (num.bari[i].volte > num.bari[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.bari[i].volte == num.bari[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // Higher counts land at lower indexes. The most drawn number, beating 89 others
                // with no ties, gets 89 - 89 = 0. A group of three tied for the fewest draws gets
                // conta_meno 0 and conta_uguali 2, so its range starts at 89 - 2 = 87 and fills slots 87,
                // 88 and 89.
                int posizione = 89 - (conta_meno + conta_uguali);
                // A tied group shares the range posizione..posizione+conta_uguali. Each member
                // takes the first free slot in that range, so members keep their input order. The
                // bound is inclusive because a group of k tied entries needs k slots, and
                // conta_uguali is k - 1.
                for (int z = 0; z <= conta_uguali; z++)
                {
                    // Every input entry must have a non-null ultima_estratto, because that is what
                    // marks its slot as taken for the next member of the same tie.
                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.bari[i];
                        // Stopping at the first free slot keeps one entry from filling the whole
                        // tied range. With distinct values, conta_uguali is 0 and the loop runs
                        // exactly once.
                        break;
                    }
                }
            }
            // The field is reassigned only after the loop, because the loop still reads num.bari;
            // assigning earlier would make it compare against the half-filled output. Slots never
            // written keep default elements: with 80 input entries the top one gets 89 − 79 = 10,
            // so slots 0–9 stay empty and the data sits at the end.
            num.bari = numeri_ordinati;

            // A fresh array is needed for each wheel. Reusing a full bari output would leave every
            // slot looking taken, and no cagliari entry would be placed.
            numeri_ordinati = new numeri[90];
            // cagliari is ranked only against its own entries, so counts from bari or any other
            // array never mix into these positions.
            for (int i = 0; i < num.cagliari.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.cagliari.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.cagliari[i].volte > num.cagliari[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.cagliari[i].volte == num.cagliari[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // Example: a cagliari entry that beats 70 others and ties with 4 starts at 89 − 74
                // = 15, and the five tied entries fill slots 15 to 19 in input order.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.cagliari[i];
                        break;
                    }

                }
            }
            // cagliari now holds its entries in descending volte order, with the highest at index
            // 0.
            num.cagliari = numeri_ordinati;

            // Each pair of firenze entries is compared twice, once from each side. The two
            // comparisons agree, which keeps every member of a tied group pointing at the same
            // start slot.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.firenze.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.firenze.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.firenze[i].volte > num.firenze[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.firenze[i].volte == num.firenze[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // posizione + conta_uguali equals 89 − conta_meno, so the last slot a member can
                // reach never passes 89. An input longer than 90 would instead push posizione
                // below 0 and throw IndexOutOfRangeException.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.firenze[i];
                        break;
                    }

                }
            }
            // The ranked copy replaces firenze, and num no longer refers to the earlier firenze
            // array.
            num.firenze = numeri_ordinati;

            // When every genova entry has the same volte, each has conta_meno 0 and conta_uguali
            // 89. All of them start at slot 0 and fill slots 0 to 89 in exactly their input order.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.genova.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.genova.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.genova[i].volte > num.genova[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.genova[i].volte == num.genova[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // Entries with the fewest volte get the largest posizione values, so they end up
                // at the tail of the genova array.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.genova[i];
                        break;
                    }

                }
            }
            // genova is stored before milano begins; the arrays are handled strictly one after
            // another and share only the numeri_ordinati variable.
            num.genova = numeri_ordinati;


            // Final positions depend only on comparisons. Among milano entries with different
            // volte, the input order has no effect on where they land.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.milano.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.milano.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.milano[i].volte > num.milano[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.milano[i].volte == num.milano[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // Example with distinct values: the milano entry with the third-highest volte
                // beats 87 others, so posizione is 89 − 87 = 2.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.milano[i];
                        break;
                    }

                }
            }
            num.milano = numeri_ordinati;

            // The ranking is stable: among napoli entries with equal volte, the one reached first
            // by i takes the lowest slot of the shared range.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.napoli.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.napoli.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.napoli[i].volte > num.napoli[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.napoli[i].volte == num.napoli[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // With a full 90 entries, conta_meno + conta_uguali equals 89 minus the count of
                // entries with strictly larger volte. posizione is therefore simply that count, so
                // an entry outranked by 5 others starts at slot 5.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.napoli[i];
                        break;
                    }

                }
            }
            num.napoli = numeri_ordinati;

            // numeri_ordinati is rebound to a new array here, and the array just given to napoli
            // is left untouched.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.palermo.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.palermo.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.palermo[i].volte > num.palermo[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.palermo[i].volte == num.palermo[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.palermo[i];
                        break;
                    }

                }
            }
            num.palermo = numeri_ordinati;
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.roma.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.roma.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.roma[i].volte > num.roma[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.roma[i].volte == num.roma[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // Worked tie: three roma entries sharing the top volte each beat the other 87 and
                // tie with 2. That gives posizione 89 − 89 = 0, so they take slots 0, 1 and 2.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.roma[i];
                        break;
                    }

                }
            }
            num.roma = numeri_ordinati;

            // A torino entry tied with no other has conta_uguali 0, so the slot loop checks only
            // posizione itself.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.torino.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.torino.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.torino[i].volte > num.torino[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.torino[i].volte == num.torino[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.torino[i];
                        break;
                    }

                }
            }
            num.torino = numeri_ordinati;
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.venezia.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.venezia.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.venezia[i].volte > num.venezia[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.venezia[i].volte == num.venezia[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {
                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.venezia[i];
                        break;
                    }

                }
            }
            num.venezia = numeri_ordinati;

            // nazionale is the last of the eleven arrays and is ranked the same way as the ten
            // before it.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.nazionale.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.nazionale.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.nazionale[i].volte > num.nazionale[j].volte)
                        {
                            conta_meno++;
                        }
                        if (num.nazionale[i].volte == num.nazionale[j].volte)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.nazionale[i];
                        break;
                    }

                }
            }
            // After this assignment, all eleven fields of num refer to freshly ranked arrays.
            num.nazionale = numeri_ordinati;

            // Returns the same num it received, now carrying the eleven ranked arrays.
            return num;
        }
        /// <summary>
        /// Uses the same counting rank as ritorna_numeri_frequenti but keys on
        /// uscita_da_ultima_estrazione, so the entry with the largest value ends at index 0 and the
        /// smallest at the end. Calling both methods on one num leaves only the ordering of
        /// whichever ran last in its fields.
        /// </summary>
        public ruote_numeri ritorna_ritardo_ultima_estrazione(ruote_numeri num)
        {
            // The free-slot test and the 89-based placement both depend on this fresh 90-slot
            // array starting with default elements.
            numeri[] numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.bari.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.bari.Length; j++)
                {
                    if (i != j)
                    {
                        // Example with three bari entries whose values are 7, 3 and 7. The first 7
                        // beats 1 and ties 1, so posizione is 87 and it takes 87. The 3 gets 89.
                        // The second 7 also starts at 87, finds it taken and takes 88. Slots 0–86
                        // stay default.
                        if (num.bari[i].uscita_da_ultima_estrazione > num.bari[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.bari[i].uscita_da_ultima_estrazione == num.bari[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                // Tied entries share the range posizione..posizione+conta_uguali. Each takes the
                // first slot still free in that range.
                for (int z = 0; z <= conta_uguali; z++)
                {
                    // A slot is taken once it holds an entry with a non-null ultima_estratto, the
                    // same rule the volte sort relies on.
                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.bari[i];
                        break;
                    }
                }
            }
            // Reassigned only after every bari entry is placed, since the loop reads num.bari
            // until its last iteration.
            num.bari = numeri_ordinati;

            // Each array gets its own output array, since an array filled by the bari pass would
            // have no free slot left for cagliari.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.cagliari.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.cagliari.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.cagliari[i].uscita_da_ultima_estrazione > num.cagliari[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.cagliari[i].uscita_da_ultima_estrazione == num.cagliari[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // As with volte, in a 90-entry array posizione equals the number of entries with a
                // strictly larger uscita_da_ultima_estrazione.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.cagliari[i];
                        break;
                    }

                }
            }
            // cagliari now runs from the largest uscita_da_ultima_estrazione at index 0 to the
            // smallest at the end.
            num.cagliari = numeri_ordinati;

            // firenze is ranked on its own values only; a value in another array has no effect on
            // its positions.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.firenze.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.firenze.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.firenze[i].uscita_da_ultima_estrazione > num.firenze[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.firenze[i].uscita_da_ultima_estrazione == num.firenze[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // The slot loop scans at most conta_uguali + 1 slots, the size of the tied group,
                // and stops no later than index 89.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.firenze[i];
                        break;
                    }

                }
            }
            num.firenze = numeri_ordinati;

            // If every genova entry shares one value, all start at posizione 0 and the output
            // keeps the input order unchanged.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.genova.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.genova.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.genova[i].uscita_da_ultima_estrazione > num.genova[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.genova[i].uscita_da_ultima_estrazione == num.genova[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.genova[i];
                        break;
                    }

                }
            }
            num.genova = numeri_ordinati;


            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.milano.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.milano.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.milano[i].uscita_da_ultima_estrazione > num.milano[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.milano[i].uscita_da_ultima_estrazione == num.milano[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // A milano entry that beats 10 others and ties with none starts at 89 − 10 = 79
                // and takes that slot alone.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.milano[i];
                        break;
                    }

                }
            }
            num.milano = numeri_ordinati;

            // Among napoli entries with equal values, the one reached first by i gets the lowest
            // slot of their range.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.napoli.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.napoli.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.napoli[i].uscita_da_ultima_estrazione > num.napoli[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.napoli[i].uscita_da_ultima_estrazione == num.napoli[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.napoli[i];
                        break;
                    }

                }
            }
            num.napoli = numeri_ordinati;

            // A palermo input shorter than 90 leaves its leading output slots as default elements,
            // since every posizione is measured back from 89.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.palermo.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.palermo.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.palermo[i].uscita_da_ultima_estrazione > num.palermo[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.palermo[i].uscita_da_ultima_estrazione == num.palermo[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.palermo[i];
                        break;
                    }

                }
            }
            num.palermo = numeri_ordinati;
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.roma.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.roma.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.roma[i].uscita_da_ultima_estrazione > num.roma[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.roma[i].uscita_da_ultima_estrazione == num.roma[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // Two roma entries sharing the largest value each beat 88 others and tie with 1.
                // That gives 89 − 89 = 0, so they take slots 0 and 1.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.roma[i];
                        break;
                    }

                }
            }
            num.roma = numeri_ordinati;

            // torino uses the same strict greater and equal tests, so each other entry adds to at
            // most one counter.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.torino.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.torino.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.torino[i].uscita_da_ultima_estrazione > num.torino[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.torino[i].uscita_da_ultima_estrazione == num.torino[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.torino[i];
                        break;
                    }

                }
            }
            num.torino = numeri_ordinati;
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.venezia.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.venezia.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.venezia[i].uscita_da_ultima_estrazione > num.venezia[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.venezia[i].uscita_da_ultima_estrazione == num.venezia[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                // posizione stays at 0 or above while venezia holds at most 90 entries, because
                // conta_meno + conta_uguali is at most length − 1.
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {
                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.venezia[i];
                        break;
                    }

                }
            }
            num.venezia = numeri_ordinati;

            // nazionale is the last of the eleven arrays ranked in this method.
            numeri_ordinati = new numeri[90];
            for (int i = 0; i < num.nazionale.Length; i++)
            {
                int conta_meno = 0;
                int conta_uguali = 0;
                for (int j = 0; j < num.nazionale.Length; j++)
                {
                    if (i != j)
                    {
                        if (num.nazionale[i].uscita_da_ultima_estrazione > num.nazionale[j].uscita_da_ultima_estrazione)
                        {
                            conta_meno++;
                        }
                        if (num.nazionale[i].uscita_da_ultima_estrazione == num.nazionale[j].uscita_da_ultima_estrazione)
                        {
                            conta_uguali++;
                        }

                    }
                }
                int posizione = 89 - (conta_meno + conta_uguali);
                for (int z = 0; z <= conta_uguali; z++)
                {

                    if (numeri_ordinati[posizione + z].ultima_estratto == null)
                    {
                        numeri_ordinati[posizione + z] = num.nazionale[i];
                        break;
                    }

                }
            }
            // After this, all eleven fields of num hold arrays ordered by
            // uscita_da_ultima_estrazione.
            num.nazionale = numeri_ordinati;

            // Returns the same num it received.
            return num;
        }
    }
}
