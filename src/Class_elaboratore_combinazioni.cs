/*
 * Generates lotto tickets from five groups of numbers and stores them in the shared
 * MainActivity.SISTEMA_GLOBALE. elabora resets that shared state, records the system type and the
 * concatenated numbers, then elaboratore_int picks one of four level strategies by livello. Each
 * strategy turns the euro amount into a count of 10-, 9-, 8- or 5-number tickets with a per-ticket
 * stake and calls a ticket builder for each. A builder draws a combination, redraws while
 * ugualianza rejects it, splits the stake over bet types through a rischio method, attaches the
 * results of calcola_vincite and calcola_vincite_tutte, and appends the ticket to the global list.
 * Since ugualianza reads the same list the builders append to, elabora must reset it before any
 * builder runs; divisore_numeri and divisore_gruppi cut a number list into five equal groups and
 * stand apart from that flow.
 */
using Android.Content;
using Android.OS;
using System;
using System.Collections.Generic;

namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {
        /// <summary>
        /// Resets the shared system, records its type and full number list, then generates tickets.
        /// It returns false only when generation throws, because elaboratore_int returns true for
        /// every livello value, even when a level method stops early.
        /// </summary>
        public bool elabora(Class_operazioni.enum_sistemi tipo_sistema,int costo,int rischio,int livello, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            Class_operazioni op = new Class_operazioni();
            // A fresh list on each call means the duplicate check in ugualianza compares only
            // against tickets produced during this run. It must come before any generation, since
            // every builder appends to this list.
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni = new List<struttura_sistema_lotto>();
           MainActivity.SISTEMA_GLOBALE.tipo_sistema_testo = op.ritorna_tipo_sistema_testo(tipo_sistema);
            MainActivity.SISTEMA_GLOBALE.tipo_sistema = tipo_sistema;
            // These assignments sit outside the try block, so a null group array makes
            // inserisci_numeri throw out of elabora instead of producing false.
            MainActivity.SISTEMA_GLOBALE.numeri = inserisci_numeri(a, b, c, d, e);
            try
            {
                // costo is passed into the euro parameter; the argument order matches
                // elaboratore_int's signature of rischio, euro, livello.
                return elaboratore_int(rischio,costo, livello, a, b, c, d, e);
            }
            catch (Exception er)
            {
                // Any exception during generation becomes false, but tickets appended before the
                // exception stay in SISTEMA_GLOBALE.lista_combinazioni, because nothing clears the
                // list here.
                return false;

            }
        }
        /// <summary>
        /// Splits a comma-separated string into five equal groups of consecutive items, with the
        /// group size chosen by tipo: 3 for both 15 variants, 4, 5 and 6 for the 20, 25 and 30
        /// variants, and 7, 8 and 9 for the personalized 35, 40 and 45. Any other tipo, including a
        /// plain "sistema 35", returns null. Extra items past the needed count are ignored; too few
        /// items throw IndexOutOfRangeException.
        /// </summary>
        public List<string[]> divisore_numeri(string numer, string tipo)
        {
            List<string[]> lista = new List<string[]>();
            // These empty arrays are only initial values; every matching case overwrites all five
            // before adding them, and a non-matching tipo returns null without using them.
            string[] a1 = new string[0];
            string[] a2 = new string[0];
            string[] a3 = new string[0];
            string[] a4 = new string[0];
            string[] a5 = new string[0];
            // Split does not trim, so "1, 2" yields "1" and " 2", and a trailing comma adds an
            // empty item that still takes up a position.
            string[] a_ = numer.Split(',');

            // The string switch is exact and case-sensitive, so "Sistema 15" or a trailing space
            // falls through to the null return.
            switch (tipo)
            {
                // Example: "1,2,3,...,15" gives {1,2,3}, {4,5,6}, {7,8,9}, {10,11,12}, {13,14,15}.
                case "sistema 15":
                    a1 = new string[] { a_[0], a_[1], a_[2] };

                    a2 = new string[] { a_[3], a_[4], a_[5] };
                    a3 = new string[] { a_[6], a_[7], a_[8] };
                    a4 = new string[] { a_[9], a_[10], a_[11] };
                    a5 = new string[] { a_[12], a_[13], a_[14] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);

                    return lista;
                // Slices exactly like the plain 15 case.
                case "sistema personalizzato 15":

                    a1 = new string[] { a_[0], a_[1], a_[2] };

                    a2 = new string[] { a_[3], a_[4], a_[5] };
                    a3 = new string[] { a_[6], a_[7], a_[8] };
                    a4 = new string[] { a_[9], a_[10], a_[11] };
                    a5 = new string[] { a_[12], a_[13], a_[14] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);

                    return lista;
                // Group k, counting from zero, holds items 4k to 4k+3, so the input needs at least
                // 20 items and the last group is a_[16] to a_[19].
                case "sistema 20":
                     a1 = new string[] { a_[0], a_[1], a_[2], a_[3] };

                    a2 = new string[] { a_[4], a_[5], a_[6], a_[7] };
                    a3 = new string[] { a_[8], a_[9], a_[10], a_[11] };
                    a4 = new string[] { a_[12], a_[13], a_[14], a_[15] };
                    a5 = new string[] { a_[16], a_[17], a_[18], a_[19] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;

                case "sistema personalizzato 20":
                    a1 = new string[] { a_[0], a_[1], a_[2], a_[3] };

                    a2 = new string[] { a_[4], a_[5], a_[6], a_[7] };
                    a3 = new string[] { a_[8], a_[9], a_[10], a_[11] };
                    a4 = new string[] { a_[12], a_[13], a_[14], a_[15] };
                    a5 = new string[] { a_[16], a_[17], a_[18], a_[19] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;

                // Five items per group, so at least 25 items are read.
                case "sistema 25":
                    a1 = new string[] { a_[0], a_[1], a_[2], a_[3], a_[4] };

                    a2 = new string[] { a_[5], a_[6], a_[7], a_[8], a_[9] };
                    a3 = new string[] { a_[10], a_[11], a_[12], a_[13], a_[14] };
                    a4 = new string[] { a_[15], a_[16], a_[17], a_[18], a_[19] };
                    a5 = new string[] { a_[20], a_[21], a_[22], a_[23], a_[24] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;
                case "sistema personalizzato 25":
                    a1 = new string[] { a_[0], a_[1], a_[2], a_[3], a_[4] };

                    a2 = new string[] { a_[5], a_[6], a_[7], a_[8], a_[9] };
                    a3 = new string[] { a_[10], a_[11], a_[12], a_[13], a_[14] };
                    a4 = new string[] { a_[15], a_[16], a_[17], a_[18], a_[19] };
                    a5 = new string[] { a_[20], a_[21], a_[22], a_[23], a_[24] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;
                // Six items per group, so at least 30 items are read.
                case "sistema 30":
                    a1 = new string[] { a_[0], a_[1], a_[2], a_[3],a_[4],a_[5] };

                    a2 = new string[] { a_[6], a_[7], a_[8], a_[9], a_[10], a_[11] };
                    a3 = new string[] { a_[12], a_[13], a_[14], a_[15], a_[16], a_[17] };
                    a4 = new string[] { a_[18], a_[19], a_[20], a_[21], a_[22], a_[23] };
                    a5 = new string[] { a_[24], a_[25], a_[26], a_[27], a_[28], a_[29] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;
                case "sistema personalizzato 30":
                    a1 = new string[] { a_[0], a_[1], a_[2], a_[3], a_[4], a_[5] };

                    a2 = new string[] { a_[6], a_[7], a_[8], a_[9], a_[10], a_[11] };
                    a3 = new string[] { a_[12], a_[13], a_[14], a_[15], a_[16], a_[17] };
                    a4 = new string[] { a_[18], a_[19], a_[20], a_[21], a_[22], a_[23] };
                    a5 = new string[] { a_[24], a_[25], a_[26], a_[27], a_[28], a_[29] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;

                // Seven items per group; a_[34] is read, so at least 35 items are needed. Only the
                // personalized variant of 35 has a case.
                case "sistema personalizzato 35":
                    a1 = new string[] { a_[0], a_[1], a_[2], a_[3],a_[4], a_[5], a_[6] };

                    a2 = new string[] { a_[7], a_[8], a_[9], a_[10], a_[11], a_[12], a_[13] };
                    a3 = new string[] { a_[14], a_[15], a_[16], a_[17], a_[18], a_[19], a_[20] };
                    a4 = new string[] { a_[21], a_[22], a_[23], a_[24], a_[25], a_[26], a_[27] };
                    a5 = new string[] { a_[28], a_[29], a_[30], a_[31], a_[32], a_[33], a_[34] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;
                // Eight items per group, at least 40 items.
                case "sistema personalizzato 40":
                    a1 = new string[] { a_[0], a_[1], a_[2], a_[3], a_[4], a_[5], a_[6], a_[7] };

                    a2 = new string[] { a_[8], a_[9], a_[10], a_[11], a_[12], a_[13], a_[14], a_[15] };
                    a3 = new string[] { a_[16], a_[17], a_[18], a_[19], a_[20], a_[21], a_[22], a_[23] };
                    a4 = new string[] { a_[24], a_[25], a_[26], a_[27], a_[28], a_[29], a_[30], a_[31] };
                    a5 = new string[] { a_[32], a_[33], a_[34], a_[35], a_[36], a_[37], a_[38], a_[39] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;

                // Nine items per group, at least 45 items.
                case "sistema personalizzato 45":
                    a1 = new string[] { a_[0], a_[1], a_[2], a_[3], a_[4], a_[5], a_[6], a_[7],a_[8] };

                    a2 = new string[] { a_[9], a_[10], a_[11], a_[12], a_[13], a_[14], a_[15], a_[16], a_[17] };
                    a3 = new string[] { a_[18], a_[19], a_[20], a_[21], a_[22], a_[23], a_[24], a_[25], a_[26] };
                    a4 = new string[] { a_[27], a_[28], a_[29], a_[30], a_[31], a_[32], a_[33], a_[34], a_[35] };
                    a5 = new string[] { a_[36], a_[37], a_[38], a_[39], a_[40], a_[41], a_[42], a_[43], a_[44] };
                    lista.Add(a1); lista.Add(a2); lista.Add(a3); lista.Add(a4); lista.Add(a5);
                    return lista;
              
            }
            // Reached for any tipo without a case; callers must handle a null list.
            return null;


        }
        /// <summary>
        /// Concatenates the five groups in the order a, b, c, d, e into one new array. Example: a =
        /// {1,2}, b = {3} and the rest empty gives {1,2,3}. Repeated numbers are kept, and any null
        /// group throws NullReferenceException.
        /// </summary>
        private string[] inserisci_numeri( string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            string[] lista_numeri = new string[0];
            for (int i = 0; i < a.Length; i++)
            {
                // Array.Resize allocates a one-longer array and copies the previous contents, so
                // the array grows one element per appended number.
                Array.Resize(ref lista_numeri, lista_numeri.Length + 1);
                lista_numeri[lista_numeri.Length - 1] = a[i];
            }
            for (int i = 0; i < b.Length; i++)
            {
                Array.Resize(ref lista_numeri, lista_numeri.Length + 1);
                lista_numeri[lista_numeri.Length - 1] = b[i];
            }
            for (int i = 0; i < c.Length; i++)
            {
                Array.Resize(ref lista_numeri, lista_numeri.Length + 1);
                lista_numeri[lista_numeri.Length - 1] = c[i];
            }
            for (int i = 0; i < d.Length; i++)
            {
                Array.Resize(ref lista_numeri, lista_numeri.Length + 1);
                lista_numeri[lista_numeri.Length - 1] = d[i];
            }
            for (int i = 0; i < e.Length; i++)
            {
                Array.Resize(ref lista_numeri, lista_numeri.Length + 1);
                lista_numeri[lista_numeri.Length - 1] = e[i];
            }
            return lista_numeri;

        }
        /// <summary>
        /// Cuts lista_numeri into five consecutive groups of Length / 5 items each and hands them
        /// back through the ref parameters, replacing whatever arrays the caller passed. Example
        /// with 17 items: each group gets 3 items, covering items 0-14, and items 15 and 16 land in
        /// no group. Fewer than five items gives five empty arrays.
        /// </summary>
        private void divisore_gruppi(string[] lista_numeri,ref string[] gruppo1, ref string[] gruppo2, ref string[] gruppo3, ref string[] gruppo4, ref string[] gruppo5)
        {
            // Integer division drops the remainder, which is why trailing items beyond 5 × media
            // are never placed.
            int media = lista_numeri.Length / 5;
            gruppo1 = new string[media];
            gruppo2 = new string[media];
            gruppo3 = new string[media];
            gruppo4 = new string[media];
            gruppo5 = new string[media];
            // Position inside the current group. Because it wraps to 0 after media - 1, each group
            // starts writing at index 0 exactly when a crosses a multiple of media.
            int index_destinazione=0;
            for (int a = 0; a < lista_numeri.Length; a++)
            {
                // The five ranges are disjoint, so each item is written to at most one group.
                if (a >= 0 && a < (media))
                {
                    gruppo1[index_destinazione] = lista_numeri[a];
                }
                if (a >= (media) && a < (media * 2))
                {
                    gruppo2[index_destinazione] = lista_numeri[a];
                }
                if (a >= (media * 2) && a < (media * 3))
                {
                    gruppo3[index_destinazione] = lista_numeri[a];
                }
                if (a >= (media * 3) && a < (media * 4))
                {
                    gruppo4[index_destinazione] = lista_numeri[a];
                }
                if (a >= (media * 4) && a < (media * 5))
                {
                    gruppo5[index_destinazione] = lista_numeri[a];
                }
                
                // Example with media 3: the index runs 0,1,2,0,1,2 and so on. With media 0 it just
                // keeps counting up, but no range condition can be true, so nothing is written.
                if (index_destinazione == (media - 1))
                {
                    index_destinazione = 0;
                }
                else
                {
                    index_destinazione++;
                }

            }

        }

        /// <summary>
        /// Dispatches on livello 1 to 4. Any other livello adds no tickets, and true is returned in
        /// every case, whatever the level method returned.
        /// </summary>
        private bool elaboratore_int(int rischio,int euro, int livello,string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            switch (livello)
            {
                case 1:
                    // Level methods work only by appending to the global list; the euro amount
                    // becomes a ticket count and stake there.
                    livello_1( rischio, euro, a, b, c, d, e);
                    break;
                case 2:
                    livello_2(rischio, euro, a, b, c, d, e);
                    break;
                case 3:
                    livello_3(rischio, euro, a, b, c, d, e);
                    break;
                case 4:
                    livello_4(rischio, euro, a, b, c, d, e);
                    break;


            }
            return true;
        }
        /// <summary>
        /// Spends euro as that many tickets of stake 1 each, so the ticket count equals euro, mixed
        /// by band. Example: euro 25 gives 10 dieci, 10 nove and 5 otto tickets. Euro below 1 or
        /// above 60 matches no band and returns true with nothing added. The first builder that
        /// cannot find an accepted combination makes this return false, and the tickets already
        /// appended remain.
        /// </summary>
        private bool livello_1(int rischio, int euro, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            bool a_ = false;
            // Bands are mutually exclusive: 10 belongs here and 11 to the next band; euro 0 or
            // negative runs no iterations.
            if (euro <= 10)
            {
                for (int i = 0; i < euro; i++)
                {
                    a_ = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }


            }
            if (euro > 10 && euro <= 20)
            {
                for (int i = 0; i < 10; i++)
                {
                    a_ = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                // Example: euro 14 gives 10 dieci tickets followed by 4 nove tickets.
                for (int i = 0; i < (euro - 10); i++)
                {
                    a_ = nove_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
            }
            if (euro > 20 && euro <= 30)
            {
                for (int i = 0; i < 10; i++)
                {
                    a_ = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    a_ = nove_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < (euro - 20); i++)
                {
                    a_ = otto_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
            }
            if (euro > 30 && euro <= 40)
            {
                for (int i = 0; i < 10; i++)
                {
                    a_ = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    a_ = nove_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    a_ = otto_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                // In this band the first 30 euro are fixed at 10 + 10 + 10 tickets, and
                // five-number tickets fill the rest from 31 to 40.
                for (int i = 0; i < (euro - 30); i++)
                {
                    a_ = cinque_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
            }
            // Example: euro 45 gives 10 dieci, 15 nove and 15 otto, which uses 40, then 5 cinque
            // tickets for the rest.
            if (euro > 40 && euro <= 50)
            {
                for (int i = 0; i < 10; i++)
                {
                    a_ = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 15; i++)
                {
                    a_ = nove_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 15; i++)
                {
                    a_ = otto_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < (euro - 40); i++)
                {
                    a_ = cinque_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
            }
            // Example: euro 60 gives 15 dieci, 15 nove, 20 otto and 10 cinque, which is 60
            // tickets.
            if (euro > 50 && euro <= 60)
            {
                for (int i = 0; i < 15; i++)
                {
                    a_ = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 15; i++)
                {
                    a_ = nove_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 20; i++)
                {
                    a_ = otto_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < (euro - 50); i++)
                {
                    a_ = cinque_numeri(1,rischio, a, b, c, d, e);
                    if (!a_)
                    {
                        return false;
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// Uses stake-2 tickets so each covers two euro. An odd euro first gets one 10-number
        /// ticket at stake 1, which makes the rest even. Example: euro 23 gives 1 ticket at stake
        /// 1; then 22 gives 5 dieci, 5 nove and 1 otto at stake 2, for 1 + 10 + 10 + 2 = 23. Euro
        /// 61 leaves 60 after the odd step, matches no band and yields only the one ticket.
        /// </summary>
        private bool livello_2(int rischio, int euro,string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            bool a2 = false;

            // numero_dispari treats negative odd values as odd too, because C# % keeps the sign of
            // the dividend.
            a2 = numero_dispari(euro);
            if (a2)
            {
            
                    a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                // After this decrement euro is even, so every division by 2 below is exact.
                euro--;
                
            }
            // Euro 1 ends here with its single stake-1 ticket.
            if (euro == 0)
            {
                return true;
            }
            if (euro <= 10)
            {
                // Euro from 2 to 10: euro / 2 dieci tickets at stake 2; for example, 8 gives 4
                // tickets.
                for (int i = 0; i < (euro / 2); i++)
                {
                    a2 = dieci_numeri(2, rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }


            }
            if (euro > 10 && euro <= 20)
            {
                for (int i = 0; i < 5; i++)
                {
                    a2 = dieci_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                // The first 10 euro go to 5 dieci tickets; the rest is halved into nove tickets.
                // Example: euro 16 gives 5 dieci and 3 nove.
                for (int i = 0; i < ((euro - 10) / 2); i++)
                {
                    a2 = nove_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            if (euro > 20 && euro <= 30)
            {
                for (int i = 0; i < 5; i++)
                {
                    a2 = dieci_numeri(2, rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    a2 = nove_numeri(2, rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < ((euro-20)/2); i++)
                {
                    a2 = otto_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                
            }
            if (euro > 30 && euro <= 40)
            {
                for (int i = 0; i < 5; i++)
                {
                    a2 = dieci_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    a2 = nove_numeri(2, rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    a2 = otto_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                // 30 euro are fixed as 5 + 5 + 5 tickets at stake 2, and the rest is halved into
                // five-number tickets.
                for (int i = 0; i < ((euro - 30) / 2); i++)
                {
                    a2 = cinque_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            // Example: euro 46 gives 5 dieci, 10 nove and 5 otto, which covers 40 euro, then 3
            // cinque at stake 2.
            if (euro > 40 && euro <= 50)
            {
                for (int i = 0; i < 5; i++)
                {
                    a2 = dieci_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    a2 = nove_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    a2 = otto_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < ((euro - 40) / 2); i++)
                {
                    a2 = cinque_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            // 10 + 10 + 5 tickets at stake 2 cover 50 euro; the rest becomes five-number tickets.
            if (euro > 50 && euro <= 60)
            {
                for (int i = 0; i < 10; i++)
                {
                    a2 = dieci_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 10; i++)
                {
                    a2 = nove_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    a2 = otto_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < ((euro - 50) / 2); i++)
                {
                    a2 = cinque_numeri(2,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Builds stake-3 tickets. Euro 1 and 2 become that many stake-1 dieci tickets. Otherwise
        /// it peels stake-1 dieci tickets until euro is a multiple of 3, then turns the quotient q
        /// into stake-3 tickets by band: q up to 5 is all dieci, 6-10 adds nove, 11-15 adds otto,
        /// 16-20 uses 10 dieci and 5 nove plus otto. Example: euro 20 peels 2 tickets, and q = 6
        /// gives 5 dieci and 1 nove, totalling 2 + 15 + 3 = 20.
        /// </summary>
        private bool livello_3(int rischio, int euro,string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            bool a2 = false;
            if (euro == 1)
            {
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                return true;
            }
            if (euro == 2)
            {
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                return true;
            }

            a2 = false;
            // a2 doubles as the loop's exit flag. It is set true only when euro divides by 3, so a
            // positive euro needs at most two passes; euro 0 exits at once, and the empty quotient
            // adds nothing.
            do
            {
                if (euro % 3 == 0)
                {
                    a2 = true;
                }
                else
                {
                    a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                    // Reset after a successful draw so the while condition loops back to test the
                    // decremented euro.
                    a2 = false;
                    euro--;
                }
            } while (a2 == false);

            // Exact division, because the loop above left euro as a multiple of 3.
            euro = euro / 3;
            if (euro >= 1 && euro <= 5)
            {
              
                    for (int e_ = 0; e_ < euro; e_++)
                    {
                        a2 = dieci_numeri(3,rischio, a, b, c, d, e);
                        if (!a2)
                        {
                            return false;
                        }
                    }
                


            }
            if (euro > 5 && euro <= 10)
            {
                for (int i = 0; i < 5; i++)
                {
                    a2 = dieci_numeri(3,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < (euro - 5); i++)
                {
                    a2 = nove_numeri(3,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            if (euro > 10 && euro <= 15)
            {
                for (int i = 0; i < 5; i++)
                {
                    a2 = dieci_numeri(3,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    a2 = nove_numeri(3,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < (euro - 10); i++)
                {
                    a2 = otto_numeri(3,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            // q from 16 to 20 gives 10 dieci, 5 nove and q - 15 otto. A q above 20 (euro 63 or
            // more) matches no band and leaves only the peeled stake-1 tickets.
            if (euro > 15 && euro <= 20)
            {
                for (int i = 0; i < 10; i++)
                {
                    a2 = dieci_numeri(3,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    a2 = nove_numeri(3,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < (euro - 15); i++)
                {
                    a2 = otto_numeri(3,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Same pattern as livello_3 with stake-4 tickets. Euro 1 to 3 become that many stake-1
        /// dieci tickets; otherwise stake-1 tickets are peeled until euro divides by 4, and the
        /// quotient is banded up to 15. Example: euro 27 peels 3 tickets, then q = 6 gives 5 dieci
        /// and 1 nove at stake 4, totalling 3 + 20 + 4 = 27.
        /// </summary>
        private bool livello_4(int rischio, int euro,string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            bool a2 = false;
            if (euro == 1)
            {
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                return true;
            }
            if (euro == 2)
            {
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                return true;
            }
            if (euro == 3)
            {
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                if (!a2)
                {
                    return false;
                }
                return true;
            }
            a2 = false;
            // Exits only when euro divides by 4, so a positive euro needs at most three peeling
            // passes.
            do
            {
                if (euro % 4 == 0)
                {
                    a2 = true;
                }
                else
                {
                    a2 = dieci_numeri(1,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                    a2 = false;
                    euro--;
                }
            } while (a2 == false);

            // Exact division, because euro is now a multiple of 4.
            euro = euro / 4;
            if (euro >= 1 && euro <= 5)
            {
               
                    for (int e_ = 0; e_ < euro; e_++)
                    {
                        a2 = dieci_numeri(4, rischio, a, b, c, d, e);
                        if (!a2)
                        {
                            return false;
                        }
                    }
                

            }
            if (euro > 5 && euro <= 10)
            {
                for (int i = 0; i < 5; i++)
                {
                    a2 = dieci_numeri(4,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < (euro - 5); i++)
                {
                    a2 = nove_numeri(4,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            // q from 11 to 15 is the highest band; q above 15 (euro 64 or more) adds nothing
            // beyond the peeled tickets.
            if (euro > 10 && euro <= 15)
            {
                for (int i = 0; i < 5; i++)
                {
                    a2 = dieci_numeri(4, rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < 5; i++)
                {
                    a2 = nove_numeri(4,rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
                for (int i = 0; i < (euro - 10); i++)
                {
                    a2 = otto_numeri(4, rischio, a, b, c, d, e);
                    if (!a2)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Builds one 10-number ticket: it draws until ugualianza accepts, lets rischio10 divide
        /// budget, the ticket's total stake, among bet types, computes quotes for one ruota and for
        /// all, and appends the ticket. It returns false, appending nothing, when no draw is
        /// accepted within the attempt limit.
        /// </summary>
        private bool dieci_numeri(int budget,int rischi,string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            struttura_sistema_lotto lotto = new struttura_sistema_lotto();
            
            int i = 0;
            bool a_ = true;

            do
            {
                // Groups a to e each feed two slots, so the two picks from one group can coincide;
                // ugualianza rejects such a draw and the loop draws again.
                lotto.combinazione = combo_10(a, b, c, d, e, a, b, c, d, e);
                a_ = ugualianza(lotto.combinazione);
                i++;
                // The counter check runs before the loop condition, so reaching i == 30 returns
                // false even when the 30th draw was accepted; only the first 29 draws can succeed.
                if(i==30)
                {
                    return false;
                }
            } while (a_ == true);
            // rischio10 returns the updated ticket, which is reassigned here so the stakes are
            // kept.
            lotto = rischio10(budget, rischi, lotto);
            // The first argument is the count of numbers played; the five stakes just set are
            // passed as they are.
            vincite quote_ruota= calcola_vincite(10, lotto.estratto, lotto.ambo, lotto.terno, lotto.quaterna, lotto.cinquina);
            vincite quote_tutte = calcola_vincite_tutte(quote_ruota);
            lotto.quote_ruota = quote_ruota;
            lotto.quote_tutte = quote_tutte;
            // Once appended, this ticket is part of what every later ugualianza call checks new
            // draws against.
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Add(lotto);
            return true;
        }
        /// <summary>
        /// Same flow as dieci_numeri for 9 numbers: groups a to d feed two slots each, e feeds one,
        /// and the tenth slot stays "".
        /// </summary>
        private bool nove_numeri(int budget, int rischi, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            struttura_sistema_lotto lotto = new struttura_sistema_lotto();
            int i = 0;
            bool a_ = true;
            do
            {
                lotto.combinazione = combo_9(a, b, c, d, e, a, b, c, d);
                a_ = ugualianza(lotto.combinazione);
                i++;
                if (i == 30)
                {
                    return false;
                }
            } while (a_ == true);
            // rischio9 splits the stake exactly as rischio10 does.
            lotto = rischio9(budget, rischi, lotto);
            vincite quote_ruota = calcola_vincite(9, lotto.estratto, lotto.ambo, lotto.terno, lotto.quaterna, lotto.cinquina);
            vincite quote_tutte = calcola_vincite_tutte(quote_ruota);
            lotto.quote_ruota = quote_ruota;
            lotto.quote_tutte = quote_tutte;
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Add(lotto);
            return true;
        }
        /// <summary>
        /// Same flow for 8 numbers: groups a, b and c feed two slots each, d and e one each, and
        /// the last two slots are "".
        /// </summary>
        private bool otto_numeri(int budget, int rischi, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            struttura_sistema_lotto lotto = new struttura_sistema_lotto();
            int i = 0;
            bool a_ = true;
            do
            {
                lotto.combinazione = combo_8(a, b, c, d, e, a, b, c);
                a_ = ugualianza(lotto.combinazione);
                i++;
                if (i == 30)
                {
                    return false;
                }
            } while (a_ == true);
            lotto = rischio8(budget, rischi, lotto);
            vincite quote_ruota = calcola_vincite(8, lotto.estratto, lotto.ambo, lotto.terno, lotto.quaterna, lotto.cinquina);
            vincite quote_tutte = calcola_vincite_tutte(quote_ruota);
            lotto.quote_ruota = quote_ruota;
            lotto.quote_tutte = quote_tutte;
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Add(lotto);
            return true;
        }
        /// <summary>
        /// Same flow for 5 numbers: each group feeds exactly one slot, and the other five slots are
        /// "". Stakes come from rischio5, which has its own split.
        /// </summary>
        private bool cinque_numeri(int budget, int rischi, string[] a, string[] b, string[] c, string[] d, string[] e)
        {
            struttura_sistema_lotto lotto = new struttura_sistema_lotto();
            int i = 0;
            bool a_ = true;
            do
            {
                lotto.combinazione = combo_5(a, b, c, d, e);
                a_ = ugualianza(lotto.combinazione);
                i++;
                if (i == 30)
                {
                    return false;
                }
            } while (a_ == true);
            lotto = rischio5(budget, rischi, lotto);
            vincite quote_ruota = calcola_vincite(5, lotto.estratto, lotto.ambo, lotto.terno, lotto.quaterna, lotto.cinquina);
            vincite quote_tutte = calcola_vincite_tutte(quote_ruota);
            lotto.quote_ruota = quote_ruota;
            lotto.quote_tutte = quote_tutte;
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Add(lotto);
            return true;
        }
        /// <summary>
        /// Same flow for 4 numbers taken from four groups only, with stakes from rischio4 and
        /// quotes computed for 4 numbers.
        /// </summary>
        private bool quattro_numeri(int budget, int rischi, string[] a, string[] b, string[] c, string[] d)
        {
            struttura_sistema_lotto lotto = new struttura_sistema_lotto();
            int i = 0;
            bool a_ = true;
            do
            {
                lotto.combinazione = combo_4(a, b, c, d);
                a_ = ugualianza(lotto.combinazione);
                i++;
                if (i == 30)
                {
                    return false;
                }
            } while (a_ == true);
            lotto = rischio4(budget, rischi, lotto);
            vincite quote_ruota = calcola_vincite(4, lotto.estratto, lotto.ambo, lotto.terno, lotto.quaterna, lotto.cinquina);
            vincite quote_tutte = calcola_vincite_tutte(quote_ruota);
            lotto.quote_ruota = quote_ruota;
            lotto.quote_tutte = quote_tutte;
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Add(lotto);
            return true;
        }
        /// <summary>
        /// Same flow for 3 numbers from three groups, with stakes from rischio3.
        /// </summary>
        private bool tre_numeri(int budget, int rischi, string[] a, string[] b, string[] c)
        {
            struttura_sistema_lotto lotto = new struttura_sistema_lotto();
            
            int i = 0;
            bool a_ = true;
            do
            {
                lotto.combinazione = combo_3(a, b, c);
                a_ = ugualianza(lotto.combinazione);
                i++;
                if (i == 30)
                {
                    return false;
                }
            } while (a_ == true);
            lotto = rischio3(budget, rischi, lotto);
            vincite quote_ruota = calcola_vincite(3, lotto.estratto, lotto.ambo, lotto.terno, lotto.quaterna, lotto.cinquina);
            vincite quote_tutte = calcola_vincite_tutte(quote_ruota);
            lotto.quote_ruota = quote_ruota;
            lotto.quote_tutte = quote_tutte;
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Add(lotto);
            return true;
        }
       
        /// <summary>
        /// Splits budget among bet types by rischio bands of up to 25, 26-50, 51-75 and 76-100,
        /// moving the stake toward higher bets as rischio rises; every band leaves estratto and
        /// ambo at 0. Example: budget 3 with rischio 60 gives quaterna 1.5 and cinquina 1.5. A
        /// negative rischio falls into the first band; above 100 no band runs and lot keeps the
        /// values it came in with.
        /// </summary>
        private struttura_sistema_lotto rischio10(int budget, int rischio, struttura_sistema_lotto lot)
        {

            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                // Converting before dividing keeps fractions: budget 1 halves to 0.5 instead of
                // the 0 that integer division would give.
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
            }

            if (rischio > 50 && rischio <= 75)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = Convert.ToSingle(budget) / 2;

            }
            if (rischio > 75 && rischio <= 100)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = 0;
                // The int is converted to float implicitly, giving the same value as
                // Convert.ToSingle.
                lot.cinquina = budget;
            }

            return lot;
        }
        /// <summary>
        /// Uses the same bands and split as rischio10.
        /// </summary>
        private struttura_sistema_lotto rischio9(int budget, int rischio, struttura_sistema_lotto lot)
        {

            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
            }

            if (rischio > 50 && rischio <= 75)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = Convert.ToSingle(budget) / 2;

            }
            if (rischio > 75 && rischio <= 100)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = 0;
                lot.cinquina = budget;
            }

            return lot;
        }
        /// <summary>
        /// Uses the same bands and split as rischio10.
        /// </summary>
        private struttura_sistema_lotto rischio8(int budget, int rischio, struttura_sistema_lotto lot)
        {

            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
            }

            if (rischio > 50 && rischio <= 75)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = Convert.ToSingle(budget) / 2;

            }
            if (rischio > 75 && rischio <= 100)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = 0;
                lot.cinquina = budget;
            }
            return lot;
        }
        /// <summary>
        /// Starts lower than rischio10, with ambo in the first band, and splits the 51-75 band into
        /// quarters. Example: budget 2 with rischio 60 gives terno 0.5, quaterna 0.5 and cinquina
        /// 1, summing to the budget. Above 100 no band runs.
        /// </summary>
        private struttura_sistema_lotto rischio5(int budget, int rischio, struttura_sistema_lotto lot)
        {

            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget) / 2;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 25 && rischio <= 50)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
            }
            if (rischio > 50 && rischio <= 75)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                // A quarter, a quarter and a half always add up to the full budget.
                lot.terno = Convert.ToSingle(budget) / 4;

                lot.quaterna = Convert.ToSingle(budget) / 4;
                lot.cinquina = Convert.ToSingle(budget) / 2;

            }
            if (rischio > 75 && rischio <= 100)
            {

                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = Convert.ToSingle(budget) / 2; ;

            }

            return lot;
        }

        /// <summary>
        /// One random number from each group, in group order. Slots past the number of groups are
        /// "" up to 10.
        /// </summary>
        private string[] combo_10(string[] g1, string[] g2, string[] g3, string[] g4, string[] g5, string[] g6, string[] g7, string[] g8, string[] g9, string[] g10)
        {
            // Every slot is drawn here, so this variant has no empty padding; callers reach ten
            // slots by passing the same groups twice.
            return new string[] { random_1_numero(g1), random_1_numero(g2), random_1_numero(g3), random_1_numero(g4), random_1_numero(g5), random_1_numero(g6), random_1_numero(g7), random_1_numero(g8), random_1_numero(g9), random_1_numero(g10) };
        }
        private string[] combo_9(string[] g1, string[] g2, string[] g3, string[] g4, string[] g5, string[] g6, string[] g7, string[] g8, string[] g9)
        {
            // The trailing "" keeps the array at ten slots like combo_10, and ugualianza skips ""
            // entries, so padding never counts as a repeat.
            return new string[] { random_1_numero(g1), random_1_numero(g2), random_1_numero(g3), random_1_numero(g4), random_1_numero(g5), random_1_numero(g6), random_1_numero(g7), random_1_numero(g8), random_1_numero(g9), "" };
        }
        private string[] combo_8(string[] g1, string[] g2, string[] g3, string[] g4, string[] g5, string[] g6, string[] g7, string[] g8)
        {
            // Two padding slots keep the length at ten.
            return new string[] { random_1_numero(g1), random_1_numero(g2), random_1_numero(g3), random_1_numero(g4), random_1_numero(g5), random_1_numero(g6), random_1_numero(g7), random_1_numero(g8), "", "" };
        }
        private string[] combo_5(string[] g1, string[] g2, string[] g3, string[] g4, string[] g5)
        {
            // Five padding slots; each group is used once.
            return new string[] { random_1_numero(g1), random_1_numero(g2), random_1_numero(g3), random_1_numero(g4), random_1_numero(g5), "", "", "", "", "" };
        }
        private string[] combo_4(string[] g1, string[] g2, string[] g3, string[] g4)
        {
            // Six padding slots; only four groups are used.
            return new string[] { random_1_numero(g1), random_1_numero(g2), random_1_numero(g3), random_1_numero(g4), "", "", "", "", "", "" };
        }
        private string[] combo_3(string[] g1, string[] g2, string[] g3)
        {
            // Seven padding slots; only three groups are used.
            return new string[] { random_1_numero(g1), random_1_numero(g2), random_1_numero(g3), "", "", "", "", "", "", "" };
        }

        /// <summary>
        /// true = draw again: a number repeats inside comb, or comb is already in the global
        /// system.
        /// </summary>
        private bool ugualianza(string[] comb)
        {
            // Compares every pair of slots once, since ii starts after i. String == compares by
            // value, and a non-empty comb[i] can never equal an empty comb[ii].
            for (int i = 0; i < comb.Length; i++)
            {
                for (int ii = i + 1; ii < comb.Length; ii++)
                {
                    if (comb[i] != "" && comb[i] == comb[ii])
                    {
                        return true;
                    }
                }
            }
            // Passes a snapshot array of the tickets built so far; whatever ugualianza_3gen
            // returns decides acceptance when no number repeats inside comb.
            return ugualianza_3gen(comb, MainActivity.SISTEMA_GLOBALE.lista_combinazioni.ToArray());
        }

        /// <summary>
        /// true when numero is odd.
        /// </summary>
        private bool numero_dispari(int numero)
        {
            // Example: 7 % 2 is 1 and -3 % 2 is -1, and both count as odd; 0 and other even values
            // give false.
            return numero % 2 != 0;
        }

        /// <summary>
        /// Four numbers: up to 25 half ambo and half terno, 26-50 all terno, 51-75 half terno and
        /// half quaterna, 76-100 all quaterna.
        /// </summary>
        private struttura_sistema_lotto rischio4(int budget, int rischio, struttura_sistema_lotto lot)
        {
            // Converting before dividing keeps fractions, for example budget 3 with rischio 10
            // gives ambo 1.5 and terno 1.5. A rischio above 100 matches no band and leaves lot's
            // fields as they came in.
            if (rischio <= 25)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget) / 2;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 50 && rischio <= 75)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = Convert.ToSingle(budget) / 2;
                lot.cinquina = 0;
            }
            if (rischio > 75 && rischio <= 100)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = 0;
                lot.quaterna = Convert.ToSingle(budget);
                lot.cinquina = 0;
            }
            return lot;
        }

        /// <summary>
        /// Three numbers: up to 25 half estratto and half ambo, 26-50 all ambo, 51-75 half ambo and
        /// half terno, 76-100 all terno.
        /// </summary>
        private struttura_sistema_lotto rischio3(int budget, int rischio, struttura_sistema_lotto lot)
        {
            // Example: budget 1 with rischio 20 gives estratto 0.5 and ambo 0.5. A rischio above
            // 100 matches no band and leaves lot as it came in.
            if (rischio <= 25)
            {
                lot.estratto = Convert.ToSingle(budget) / 2;
                lot.ambo = Convert.ToSingle(budget) / 2;
                lot.terno = 0;
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 25 && rischio <= 50)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget);
                lot.terno = 0;
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 50 && rischio <= 75)
            {
                lot.estratto = 0;
                lot.ambo = Convert.ToSingle(budget) / 2;
                lot.terno = Convert.ToSingle(budget) / 2;
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            if (rischio > 75 && rischio <= 100)
            {
                lot.estratto = 0;
                lot.ambo = 0;
                lot.terno = Convert.ToSingle(budget);
                lot.quaterna = 0;
                lot.cinquina = 0;
            }
            return lot;
        }

    }
}
