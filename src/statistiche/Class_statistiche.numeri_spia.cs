/*
 * Sorts the spy-number lists (numeri_spia) held in every entry of the eleven wheel arrays of a
 * ruote_numeri: bari, cagliari, firenze, genova, milano, napoli, palermo, roma, torino, venezia
 * and nazionale. Each list is ordered by its volte value, from highest to lowest. The sort counts,
 * for each element, how many other elements it beats or ties, and writes it straight into its
 * final slot of a 90-slot array. Each entry's list is then replaced by a new list of exactly 90
 * items. The wheels are handled one after another with identical code, and each entry is sorted
 * independently of every other.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;

namespace sistemi_free.statistiche
{
    partial class Class_statistiche
    {
        /// <summary>
        /// Changes the wheel arrays inside num and then returns num. Because arrays are reference
        /// types, a caller holding the same arrays sees the new lists even without using the return
        /// value. Each list is sorted in O(n²) time by pairwise comparison. A list may hold at most
        /// 90 elements, since the output always has 90 slots. A null wheel array or a null list
        /// inside an entry throws when its Length or Count is read.
        /// </summary>
        public ruote_numeri ritorna_numeri_spia(ruote_numeri num) {
            numeri_spia[] fill = new numeri_spia[90];

            for (int ww = 0; ww < fill.Length; ww++)
            {
                // A volte of -1 marks a slot as still free. The placement loop further down treats
                // any slot holding -1 as empty. Slots that no element fills keep -1 in the final
                // list.
                fill[ww].volte = -1;
            }

            // Each entry of bari carries its own list, and that list is ranked on its own. Nothing
            // carries over between entries except the reused variables.
            for (int r = 0; r < num.bari.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                // ritorno keeps a reference to the entry's current list while the result is built
                // in fill. The entry only receives a different list after every element has been
                // placed.
                System.Collections.Generic.List<numeri_spia> ritorno = num.bari[r].numeri_spia;

                // A new array is needed for every entry. Otherwise the slots filled for the
                // previous entry would look occupied, and elements would be pushed into the wrong
                // positions.
                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                // For each element t, the inner loop computes its rank directly instead of
                // swapping elements. count_meno is the number of other elements with a strictly
                // smaller volte. count_ugual is the number of other elements with an equal volte.
                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        // An element is never compared with itself. Otherwise it would count as
                        // its own tie, and the tie group would be one slot too large.
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    // The element is placed near the end of the array, after every slot reserved
                    // for larger or equal values. With n distinct values, the largest has
                    // count_meno = n-1 and lands at 90-n, while the smallest has count_meno = 0
                    // and lands at 89. For example, volte values [3, 5, 3] give 5 at index 87 and
                    // the two 3s at 88 and 89.
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    // Elements that tie share a block of count_ugual+1 slots starting at
                    // pos_inserimento. Each tied element takes the first free slot in that block.
                    // In the [3, 5, 3] example, both 3s compute pos_inserimento 88: the first
                    // takes slot 88, and the second finds 88 used and takes 89.
                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            // The loop stops after the first free slot. Without this, one element
                            // would be copied into every remaining free slot of its tie block, and
                            // the elements tied with it would find no room.
                            break;
                        }
                    }

                }

                // A new list replaces the old one rather than clearing it, so ritorno and any
                // other holder of the old list keep the original order.
                num.bari[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                // All 90 slots are copied, including the unfilled leading ones whose volte is
                // still -1. After the call, a list of n elements therefore starts with 90-n
                // placeholder items, followed by the real elements in descending volte order.
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.bari[r].numeri_spia.Add(fill[fi]);
                }
            }

            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            // cagliari goes through the same ranking. A list with more than 90 distinct volte
            // values would give its largest element a negative pos_inserimento, and the array
            // access would throw IndexOutOfRangeException.
            for (int r = 0; r < num.cagliari.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.cagliari[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    // With four elements whose volte values are all 7, each has count_meno 0 and
                    // count_ugual 3, so pos_inserimento is 86 for all four. They end up in slots
                    // 86, 87, 88 and 89, in the order they had in the input list.
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                num.cagliari[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.cagliari[r].numeri_spia.Add(fill[fi]);
                }
            }

            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            for (int r = 0; r < num.firenze.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                // The firenze entries are reordered exactly like the bari entries. The result
                // depends only on the volte values and the original positions of the elements.
                System.Collections.Generic.List<numeri_spia> ritorno = num.firenze[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    // The sum count_meno + count_ugual counts every other element that is not
                    // strictly larger. Subtracting it from 89 leaves exactly one slot per larger
                    // element before this element's block begins.
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            // Elements are copied into the slot, so the new list holds copies of
                            // the entries read from ritorno.
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                num.firenze[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.firenze[r].numeri_spia.Add(fill[fi]);
                }
            }

            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            for (int r = 0; r < num.genova.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.genova[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    // When a genova list holds 90 distinct volte values, the positions run from 0
                    // to 89 and no placeholder slot remains.
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                num.genova[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.genova[r].numeri_spia.Add(fill[fi]);
                }
            }

            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            for (int r = 0; r < num.milano.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.milano[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    // The loop bound count_ugual gives a group of k tied elements exactly k
                    // candidate slots. So the last element of the group always finds one free slot
                    // left.
                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                num.milano[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.milano[r].numeri_spia.Add(fill[fi]);
                }
            }

            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            for (int r = 0; r < num.napoli.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.napoli[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    // Ties are resolved by scanning forward from pos_inserimento. The element that
                    // appears first in the napoli list therefore takes the lower index, so equal
                    // values stay in their input order.
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                num.napoli[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.napoli[r].numeri_spia.Add(fill[fi]);
                }
            }

            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            for (int r = 0; r < num.palermo.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.palermo[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    // Larger volte values end at lower indexes, so reading the resulting palermo
                    // list from the front gives the placeholders first and then the highest
                    // counts.
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                num.palermo[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.palermo[r].numeri_spia.Add(fill[fi]);
                }
            }

            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            for (int r = 0; r < num.roma.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.roma[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                // An empty roma list skips this loop entirely. Its entry then receives 90 items
                // whose volte is -1 and whose other fields hold their default values.
                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                num.roma[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.roma[r].numeri_spia.Add(fill[fi]);
                }
            }

            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }


            //torino
            for (int r = 0; r < num.torino.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.torino[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                // The torino entry receives the sorted list only after all of its elements have
                // been placed, so the loop above only ever reads the old list.
                num.torino[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.torino[r].numeri_spia.Add(fill[fi]);
                }
            }

            //venezia
            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            for (int r = 0; r < num.venezia.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.venezia[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    // pos_inserimento + count_ugual equals 89 - count_meno, which is never above
                    // 89. The tie loop therefore never runs past the end of fill, even for the
                    // smallest value in the list.
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                num.venezia[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.venezia[r].numeri_spia.Add(fill[fi]);
                }
            }

            //nazionale
            fill = new numeri_spia[90];
            for (int ww = 0; ww < fill.Length; ww++)
            {
                fill[ww].volte = -1;
            }

            for (int r = 0; r < num.nazionale.Length; r++)
            {
                int count_meno = 0;
                int count_ugual = 0;

                System.Collections.Generic.List<numeri_spia> ritorno = num.nazionale[r].numeri_spia;

                fill = new numeri_spia[90];
                for (int ww = 0; ww < fill.Length; ww++)
                {
                    fill[ww].volte = -1;
                }

                for (int t = 0; t < ritorno.Count; t++)
                {
                    count_meno = 0;
                    count_ugual = 0;
                    for (int z = 0; z < ritorno.Count; z++)
                    {
                        if (t != z)
                        {
                            if (ritorno[t].volte > ritorno[z].volte)
                            {
                                count_meno++;
                            }
                            if (ritorno[t].volte == ritorno[z].volte)
                            {
                                count_ugual++;
                            }
                        }
                    }
                    // nazionale uses the same slot formula as the ten wheels above it. For the
                    // volte values [2, 9, 4], 9 goes to 87, 4 to 88 and 2 to 89.
                    int pos_inserimento = 89 - (count_meno + count_ugual);

                    for (int f = 0; f <= count_ugual; f++)
                    {
                        if (fill[pos_inserimento + f].volte == -1)
                        {
                            fill[pos_inserimento + f] = ritorno[t];
                            break;
                        }
                    }

                }

                // This is the last wheel handled. Once this loop ends, every entry of all eleven
                // arrays holds a 90-item list.
                num.nazionale[r].numeri_spia = new System.Collections.Generic.List<numeri_spia>();
                for (int fi = 0; fi < fill.Length; fi++)
                {
                    num.nazionale[r].numeri_spia.Add(fill[fi]);
                }
            }
            // num is returned with its wheel arrays already changed in place. A caller may use
            // either the return value or its own reference to the same arrays.
            return num;
        }
    }
}
