/*
 * Helpers for lotto numbers held as strings. One method turns nine counts into a single check
 * digit, another tests whether a ten-slot combination is already covered by a list of
 * combinations, and two more de-duplicate a list and pair up numbers that differ by one. The rest
 * filter numbers by membership in a chosen lookup table, or report which four- or five-number
 * groups are wholly present. The methods do not call one another, so no call order is needed. The
 * only shared state is the class's table fields, which every method here reads with ordinal string
 * equality and none writes.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {
        /// <summary>
        /// Returns one digit 0..9 derived from the nine num parameters and valore. The sum is plain
        /// int addition with no overflow check, so the inputs are expected to be small counts or
        /// digits.
        /// </summary>
        int divisore_valore_sistema(int valore, int num10,int num9, int num8, int num7, int num6, int num5, int num4, int num3, int num2)
        {
            //calcola la somma dei numeri che caratterizzano quel sistema
           int somma = num10 + num9 + num8 + num7 + num6 + num5 + num4 + num3 + num2;           

           //sottrae il numero precedente per auumentare la perisibilità di lotto
           int provvisorio = somma - valore;
            
            //se il calcolo è negativo lo imposta a 0
            if(provvisorio<0)
            {
                // Clamping to 0 matters for the digit extraction below: a negative value would
                // format with a leading '-', but its last character would still be a digit. With
                // the clamp, any valore above somma returns 0 rather than the last digit of the
                // absolute difference.
                provvisorio = 0;
            }
            //estrae l'ultimo numero
            string numero = provvisorio.ToString();
            // provvisorio is zero or more here, so its ToString text holds only digits and at
            // least one character ("0" for zero). That keeps car[car.Length-1] in range and
            // guarantees it is a digit.
            char[] car = numero.ToCharArray();
            // Keeps only the last decimal digit, so the result is always 0..9. Example: digits
            // summing to 47 with valore 12 gives 35, whose last character is '5', so 5 is
            // returned. This equals (somma - valore) % 10 because provvisorio is already clamped
            // to zero or more.
            char[] est = new char[] { car[car.Length-1]};
            

            // Wrapping the last char in a one-character string lets Convert.ToInt32 parse it as
            // text. Passed the char directly, Convert.ToInt32 would return its character code, so
            // '5' would become 53 instead of 5.
            numero = new string(est);
            // Parsing one digit cannot fail, so every input ends in 0..9. With nine counts summing
            // to 20 and valore 20, provvisorio is 0, the text is "0" and 0 is returned.
            provvisorio = Convert.ToInt32(numero);
           

            //restituisce il numero provvisorio approvato
            return provvisorio;
        }
        /// <summary>
        /// Returns true when some entry of lotto contains all ten strings of comb. Positions of
        /// comb holding "" count as matched for every entry, so a comb of ten empty strings matches
        /// as soon as lotto has one element. An empty lotto returns false, and a comb whose length
        /// is not 10 always returns true.
        /// </summary>
        bool ugualianza_3gen(string[] comb,struttura_sistema_lotto[] lotto)
        {
            //se l'array è diverso da 10 elementi restituisco true per fare andare in fallimento le estrazioni
            if(comb.Length !=10)
            {
                // Returning true here makes any caller treat a malformed combination as a
                // duplicate, so it is rejected rather than accepted.
                return true;
            }
            // One flag per position of comb. The flags are reset after every entry of lotto, so a
            // match must be complete within a single entry and cannot be pieced together from
            // several.
            bool p1=false;
            // p1 to p10 stand for comb[0] to comb[9] in order. Each turns true once its slot is
            // empty or equals some element of the entry being examined.
            bool p2 = false;
            bool p3 = false;
            bool p4 = false;
            bool p5 = false;
            bool p6= false;
            bool p7 = false;
            bool p8 = false;
            bool p9 = false;
            bool p10 = false;     
           // Entries are tried in array order. A null lotto throws NullReferenceException when
           // lotto.Length is read, and an entry whose combinazione is null throws when c.Length is
           // read in the inner loop.
           for(int z=0;z<lotto.Length;z++)
            {
                // combinazione may have any length. Comparison is ordinal string equality, so "5"
                // and "05" are different numbers here.
                string[] c = lotto[z].combinazione;
                // An empty position is treated as matched no matter what this entry holds.
                if (comb[0] == "")
                {
                    // The empty-slot checks sit inside the loop, not before it, because the flags
                    // are cleared after every entry and must be set again for each one.
                    p1 = true;
                }
                // Blanks widen what counts as covered. A comb of nine numbers and one "" matches
                // any entry holding those nine numbers, whatever else that entry contains.
                if (comb[1] == "")
                {
                    p2 = true;
                }
                if (comb[2] == "")
                {
                    p3 = true;
                }
                if (comb[3] == "")
                {
                    p4 = true;
                }
                if (comb[4] == "")
                {
                    p5 = true;
                }
                if (comb[5] == "")
                {
                    p6 = true;
                }
                if (comb[6] == "")
                {
                    p7 = true;
                }
                if (comb[7] == "")
                {
                    p8 = true;
                }
                if (comb[8] == "")
                {
                    p9 = true;
                }
                if (comb[9] == "")
                {
                    p10 = true;
                }
                // Order inside the entry does not matter. A value repeated in comb is satisfied by
                // a single occurrence in c.
                for (int t=0;t<c.Length;t++)
                {
                   
                    // Each element of the entry is tested against all ten slots, so extra numbers
                    // in the entry do no harm. For comb "1".."10" and an entry "1".."12", every
                    // flag ends true and the entry matches. An entry with fewer elements than comb
                    // has distinct non-empty values can never match.
                    if(c[t]==comb[0])
                    {
                        p1 = true;
                    }
                    if (c[t] == comb[1])
                    {
                        p2 = true;
                    }
                    if (c[t] == comb[2])
                    {
                        p3 = true;
                    }
                    if (c[t] == comb[3])
                    {
                        p4 = true;
                    }
                    if (c[t] == comb[4])
                    {
                        p5 = true;
                    }
                    if (c[t] == comb[5])
                    {
                        p6 = true;
                    }
                    if (c[t] == comb[6])
                    {
                        p7 = true;
                    }
                    if (c[t] == comb[7])
                    {
                        p8 = true;
                    }
                    if(c[t]==comb[8])
                    {
                        p9 = true;
                    }
                    if(c[t]==comb[9])
                    {
                        p10 = true;
                    }
                }
                // Stops at the first entry that covers all ten positions. Later entries are not
                // examined.
                if (p1 && p2 && p3 && p4 && p5 && p6 && p7 && p8 && p9 && p10)
                {
                    // A true result means some single entry of lotto already holds every non-empty
                    // value of comb.
                    return true;
                    
                }
                // Clearing every flag before the next entry keeps one entry's partial matches from
                // counting toward the next.
                p1 = false;
                p2 = false;
                p3 = false;
                p4 = false;
                p5 = false;
                p6 = false;
                p7 = false;
                p8 = false;
                p9 = false;
                p10 = false;


            }
            // Reached only when no entry covered all ten slots. The work up to here is ten
            // comparisons for each element of each entry, plus the ten blank checks per entry.
            return false;

        }
        /// <summary>
        /// Returns the distinct values of num, each kept at its first occurrence and in input
        /// order. Empty input returns an empty array. Each new value costs one Array.Resize, so the
        /// work grows quadratically with the input.
        /// </summary>
        string[] array_con_numeri_diversi(string[] num)
        {
            string[] nuovo = new string[0];
            // Example: {"3","7","3","9"} gives {"3","7","9"}. The second "3" finds the first one
            // already in nuovo and is dropped. A null num throws NullReferenceException at
            // num.Length.
            for (int m = 0; m < num.Length; m++)
            {
                bool ugu_m = false;
                // Only values already kept are searched, so each element is checked against the
                // result so far, not against the rest of num. Matching is exact text, so "7" and
                // "07" are both kept. Two null entries count as equal, so only the first survives.
                for (int a2 = 0; a2 < nuovo.Length; a2++)
                {
                    // m indexes num and a2 indexes nuovo, so this comparison is between positions
                    // in two different arrays. Whenever m equals a2, that element of nuovo is
                    // skipped in the duplicate check.
                    if (m != a2)
                    {
                        if (num[m] == nuovo[a2])
                        {
                            ugu_m = true;
                        }
                    }
                }
                // ugu_m is declared inside the outer loop, so each element starts unmatched. It
                // stays false only when no kept value equals num[m].
                if (!ugu_m)
                {
                    Array.Resize(ref nuovo, nuovo.Length + 1);
                    // The kept string is the first occurrence itself. Later equal strings are
                    // skipped, and the one already stored is not replaced.
                    nuovo[nuovo.Length - 1] = num[m];
                }



            }
            
            // The result is a new array. num is only read and is left unchanged.
            return nuovo;
        }
        /// <summary>
        /// For each ordered pair where numeri[i] is exactly one greater than numeri[a], appends the
        /// lower and then the higher value. Example: {"4","5","6"} gives {"4","5","5","6"}, so a
        /// middle number shows up once for each neighbour. Every element must parse as an int, or
        /// Convert.ToInt32 throws FormatException. A null element converts to 0.
        /// </summary>
        string[] estrai_consecutivi(string[] numeri)
        {
            // Empty or single-element input gives an empty array. Both strings are parsed again
            // for every pair of positions, so n numbers cost n squared pairs of conversions.
            string[] consecutivi = new string[0];
            // Example: {"10","9","11"} gives {"9","10","10","11"}. i at "10" pairs with a at "9",
            // then i at "11" pairs with a at "10", so pairs appear in the order of the higher
            // value's position.
            for(int i=0;i<numeri.Length;i++)
            {
                // When a equals i the difference is 0, so a position is never paired with itself.
                for(int a=0;a<numeri.Length;a++)
                {
                    // Both orders are visited, but only the one where i holds the larger value
                    // matches, so each adjacent pair is recorded exactly once for each pair of
                    // positions. Duplicated inputs, such as two "5" strings, multiply the pairs.
                    if(Convert.ToInt32(numeri[i])-Convert.ToInt32(numeri[a])==1)
                    {
                        // Two slots are added at once. The lower value goes into the
                        // second-to-last slot and the higher into the last, which is why each pair
                        // reads lower then higher.
                        Array.Resize(ref consecutivi, consecutivi.Length + 2);
                        // The original strings are stored, not the parsed ints. Convert.ToInt32
                        // accepts surrounding whitespace, so " 5" pairs with "4" and is copied
                        // with its space.
                        consecutivi[consecutivi.Length - 1] = numeri[i];
                        consecutivi[consecutivi.Length - 2] = numeri[a];
                    }
                }
            }
            // The result can repeat values and is not sorted. Passing it through
            // array_con_numeri_diversi leaves each value once, in order of first appearance.
            return consecutivi;
        }
        /// <summary>
        /// Keeps the numbers of numeri that appear in the cadenza table chosen by tipo_cadenza
        /// ("0".."9"), in the order of numeri. Any other key returns an empty array. Matching is
        /// exact string equality, so the format of the strings must match the format of the tables.
        /// A number is appended once per matching table entry, and duplicates in numeri are kept.
        /// </summary>
        string[] estrai_cadenza(string[] numeri, string tipo_cadenza)
        {
            // With no default branch, a null tipo_cadenza also matches no case and returns this
            // empty array. numeri.Length is read only inside a case, so a null numeri with an
            // unknown key returns empty without throwing.
            string[] cadenza = new string[0];
            // Case labels compare ordinally, so "05", " 5" and "5 " do not select table 5. The key
            // must be exactly one digit character.
            switch (tipo_cadenza)
            {
                case "0":
                    // The outer loop walks numeri and the inner loop walks the table. That is why
                    // the result follows numeri's order rather than the table's.
                    for(int i=0;i<numeri.Length;i++)
                    {
                        // n numbers and a table of t entries make n times t comparisons. A null
                        // element of numeri never equals a non-null table value, so it is simply
                        // skipped.
                        for(int i2=0;i2<cadenza0.Length;i2++)
                        {
                            if(numeri[i]==cadenza0[i2])
                            {
                                // Each hit reallocates the array one slot larger, and only the new
                                // last slot is written.
                                Array.Resize(ref cadenza, cadenza.Length+1);
                                cadenza[cadenza.Length-1] = numeri[i];
                            }
                        }
                    }
                    // C# forbids falling from one case into the next, so break ends the case and
                    // each key reads exactly one table.
                    break;
                // Cases "1" to "9" repeat the case "0" loops, changing only the table: cadenza1
                // here, then cadenza2 and so on up to cadenza9.
                case "1":
                    // i and i2 are declared again in each case. They are scoped to their own for
                    // statements, so the repeated names do not clash.
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza1.Length; i2++)
                        {
                            if (numeri[i] == cadenza1[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "2":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza2.Length; i2++)
                        {
                            if (numeri[i] == cadenza2[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "3":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza3.Length; i2++)
                        {
                            if (numeri[i] == cadenza3[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "4":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza4.Length; i2++)
                        {
                            if (numeri[i] == cadenza4[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "5":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza5.Length; i2++)
                        {
                            if (numeri[i] == cadenza5[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "6":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza6.Length; i2++)
                        {
                            if (numeri[i] == cadenza6[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "7":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza7.Length; i2++)
                        {
                            if (numeri[i] == cadenza7[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "8":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza8.Length; i2++)
                        {
                            if (numeri[i] == cadenza8[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "9":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cadenza9.Length; i2++)
                        {
                            if (numeri[i] == cadenza9[i2])
                            {
                                Array.Resize(ref cadenza, cadenza.Length + 1);
                                cadenza[cadenza.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
            }
            // A fresh array is returned even when nothing matched, so the result is never null.
            return cadenza;
        }
        /// <summary>
        /// Same filtering as estrai_cadenza, using the cifra tables. Only keys "1".."8" are
        /// handled, and anything else, "0" and "9" included, returns an empty array.
        /// </summary>
        string[] estrai_cifra(string[] numeri, string tipo_cifra)
        {
            // cifra starts empty and is returned unchanged when no case runs, the same way
            // estrai_cadenza handles unknown keys.
            string[] cifra = new string[0];
            // The key picks one of the eight tables cifra1 to cifra8. Numbers are compared as text
            // and never parsed, so non-numeric strings cause no exception here.
            switch (tipo_cifra)
            {
                case "1":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cifra1.Length; i2++)
                        {
                            if (numeri[i] == cifra1[i2])
                            {
                                Array.Resize(ref cifra, cifra.Length + 1);
                                cifra[cifra.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                // Each case follows case "1", reading only its own table. Supporting another key
                // needs both a new case label and a table for it.
                case "2":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cifra2.Length; i2++)
                        {
                            if (numeri[i] == cifra2[i2])
                            {
                                Array.Resize(ref cifra, cifra.Length + 1);
                                cifra[cifra.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "3":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cifra3.Length; i2++)
                        {
                            if (numeri[i] == cifra3[i2])
                            {
                                Array.Resize(ref cifra, cifra.Length + 1);
                                cifra[cifra.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "4":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cifra4.Length; i2++)
                        {
                            if (numeri[i] == cifra4[i2])
                            {
                                Array.Resize(ref cifra, cifra.Length + 1);
                                cifra[cifra.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "5":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cifra5.Length; i2++)
                        {
                            if (numeri[i] == cifra5[i2])
                            {
                                Array.Resize(ref cifra, cifra.Length + 1);
                                cifra[cifra.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "6":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cifra6.Length; i2++)
                        {
                            if (numeri[i] == cifra6[i2])
                            {
                                Array.Resize(ref cifra, cifra.Length + 1);
                                cifra[cifra.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "7":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cifra7.Length; i2++)
                        {
                            if (numeri[i] == cifra7[i2])
                            {
                                Array.Resize(ref cifra, cifra.Length + 1);
                                cifra[cifra.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "8":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < cifra8.Length; i2++)
                        {
                            if (numeri[i] == cifra8[i2])
                            {
                                Array.Resize(ref cifra, cifra.Length + 1);
                                cifra[cifra.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;

            }
            // Order follows numeri, and a number is kept each time it appears there.
            return cifra;
        }
        /// <summary>
        /// Returns every pentagonale table (1..18) whose five values all appear in numeri, in table
        /// order. The list holds the table arrays themselves, not copies, so changing an element of
        /// the result changes the table. Extra numbers in numeri do not prevent a match.
        /// </summary>
        List<string[]> estrai_pentagonali(string[] numeri)
        {
            
            // The list starts empty and each table can be added at most once, so the result holds
            // between 0 and 18 arrays.
            List<string[]> pentagonali = new List<string[]>();
            // Each table is indexed into a five-slot flag array, so every pentagonale table must
            // have exactly five elements. A longer table throws IndexOutOfRangeException, and a
            // shorter one can never match.
            bool[] ugu = new bool[5];
            // numeri is scanned first and the table second, so the numbers can come in any order.
            // A table {a,b,c,d,e} matches numeri {e,x,c,a,d,b}.
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale1.Length; i2++)
                {
                    if (pentagonale1[i2] == numeri[i])
                    {
                        // ugu[i2] records which table position was hit, not which number of
                        // numeri. A number repeated in numeri just sets the same flag again.
                        ugu[i2] = true;
                    }
                }
            }
            // All five flags are required. Four hits out of five add nothing.
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale1);
            }
            // A fresh flag array for each table, so one table's hits cannot carry over into the
            // next check.
            ugu = new bool[5];
            // The same scan for pentagonale2. The only thing carried from block to block is the
            // pentagonali list, which only grows.
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale2.Length; i2++)
                {
                    if (pentagonale2[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale2);
            }
            // The reset-scan-test block repeats for pentagonale3 through pentagonale18. Each block
            // rescans numeri from the start, so one number can help complete several tables.
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale3.Length; i2++)
                {
                    if (pentagonale3[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale3);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale4.Length; i2++)
                {
                    if (pentagonale4[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale4);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale5.Length; i2++)
                {
                    if (pentagonale5[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale5);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale6.Length; i2++)
                {
                    if (pentagonale6[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale6);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale7.Length; i2++)
                {
                    if (pentagonale7[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale7);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale8.Length; i2++)
                {
                    if (pentagonale8[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale8);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale9.Length; i2++)
                {
                    if (pentagonale9[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale9);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale10.Length; i2++)
                {
                    if (pentagonale10[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale10);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale11.Length; i2++)
                {
                    if (pentagonale11[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale11);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale12.Length; i2++)
                {
                    if (pentagonale12[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale12);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale13.Length; i2++)
                {
                    if (pentagonale13[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale13);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale14.Length; i2++)
                {
                    if (pentagonale14[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale14);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale15.Length; i2++)
                {
                    if (pentagonale15[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale15);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale16.Length; i2++)
                {
                    if (pentagonale16[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale16);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale17.Length; i2++)
                {
                    if (pentagonale17[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale17);
            }
            ugu = new bool[5];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < pentagonale18.Length; i2++)
                {
                    if (pentagonale18[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3] && ugu[4])
            {
                pentagonali.Add(pentagonale18);
            }
            // An empty numeri leaves every flag false and returns an empty list. A null numeri
            // throws NullReferenceException at the first numeri.Length.
            return pentagonali;
        }
        /// <summary>
        /// Same filtering as estrai_cadenza, using the decima tables. Only keys "0".."8" are
        /// handled, and anything else returns an empty array.
        /// </summary>
        string[] estrai_decima(string[] numeri, string tipo_decima)
        {
            // Works like estrai_cadenza, but the key range stops at "8". "9" gives an empty result
            // here, while in estrai_cadenza it selects a table.
            string[] decima = new string[0];
            switch (tipo_decima)
            {
                // Each case reads one table, decima0 for "0" up to decima8 for "8", with the same
                // nested loops as in the other extractors.
                case "0":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima0.Length; i2++)
                        {
                            if (numeri[i] == decima0[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "1":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima1.Length; i2++)
                        {
                            if (numeri[i] == decima1[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "2":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima2.Length; i2++)
                        {
                            if (numeri[i] == decima2[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "3":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima3.Length; i2++)
                        {
                            if (numeri[i] == decima3[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "4":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima4.Length; i2++)
                        {
                            if (numeri[i] == decima4[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "5":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima5.Length; i2++)
                        {
                            if (numeri[i] == decima5[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "6":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima6.Length; i2++)
                        {
                            if (numeri[i] == decima6[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "7":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima7.Length; i2++)
                        {
                            if (numeri[i] == decima7[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "8":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < decima8.Length; i2++)
                        {
                            if (numeri[i] == decima8[i2])
                            {
                                Array.Resize(ref decima, decima.Length + 1);
                                decima[decima.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
            }
            // The result follows numeri's order and is new on every call, even when empty.
            return decima;
        }
        /// <summary>
        /// Same filtering as estrai_cadenza, using the figura tables. Keys "1".."9" are handled,
        /// and anything else, "0" included, returns an empty array.
        /// </summary>
        string[] estrai_figura(string[] numeri, string tipo_figura)
        {
            // figura starts empty. Each key names its table directly, figura1 for "1" up to
            // figura9 for "9".
            string[] figura = new string[0];
            // The key range is one higher than estrai_decima's, so "0" selects nothing here, while
            // in estrai_decima it reads decima0.
            switch (tipo_figura)
            {
                case "1":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura1.Length; i2++)
                        {
                            if (numeri[i] == figura1[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "2":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura2.Length; i2++)
                        {
                            if (numeri[i] == figura2[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "3":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura3.Length; i2++)
                        {
                            if (numeri[i] == figura3[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "4":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura4.Length; i2++)
                        {
                            if (numeri[i] == figura4[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "5":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura5.Length; i2++)
                        {
                            if (numeri[i] == figura5[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "6":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura6.Length; i2++)
                        {
                            if (numeri[i] == figura6[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "7":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura7.Length; i2++)
                        {
                            if (numeri[i] == figura7[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "8":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura8.Length; i2++)
                        {
                            if (numeri[i] == figura8[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
                case "9":
                    for (int i = 0; i < numeri.Length; i++)
                    {
                        for (int i2 = 0; i2 < figura9.Length; i2++)
                        {
                            if (numeri[i] == figura9[i2])
                            {
                                Array.Resize(ref figura, figura.Length + 1);
                                figura[figura.Length - 1] = numeri[i];
                            }
                        }
                    }
                    break;
            }
            // An unknown key returns the empty array without reading numeri, so a null numeri
            // throws only when a case actually runs.
            return figura;
        }
        /// <summary>
        /// Keeps the numbers of numeri found in gemelli0, in input order. Duplicates in numeri are
        /// kept, and empty input returns an empty array.
        /// </summary>
        string[] estrai_gemelli(string[] numeri)
        {
            // There is no key: gemelli0 is always used, the same table funz_escludi_gemelli drops
            // from its input. If gemelli0 holds no repeated values, every number of numeri lands
            // in exactly one of the two results.
            string[] gemelli = new string[0];

            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < gemelli0.Length; i2++)
                {
                    if (numeri[i] == gemelli0[i2])
                    {
                        Array.Resize(ref gemelli, gemelli.Length + 1);
                        gemelli[gemelli.Length - 1] = numeri[i];
                    }
                }
            }
            // The returned array is new. Neither numeri nor gemelli0 is changed.
            return gemelli;
        }
        /// <summary>
        /// Keeps the numbers of numeri found in numeretti0, in input order. The matching rules are
        /// the same as in estrai_gemelli.
        /// </summary>
        string[] estrai_numeretti(string[] numeri)
        {
            // Only numeretti0 is ever read, and nothing is parsed, so any strings are accepted and
            // simply compared.
            string[] numeretti = new string[0];

            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < numeretti0.Length; i2++)
                {
                    if (numeri[i] == numeretti0[i2])
                    {
                        Array.Resize(ref numeretti, numeretti.Length + 1);
                        numeretti[numeretti.Length - 1] = numeri[i];
                    }
                }
            }
            // Empty when numeri is empty or none of its numbers appears in numeretti0.
            return numeretti;
        }
        /// <summary>
        /// Returns every quaterne_radicali table (1..8) whose four values all appear in numeri, in
        /// table order, as references to the tables themselves. Each table must have exactly four
        /// elements, because the flag array has four slots.
        /// </summary>
        List<string[]> estrai_quaterne_radicali(string[] numeri)
        {

            // The result holds at most eight tables, each at most once, in the order
            // quaterne_radicali1 to quaterne_radicali8.
            List<string[]> quaterne = new List<string[]>();
            // One flag per table position. A hit on slot i2 sets ugu[i2], so a number that appears
            // twice in numeri does not count as two hits.
            bool[] ugu = new bool[4];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < quaterne_radicali1.Length; i2++)
                {
                    if (quaterne_radicali1[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            // Three hits out of four are not enough. For a table {w,x,y,z} and numeri holding only
            // w, x and y, ugu[3] stays false and the table is skipped.
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3])
            {
                quaterne.Add(quaterne_radicali1);
            }
            // The flags are reset before each table, so only a complete four-of-four match adds
            // that table to the result.
            ugu = new bool[4];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < quaterne_radicali2.Length; i2++)
                {
                    if (quaterne_radicali2[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3])
            {
                quaterne.Add(quaterne_radicali2);
            }
            // The remaining blocks repeat this pattern for tables 3 to 8. Each block rescans
            // numeri from the start, so one number can count toward several tables.
            ugu = new bool[4];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < quaterne_radicali3.Length; i2++)
                {
                    if (quaterne_radicali3[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3])
            {
                quaterne.Add(quaterne_radicali3);
            }
            ugu = new bool[4];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < quaterne_radicali4.Length; i2++)
                {
                    if (quaterne_radicali4[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3])
            {
                quaterne.Add(quaterne_radicali4);
            }
            ugu = new bool[4];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < quaterne_radicali5.Length; i2++)
                {
                    if (quaterne_radicali5[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3])
            {
                quaterne.Add(quaterne_radicali5);
            }
            ugu = new bool[4];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < quaterne_radicali6.Length; i2++)
                {
                    if (quaterne_radicali6[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3])
            {
                quaterne.Add(quaterne_radicali6);
            }
            ugu = new bool[4];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < quaterne_radicali7.Length; i2++)
                {
                    if (quaterne_radicali7[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3])
            {
                quaterne.Add(quaterne_radicali7);
            }
            ugu = new bool[4];
            for (int i = 0; i < numeri.Length; i++)
            {
                for (int i2 = 0; i2 < quaterne_radicali8.Length; i2++)
                {
                    if (quaterne_radicali8[i2] == numeri[i])
                    {
                        ugu[i2] = true;
                    }
                }
            }
            if (ugu[0] && ugu[1] && ugu[2] && ugu[3])
            {
                quaterne.Add(quaterne_radicali8);
            }
            // The list holds the tables themselves, so changing an element of a returned array
            // also changes what later calls of this method compare against.
            return quaterne;
        }
        
    }
}
