/*
 * Filters numbers held as decimal text, and combinations of ten text slots, into new arrays that
 * keep only the entries passing a test. Each method walks its input in order and copies each
 * survivor into a result grown one slot at a time. The output therefore keeps input order, is
 * never longer than the input, and is empty when nothing passes or the input is empty. Number
 * filters parse each entry with Convert.ToInt32 to test parity or a range, or compare the text
 * against the gemelli0 or zerati0 arrays. Combination filters total the first ten slots of each
 * combinazione through ritorna_numero and keep a combination by comparing that total with a limit
 * or a window.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;

namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {
        /// <summary>
        /// Keeps only the odd values. Non-numeric text makes Convert.ToInt32 throw a
        /// FormatException, so the whole call fails rather than skipping that entry.
        /// </summary>
        private string[] funz_escludi_pari(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                // A nonzero remainder means odd, including negative odd values, whose remainder is
                // -1. For example, "7" is kept and "8" is dropped.
                if ((System.Convert.ToInt32(numeri[a]) % 2) != 0)
                {
                    // Growing by exactly one before each write keeps the result length equal to
                    // the count of kept entries, so no trailing empty slots are returned.
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Mirror of funz_escludi_pari: keeps only the even values, with the same parsing and
        /// ordering behaviour.
        /// </summary>
        private string[] funz_escludi_dispari(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                if ((System.Convert.ToInt32(numeri[a]) % 2) == 0)
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Keeps values strictly above 10, so 10 itself is dropped and 11 is kept; 0 and negative
        /// values are dropped too.
        /// </summary>
        private string[] funz_escludi_1_10(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                if ((System.Convert.ToInt32(numeri[a]) > 10))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Keeps values strictly above 20: "20" is dropped and "21" is kept.
        /// </summary>
        private string[] funz_escludi_1_20(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                if ((System.Convert.ToInt32(numeri[a]) > 20))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Keeps values strictly above 30: "30" is dropped and "31" is kept.
        /// </summary>
        private string[] funz_escludi_1_30(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                if ((System.Convert.ToInt32(numeri[a]) > 30))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Drops the closed band 40..50: "40" and "50" are both removed, while "39" and "51"
        /// survive.
        /// </summary>
        private string[] funz_escludi_40_50(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                // The string is parsed up to twice here; a value below 40 short-circuits the
                // second parse.
                if (((System.Convert.ToInt32(numeri[a]) < 40) 
                            || (System.Convert.ToInt32(numeri[a]) > 50)))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        private string[] funz_escludi_40_60(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                // Keeps numbers outside 40..60 inclusive.
                if (((System.Convert.ToInt32(numeri[a]) < 40) 
                            || (System.Convert.ToInt32(numeri[a]) > 60)))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Keeps values below 81, so anything from 81 upward is dropped, not only 81..90.
        /// </summary>
        private string[] funz_escludi_81_90(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                if ((System.Convert.ToInt32(numeri[a]) < 81))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Keeps values below 71; for example, "70" survives and "71" or "95" is dropped.
        /// </summary>
        private string[] funz_escludi_71_90(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                if ((System.Convert.ToInt32(numeri[a]) < 71))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Keeps values below 61; "60" survives and "61" is dropped.
        /// </summary>
        private string[] funz_escludi_61_90(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                if ((System.Convert.ToInt32(numeri[a]) < 61))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Drops every entry whose text also appears in gemelli0 and keeps the rest. The comparison
        /// is on the text rather than the parsed value, so "5" and "05" count as different entries.
        /// </summary>
        private string[] funz_escludi_gemelli(string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                bool deve_uscire = false;
                // The scan does not stop at the first match; a later match only sets the flag
                // again, so the outcome is the same either way.
                for (int b = 0; (b <= (gemelli0.Length - 1)); b = (b + 1))
                {
                    if ((numeri[a] == gemelli0[b]))
                    {
                        deve_uscire = true;
                    }
                }
                if ((deve_uscire == false))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Same text-match removal as funz_escludi_gemelli, but against zerati0.
        /// </summary>
        private string[] funz_escludi_zerati (string[] numeri)
        {
            string[] array_finale = new string[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                bool deve_uscire = false;
                for (int b = 0; (b <= (zerati0.Length - 1)); b = (b + 1))
                {
                    if ((numeri[a] == zerati0[b]))
                    {
                        deve_uscire = true;
                    }
                }
                if ((deve_uscire == false))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Keeps combinations whose slot total is at least somma. For example, with somma 400 a
        /// total of 400 is kept and 399 is dropped.
        /// </summary>
        private struttura_sistema_lotto[] funz_escludi_somma_minore (struttura_sistema_lotto[] numeri, int somma)
        {
            struttura_sistema_lotto[] array_finale = new struttura_sistema_lotto[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                string[] combo = numeri[a].combinazione;
                // Only slots 0..9 are added, so each combinazione needs at least ten entries or
                // the indexing throws; slots past index 9 are ignored. Empty slots add 0 through
                // ritorna_numero.
                int somma2 = (ritorna_numero(combo[0]) 
                            + (ritorna_numero(combo[1]) 
                            + (ritorna_numero(combo[2]) 
                            + (ritorna_numero(combo[3]) 
                            + (ritorna_numero(combo[4]) 
                            + (ritorna_numero(combo[5]) 
                            + (ritorna_numero(combo[6]) 
                            + (ritorna_numero(combo[7]) 
                            + (ritorna_numero(combo[8]) + ritorna_numero(combo[9]))))))))));
                // The comparison is inclusive, so a total equal to somma passes.
                if ((somma2 >= somma))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Keeps combinations whose slot total is at most somma, inclusive. For example, with somma
        /// 500 a total of 500 is kept and 501 is dropped.
        /// </summary>
        private struttura_sistema_lotto[] funz_escludi_somma_maggiore (struttura_sistema_lotto[] numeri, int somma)
        {
            struttura_sistema_lotto[] array_finale = new struttura_sistema_lotto[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                string[] combo = numeri[a].combinazione;
                int somma2 = (ritorna_numero(combo[0]) 
                            + (ritorna_numero(combo[1]) 
                            + (ritorna_numero(combo[2]) 
                            + (ritorna_numero(combo[3]) 
                            + (ritorna_numero(combo[4]) 
                            + (ritorna_numero(combo[5]) 
                            + (ritorna_numero(combo[6]) 
                            + (ritorna_numero(combo[7]) 
                            + (ritorna_numero(combo[8]) + ritorna_numero(combo[9]))))))))));
                // Because both bounds are inclusive, running this filter and
                // funz_escludi_somma_minore with the same somma leaves only totals exactly equal
                // to somma.
                if ((somma2 <= somma))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Drops combinations whose total lies in the closed window somma - scarto .. somma +
        /// scarto. With somma 450 and scarto 10, totals 440 through 460 go and 439 or 461 stay;
        /// with scarto 0 only 450 goes. A negative scarto makes the test true for every total, so
        /// nothing is dropped.
        /// </summary>
        private struttura_sistema_lotto[] funz_escludi_somma_uguali (struttura_sistema_lotto[] numeri, int somma, int scarto)
        {
            struttura_sistema_lotto[] array_finale = new struttura_sistema_lotto[0];
            for (int a = 0; (a <= (numeri.Length - 1)); a = (a + 1))
            {
                string[] combo = numeri[a].combinazione;
                int somma2 = (ritorna_numero(combo[0]) 
                            + (ritorna_numero(combo[1]) 
                            + (ritorna_numero(combo[2]) 
                            + (ritorna_numero(combo[3]) 
                            + (ritorna_numero(combo[4]) 
                            + (ritorna_numero(combo[5]) 
                            + (ritorna_numero(combo[6]) 
                            + (ritorna_numero(combo[7]) 
                            + (ritorna_numero(combo[8]) + ritorna_numero(combo[9]))))))))));
                // sums within somma +/- scarto are the excluded ones
                if (((somma2 < (somma - scarto)) 
                            || (somma2 > (somma + scarto))))
                {
                    System.Array.Resize(ref array_finale, (array_finale.Length + 1));
                    array_finale[(array_finale.Length - 1)] = numeri[a];
                }
            }
            return array_finale;
        }


        /// <summary>
        /// Converts one slot's text to an int so that blank slots count as 0 in the totals above,
        /// where Convert.ToInt32 alone would throw on empty text.
        /// </summary>
        private int ritorna_numero (string text)
        {
            // Only the exact empty string is special-cased; whitespace or other non-numeric text
            // still reaches Convert.ToInt32 and throws a FormatException.
            if ((text == ""))
            {
                return 0;
            }
            else
            {
                return System.Convert.ToInt32(text);
            }
        }

    }
}
