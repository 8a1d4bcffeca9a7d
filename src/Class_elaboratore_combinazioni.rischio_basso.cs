/*
 * Builds a random lotto play of two or three distinct numbers, then sets the stake on each of five
 * bet types: single number, pair, triple, four and five. The two generators fill a ten-slot string
 * array and redraw until no two filled slots hold equal text, giving up after
 * volte_generatore_singolo rejected draws. A valid draw goes by risk level to a rischio_ method.
 * rischio_basso and rischio_medio_basso pick a fixed-total table by budget, and each table writes
 * the five stake fields from the puntate flags and returns the play. The costro_ tables never read
 * the numbers, so the split depends only on risk, budget and flags.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {

        /// <summary>
        /// Returns a play of three distinct numbers with stakes set, or an unstaked empty play when
        /// the retry limit runs out. fissi and num_fissi are read at indexes 0 and 1, so each needs
        /// at least two entries, and num_fissi[k] is read only when fissi[k] is true. numeri is
        /// only passed on to random_1_numero. rischio, budget and puntate are not touched until a
        /// clean draw exists. They then pick the staking table, and its result is returned as is.
        /// </summary>
        struttura_sistema_lotto genera_3_numeri(bool[] fissi, int[] num_fissi,
            string[] numeri,
            sistemi_free.opz_3gen.opzione_3gen.tipo_rischio rischio, int budget, bool[] puntate)
        {
            // Starts as an empty play with zero stakes. This is exactly what the caller gets back
            // if no duplicate-free draw is found within the retry limit.
            struttura_sistema_lotto ritorno = new struttura_sistema_lotto();
            // This is an empty array, not null. The give-up result therefore still carries a
            // combination, one of length zero, while a valid draw carries a ten-entry array.
            ritorno.combinazione=new string[0];
            // All five stake fields start at zero. They are overwritten only after a valid draw
            // reaches a staking table.
            ritorno.estratto = 0;
            ritorno.ambo = 0;
            ritorno.terno = 0;
            ritorno.quaterna = 0;
            ritorno.cinquina = 0;
            // Both payout holders are fresh vincite objects. Neither this method nor any costro_
            // table below writes to them, so they leave here as constructed.
            ritorno.quote_ruota = new vincite();
            ritorno.quote_tutte = new vincite();

            // Ten slots are always allocated, but only the first three are filled. The rest are
            // set to "" each pass so the duplicate check can skip them.
            string[] combinazione = new string[10];

            // This is the loop exit flag. Only a pass whose scan finds no match sets it to true.
            // The retry branch returns instead of setting it.
            bool combinazione_valida=false;
           
            // Counts rejected draws. It is local to each call, so every call gets the full retry
            // allowance whatever happened in earlier calls.
            int cont_vol = 0;
            // A do-while loop, so at least one draw is made and scanned before the exit flag is
            // ever tested.
            do
            {
                    // A fixed number is used as-is for the first two slots. The third slot is
                    // always random. Fixed values are turned into text with ToString, so they are
                    // compared to random picks only as strings.
                    if (fissi[0])
                    {
                        // Rewritten on every pass with the same value, so between retries only the
                        // random slots change.
                        combinazione[0] = num_fissi[0].ToString();
                    }
                    else
                    {
                        // Drawn afresh on each retry. Whatever random_1_numero returns is stored
                        // as text and later compared as text.
                        combinazione[0] = random_1_numero(numeri);
                    }
                    if (fissi[1])
                    {
                        // The second fixed number, read from num_fissi[1] only when fissi[1] is
                        // true.
                        combinazione[1] = num_fissi[1].ToString();
                    }
                    else
                    {
                        combinazione[1] = random_1_numero(numeri);
                    }
                    // Index 2 of fissi and num_fissi is never read, so a third fixed number has no
                    // effect on this slot.
                    combinazione[2] = random_1_numero(numeri);
                   
                    // Unused slots are reset on every retry. The duplicate scan treats "" as "no
                    // number" and ignores it.
                    combinazione[3] = "";
                    combinazione[4] = "";
                    combinazione[5] = "";
                    combinazione[6] = "";
                    combinazione[7] = "";
                    combinazione[8] = "";
                    combinazione[9] = "";
               
                // All pairs of slots are compared, each pair twice. Any two equal non-empty
                // strings mark the whole draw as invalid. Two equal fixed numbers can never pass,
                // so that input always ends at the retry limit.
                bool doppio = false;
                // Ten by ten gives 100 index pairs, or 90 once pairs with i equal to y are
                // skipped. Example: slots "7", "12", "7" match at i=0, y=2 and again at i=2, y=0,
                // and either hit sets doppio.
                for (int i = 0; i < combinazione.Length; i++)
                {
                    for (int y = 0; y < combinazione.Length; y++)
                    {
                        // The empty-string guard is what keeps the seven blank slots from counting
                        // as duplicates of each other.
                        if (i != y && combinazione[i] != string.Empty && combinazione[i] == combinazione[y])
                        {
                            // Once set, it stays true. The loops keep running to the end, but
                            // later comparisons cannot clear it.
                            doppio = true;
                        }

                    }

                }
                // A clean scan ends the loop after this pass, and the retry counter is left as it
                // is.
                if (doppio == false)
                {
                    combinazione_valida=true;
                }
                else
                {
                    // Each rejected draw counts toward volte_generatore_singolo. When the count
                    // reaches that value, the method gives up and returns the empty play built
                    // above, with no combination and all stakes at zero.
                    cont_vol++;
                    // Tested with equality right after the increment. If volte_generatore_singolo
                    // were 3, the first two rejected draws would retry and the third would return.
                    if (cont_vol == volte_generatore_singolo)
                    {
                        // This result never reaches a staking table, so all its stakes are zero
                        // whatever budget and puntate ask for.
                        return ritorno;
                    }
                    }
                }
            while (combinazione_valida==false);
           // Only a draw with no repeated numbers reaches this point. The stake split below never
           // looks at the numbers themselves.
           ritorno.combinazione=combinazione;
            

               // The risk level picks the staking table. Any value not listed falls back to the
               // low-risk table.
               switch(rischio)
            {
                // Low risk: rischio_basso picks one of its fixed-total tables by budget.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.basso:
                    // The tables change only the five stake fields and return the play they were
                    // given. The combination stored above is therefore still on the value assigned
                    // back to ritorno.
                    ritorno = rischio_basso(ritorno, budget, puntate);
                    return ritorno;
                // Medium-low risk goes to rischio_medio_basso. Its budget-1 table splits some
                // combined bets 4 to 1 instead of giving one type everything.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.medio_basso:
                    ritorno = rischio_medio_basso(ritorno, budget, puntate);
                    return ritorno;
                // Medium risk is handed to rischio_medio with the same budget and flags, and its
                // result is returned unchanged.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.medio:
                    ritorno = rischio_medio(ritorno, budget, puntate);
                    return ritorno;
                // Medium-high risk is handed to rischio_medio_alto, again with budget and puntate
                // passed straight through.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.medio_alto:
                    ritorno = rischio_medio_alto(ritorno, budget, puntate);
                    return ritorno;
                // High risk is handed to rischio_alto. As in every case, this method returns right
                // after the call.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.alto:
                    ritorno = rischio_alto(ritorno, budget, puntate);
                    return ritorno;
                default:
                    ritorno = rischio_basso(ritorno, budget, puntate);
                    return ritorno;
            }

        }

        /// <summary>
        /// Same procedure as genera_3_numeri, but only two slots are filled. Just the first slot
        /// can be fixed here; the second is always random.
        /// </summary>
        struttura_sistema_lotto genera_2_numeri(bool[] fissi, int[] num_fissi,
           string[] numeri,
           sistemi_free.opz_3gen.opzione_3gen.tipo_rischio rischio, int budget, bool[] puntate)
        {
            // Starts as the same empty, zero-stake play as in the three-number version. It is what
            // the retry limit returns.
            struttura_sistema_lotto ritorno = new struttura_sistema_lotto();
            // An empty array rather than null, for the give-up case.
            ritorno.combinazione = new string[0];
            ritorno.estratto = 0;
            ritorno.ambo = 0;
            ritorno.terno = 0;
            ritorno.quaterna = 0;
            ritorno.cinquina = 0;
            ritorno.quote_ruota = new vincite();
            // Both payout holders are left as constructed, as in genera_3_numeri.
            ritorno.quote_tutte = new vincite();

            // Ten slots again, so the duplicate scan and the consumer see the same shape as the
            // three-number play.
            string[] combinazione = new string[10];

            // Set only when a pass finds no duplicate.
            bool combinazione_valida = false;

            // Counts rejected draws for this call only.
            int cont_vol = 0;
            do
            {
                // Only fissi[0] and num_fissi[0] are read here, so arrays of length one are enough
                // for this method.
                if (fissi[0])
                {
                    // The fixed value is converted with ToString again on every pass.
                    combinazione[0] = num_fissi[0].ToString();
                }
                else
                {
                    // A random first number when none is fixed. It is redrawn on every retry.
                    combinazione[0] = random_1_numero(numeri);
                }

                // The second number is always drawn at random, even if a second fixed number was
                // supplied.
                combinazione[1] = random_1_numero(numeri);

                // Slots from the third onward are blanked on every pass so they are ignored by the
                // duplicate check.
                combinazione[2] = "";
                combinazione[3] = "";
                combinazione[4] = "";
                combinazione[5] = "";
                combinazione[6] = "";
                combinazione[7] = "";
                combinazione[8] = "";
                combinazione[9] = "";

                // Same pairwise string comparison as the three-number version, with empty slots
                // skipped.
                bool doppio = false;
                // With two filled slots, only the pairs (0,1) and (1,0) can match. Example: a
                // fixed 9 and a random "9" collide and force a redraw.
                for (int i = 0; i < combinazione.Length; i++)
                {
                    for (int y = 0; y < combinazione.Length; y++)
                    {
                        if (i != y && combinazione[i] != string.Empty && combinazione[i] == combinazione[y])
                        {
                            // Stays true for the rest of the scan.
                            doppio = true;
                        }

                    }

                }
                // A clean pass ends the loop.
                if (doppio == false)
                {
                    combinazione_valida = true;
                }
                else
                {
                    // Hitting the retry limit returns the empty play with zero stakes, not a
                    // partial combination.
                    cont_vol++;
                    // The same equality test against volte_generatore_singolo as in the
                    // three-number version.
                    if (cont_vol == volte_generatore_singolo)
                    {
                        return ritorno;
                    }
                }
            }
            while (combinazione_valida == false);
            // The stored array holds ten entries: two numbers and eight empty strings.
            ritorno.combinazione = combinazione;


            // Same risk dispatch as for three numbers. Unknown levels use the low-risk table.
            switch (rischio)
            {
                // The costro_ tables ignore how many numbers were drawn. A two-number play can
                // still get a stake on triple, four or five when puntate selects them.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.basso:
                    // The table's result replaces ritorno and is returned directly.
                    ritorno = rischio_basso(ritorno, budget, puntate);
                    return ritorno;
                // Medium-low risk goes to rischio_medio_basso with the same budget and flags.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.medio_basso:
                    ritorno = rischio_medio_basso(ritorno, budget, puntate);
                    return ritorno;
                // Medium risk goes to rischio_medio.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.medio:
                    ritorno = rischio_medio(ritorno, budget, puntate);
                    return ritorno;
                // Medium-high risk goes to rischio_medio_alto.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.medio_alto:
                    ritorno = rischio_medio_alto(ritorno, budget, puntate);
                    return ritorno;
                // High risk goes to rischio_alto.
                case sistemi_free.opz_3gen.opzione_3gen.tipo_rischio.alto:
                    ritorno = rischio_alto(ritorno, budget, puntate);
                    return ritorno;
                default:
                    ritorno = rischio_basso(ritorno, budget, puntate);
                    return ritorno;
            }

        }
        /// <summary>
        /// The budget selects one of five fixed tables, one each for 1 to 5. Any other value,
        /// including 0, negatives or more than 5, is treated as a budget of 1.
        /// </summary>
        struttura_sistema_lotto rischio_basso(struttura_sistema_lotto lotto, int budget, bool[] puntate)
        {

            // The budget only chooses the table and is not passed on. Each table uses its own
            // hard-coded total.
            switch (budget)
            {
                case 1:
                    // Budget 1: in every outcome of this table the stakes add up to 1, either 1 on
                    // one field or 0.5 on each of two.
                    lotto = costro_basso_1(lotto, puntate);
                    return lotto;

                case 2:
                    // Budget 2: every outcome totals 2, for example 1.0 and 1.0 on a split.
                    lotto = costro_basso_2(lotto, puntate);
                    return lotto;
                case 3:
                    // Budget 3: splits become 1.5 and 1.5.
                    lotto = costro_basso_3(lotto, puntate);
                    return lotto;
                case 4:
                    // Budget 4: splits become 2 and 2.
                    lotto = costro_basso_4(lotto, puntate);
                    return lotto;
                case 5:
                    // Budget 5: splits become 2.5 and 2.5.
                    lotto = costro_basso_5(lotto, puntate);
                    return lotto;
                default:
                    lotto = costro_basso_1(lotto, puntate);
                    return lotto;

            }
        }
        /// <summary>
        /// Low-risk staking with a total of 1. The five flags in puntate stand for single number,
        /// pair, triple, four and five, in that order, so the array must hold at least five
        /// entries. When exactly one type is chosen, the whole budget goes on it. When several are
        /// chosen, the budget goes to one type picked by the priority rules below.
        /// </summary>
        struttura_sistema_lotto costro_basso_1(struttura_sistema_lotto lotto, bool[] puntate)
        {
            
            // costro is the whole budget for this table. In the single-type cases it is placed
            // entirely on one field.
            int costro = 1;
            // The five exact single-choice cases are checked first. Everything after them handles
            // two or more flags, or none at all.
            if(puntate[0]==true && puntate[1]==false && puntate[2]==false && puntate[3]==false && puntate[4] == false)
            {

                // Only the single number is chosen, so estratto gets 1. Every branch in this table
                // writes all five fields, so the result never depends on what lotto held on entry.
                lotto.estratto = costro;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }else if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Only the pair is chosen: ambo gets 1.
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                // Only the triple is chosen: terno gets 1.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno =  costro;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                // Only four is chosen: quaterna gets 1.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = costro;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                // Only five is chosen: cinquina gets 1.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = costro;
                return lotto;
            }

            // When five is among several chosen types, its partners decide the result. With
            // neither four nor triple chosen, five keeps the budget. With four chosen, four takes
            // everything, even if triple is chosen too. Otherwise triple takes it.
            if (puntate[4])
            {
                // Reached when five is chosen with the single number, the pair, or both. Example:
                // flags true, true, false, false, true give cinquina 1 and zero to the single
                // number and the pair.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = costro;
                    return lotto;

                }
                else if (puntate[3])
                {
                    // Five and four are chosen. With all five flags true, for example, quaterna
                    // gets 1 and every other field 0, so a chosen triple gets nothing either.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Five with triple but not four: terno gets 1, and any chosen single number or
                    // pair gets 0.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno =  costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[3])
            {
                // Four without five, triple or pair. Only four plus the single number reach here,
                // since four alone returned above. quaterna gets 1 and the single number 0.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna =  costro;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    // Four and triple without five: triple takes the whole 1 and four gets 0.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno =  costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Four and pair without five or triple: the pair takes the whole 1, and four
                    // and any single number get 0.
                    lotto.estratto = 0;
                    lotto.ambo =  costro;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno =  costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    // Triple and pair, with or without the single number, get 0.5 each. The f
                    // suffix makes this a float division, since 1 / 2 in integers would be 0.
                    lotto.estratto = 0;
                    lotto.ambo = costro / 2f;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Triple with the single number and no pair: 0.5 on each.
                    lotto.estratto = costro / 2f;
                    lotto.ambo = 0;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Single number and pair, with nothing higher: 0.5 on each.
                lotto.estratto = costro / 2f;
                lotto.ambo = costro / 2f;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // Every other combination has returned above, so this runs only when no flag is
                // set. The pair then receives the whole 1.
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

        }
        /// <summary>
        /// Same priority rules as the budget-1 table, with a total of 2.
        /// </summary>
        struttura_sistema_lotto costro_basso_2(struttura_sistema_lotto lotto, bool[] puntate)
        {
            
            // Cases that use the plain value stake the full 2 on one field.
            int costro = 2;
            // Single number only: estratto gets 2 and the rest are cleared.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {

                lotto.estratto = costro;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Pair only: ambo gets 2.
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                // Triple only: terno gets 2.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = costro ;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                // Four only: quaterna gets 2.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = costro ;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                // Five only: cinquina gets 2.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina =costro ;
                return lotto;
            }

            // With five chosen together with other types: five alone keeps the budget, four beats
            // triple, and triple comes last.
            if (puntate[4])

            {
                // Five with only the single number and/or the pair: cinquina takes all 2.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = costro ;
                    return lotto;

                }
                else if (puntate[3])
                {
                    // Five and four: quaterna takes 2, whatever lower flags are set.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna =costro ;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Five and triple without four: terno takes 2.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[3])
            {
                // Four with only the single number: quaterna takes 2.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro ;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    // Four and triple: terno takes 2 and four gets 0.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Four and pair without triple: ambo takes 2.
                    lotto.estratto = 0;
                    lotto.ambo =  costro ;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno =  costro ;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // 2 / 2f is 1.0, so the pair and the triple get 1.0 each.
                    lotto.ambo = costro / 2f;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Single number and triple: 1.0 each.
                    lotto.estratto = costro / 2f;
                    lotto.ambo = 0;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Single number and pair: 1.0 each.
                lotto.estratto = costro / 2f;
                lotto.ambo = costro / 2f;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // No flag set: ambo takes all 2.
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

        }

        /// <summary>
        /// Same priority rules as the budget-1 table, with a total of 3.
        /// </summary>
        struttura_sistema_lotto costro_basso_3(struttura_sistema_lotto lotto, bool[] puntate)
        {
           
            // Cases that use the plain value stake the full 3 on one field.
            int costro = 3;
            // The exact single-choice cases give the full 3 to that one field.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {

                lotto.estratto = costro;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo =costro ;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = costro ;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = costro;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = costro ;
                return lotto;
            }

            // Five with other types: the budget goes to five, four or triple, in that order of
            // checks.
            if (puntate[4])
            {
                // Five with only the single number and/or the pair: cinquina takes 3.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = costro ;
                    return lotto;

                }
                else if (puntate[3])
                {
                    // Five and four: quaterna takes 3.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Five and triple without four: terno takes 3.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno =costro ;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[3])
            {
                // Four with only the single number: quaterna takes 3.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro ;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    // Four and triple: terno takes 3.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Four and pair without triple: ambo takes 3.
                    lotto.estratto = 0;
                    lotto.ambo = costro;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // 3 / 2f is 1.5. With integer division, 3 / 2 would truncate to 1, and the two
                    // shares would total 2 instead of 3.
                    lotto.ambo = costro / 2f;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Single number and triple: 1.5 each, for a total of 3.
                    lotto.estratto = costro / 2f;
                    lotto.ambo = 0;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Single number and pair: 1.5 each.
                lotto.estratto = costro / 2f;
                lotto.ambo = costro / 2f;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // No flag set: ambo takes all 3.
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

        }

        /// <summary>
        /// Same priority rules as the budget-1 table, with a total of 4.
        /// </summary>
        struttura_sistema_lotto costro_basso_4(struttura_sistema_lotto lotto, bool[] puntate)
        {
            
            // Cases that use the plain value stake the full 4 on one field.
            int costro = 4;
            // The exact single-choice cases give the full 4 to that one field.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {

                lotto.estratto = costro ;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = costro ;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = costro;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = costro;
                return lotto;
            }

            // Five with other types: the budget goes to five, four or triple, in that order of
            // checks.
            if (puntate[4])
            {
                // Five with only the single number and/or the pair: cinquina takes 4.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = costro ;
                    return lotto;

                }
                else if (puntate[3])
                {
                    // Five and four: quaterna takes 4.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Five and triple without four: terno takes 4.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno =costro ;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[3])
            {
                // Four with only the single number: quaterna takes 4.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro ;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    // Four and triple: terno takes 4.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Four and pair without triple: ambo takes 4.
                    lotto.estratto = 0;
                    lotto.ambo =  costro;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro ;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // 4 / 2f is 2.0, so the pair and the triple get 2.0 each.
                    lotto.ambo = costro / 2f;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Single number and triple: 2.0 each.
                    lotto.estratto = costro / 2f;
                    lotto.ambo = 0;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Single number and pair: 2.0 each.
                lotto.estratto = costro / 2f;
                lotto.ambo = costro / 2f;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // No flag set: ambo takes all 4.
                lotto.estratto = 0;
                lotto.ambo =  costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

        }

        /// <summary>
        /// Same priority rules as the budget-1 table, with a total of 5.
        /// </summary>
        struttura_sistema_lotto costro_basso_5(struttura_sistema_lotto lotto, bool[] puntate)
        {
           
            // Cases that use the plain value stake the full 5 on one field.
            int costro = 5;
            // The exact single-choice cases give the full 5 to that one field.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {

                lotto.estratto = costro ;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = costro;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = costro;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = costro;
                return lotto;
            }

            // Five with other types: the budget goes to five, four or triple, in that order of
            // checks.
            if (puntate[4])
            {
                // Five with only the single number and/or the pair: cinquina takes 5.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = costro;
                    return lotto;

                }
                else if (puntate[3])
                {
                    // Five and four: quaterna takes 5.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Five and triple without four: terno takes 5.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro ;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[3])
            {
                // Four with only the single number: quaterna takes 5.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    // Four and triple: terno takes 5.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Four and pair without triple: ambo takes 5.
                    lotto.estratto = 0;
                    lotto.ambo = costro ;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // 5 / 2f is 2.5, so the pair and the triple get 2.5 each. Integer division
                    // would give 2 each and drop 1 from the total.
                    lotto.ambo = costro / 2f;
                    lotto.terno =costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Single number and triple: 2.5 each.
                    lotto.estratto = costro / 2f;
                    lotto.ambo = 0;
                    lotto.terno = costro / 2f;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Single number and pair: 2.5 each.
                lotto.estratto = costro / 2f;
                lotto.ambo = costro / 2f;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // No flag set: ambo takes all 5.
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

        }
        /// <summary>
        /// The budget selects the medium-low table. Values outside 1 to 5 use the budget-1 table.
        /// Only the budget-1 table for this risk level appears here.
        /// </summary>
        struttura_sistema_lotto rischio_medio_basso(struttura_sistema_lotto lotto, int budget, bool[] puntate)
        {

            // The budget picks a table by the same 1 to 5 mapping as in rischio_basso, and the
            // budget itself is not passed on.
            switch (budget)
            {
                case 1:
                    // Budget 1 goes to costro_medio_basso_1, where combined bets are split into
                    // about 0.8 and 0.2.
                    lotto = costro_medio_basso_1(lotto, puntate);
                    return lotto;

                case 2:
                    // Budgets 2 to 5 each go to their own table, with the same play and flags.
                    lotto = costro_medio_basso_2(lotto, puntate);
                    return lotto;
                case 3:
                    lotto = costro_medio_basso_3(lotto, puntate);
                    return lotto;
                case 4:
                    lotto = costro_medio_basso_4(lotto, puntate);
                    return lotto;
                case 5:
                    lotto = costro_medio_basso_5(lotto, puntate);
                    return lotto;
                default:
                    lotto = costro_medio_basso_1(lotto, puntate);
                    return lotto;

            }
        }

        /// <summary>
        /// Medium-low staking with a total of 1. A single chosen type, or a type that wins on its
        /// own, gets the full 1, as in the low-risk table. Where two types are combined, the stake
        /// is split 4 to 1 by fifths. The stake fields take fractional values here.
        /// </summary>
        struttura_sistema_lotto costro_medio_basso_1(struttura_sistema_lotto lotto, bool[] puntate)
        {
           
            // Used only in the branches where one type keeps the whole stake. The split branches
            // are built from percentuale alone, so changing costro would not change them.
            int costro = 1;
            // This is one fifth of the budget. Times 4 it gives 0.8 and times 1 it gives 0.2, so
            // each split still totals 1.0, the same as costro.
            float percentuale = 0.2F;
            // The exact single-choice cases come first and keep the whole budget, just like the
            // low-risk table.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {

                // Single number only: estratto gets 1, as in the low-risk table.
                lotto.estratto = costro;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0 ;
                // Pair only: ambo gets 1.
                lotto.ambo = costro ;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                // Triple only: terno gets 1.
                lotto.terno = costro;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                // Four only: quaterna gets 1.
                lotto.quaterna = costro ;
                lotto.cinquina = 0;
                return lotto;
            }
            else if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna =  0;
                // Five only: cinquina gets 1.
                lotto.cinquina = costro ;
                return lotto;
            }

            // Five with four puts 0.8 on four and 0.2 on five. Five with triple and no four puts
            // 0.8 on triple and 0.2 on five. Five alone among higher types keeps all of it.
            if (puntate[4])
            {
                if (puntate[3] == false && puntate[2] == false)
                {
                    // Five with only the single number and/or the pair: cinquina keeps 1, and
                    // those lower chosen types get 0.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = costro ;
                    return lotto;

                }
                else if (puntate[3])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // In every split the larger 0.8 share goes on the lower bet type, and the 0.2
                    // share goes on the higher one.
                    lotto.quaterna = percentuale*4 ;
                    // Five gets the one-fifth share. With all five flags set, this branch is
                    // taken: four gets about 0.8, five about 0.2 and the rest 0.
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Five with triple but no four: triple gets about 0.8 and five about 0.2. The
                    // single number and the pair get 0 even if chosen.
                    lotto.terno = percentuale * 4 ;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 1 ;
                    return lotto;
                }
            }
            else if (puntate[3])
            {
                // Four plus only the single number: quaterna keeps 1.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = costro ;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Four and triple without five: triple gets about 0.8 and four about 0.2, and
                    // any lower flags are ignored.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Four and pair without triple: the pair gets about 0.8, four about 0.2 and
                    // the single number 0.
                    lotto.ambo =  percentuale * 4 ;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 1 ;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = costro;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // Triple and pair, with or without the single number: the pair gets about 0.8
                    // and the triple about 0.2.
                    lotto.ambo =  percentuale * 4 ;
                    lotto.terno = percentuale * 1 ;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Triple with the single number but no pair is the one split where the higher
                    // type takes the larger share. The single number gets 0.2 and triple gets 0.8.
                    lotto.estratto = percentuale * 1 ;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4 ;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Single number and pair only: the single number gets about 0.2 and the pair about
                // 0.8, for a total of about 1.
                lotto.estratto = percentuale * 1 ;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // No flag set: the pair gets the whole 1.
                lotto.estratto = 0;
                lotto.ambo = costro;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
        }
    }
}
