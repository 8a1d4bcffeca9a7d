/*
 * Works out how a stake is spread over the five lotto bet fields (estratto, ambo, terno, quaterna,
 * cinquina) from a budget level and five choice flags, for the medium-high risk level and two
 * medium budgets. The rischio_medio_alto and rischio_alto methods take a budget from 1 to 5 and
 * hand lotto and puntate to the matching per-budget method. Each costro method here writes all
 * five fields of the lotto it receives and returns that same lotto. A single chosen flag gets the
 * whole stake, while several flags leave at most two fields with a share, weighted in fifths of
 * the stake so that the shares add back to it. When no flag is set, the stake goes to ambo.
 */
using Android.Content;
using Android.Views;
using Android.App;
using Android.Graphics;

namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {
        /// <summary>
        /// Spreads a 4-unit stake, and in most two-bet cases gives 3 fifths to the lower bet and 2
        /// fifths to the higher one. The checks run from exact single choices, then from the
        /// highest chosen index down, so the first rule that matches decides and later flags are
        /// never read. Every path assigns all five fields, so no value the caller left in lotto
        /// survives. Indices 0 to 4 of puntate are read, so the array needs at least five entries;
        /// any entries after index 4 are ignored.
        /// </summary>
        private struttura_sistema_lotto costro_medio_4(struttura_sistema_lotto lotto, bool[] puntate)
        {
            // This is the whole stake in units. It is used unsplit whenever only one field ends up
            // with money.
            int puntata = 4;
            // One fifth of the stake, 4 × 0.2, so weights that add up to 5 always share out
            // exactly the stake. For example, 3 × 0.8 + 2 × 0.8 = 2.4 + 1.6 = 4, give or take
            // float rounding.
            float percentuale = 0.8f;

            // These five checks each match exactly one set flag and send the full stake to that
            // field: index 0 goes to estratto, 1 to ambo, 2 to terno, 3 to quaterna and 4 to
            // cinquina.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;

                return lotto;
            }

            // From here on at least two flags are set. With cinquina chosen, only flags 3 and 2
            // decide the layout, so any estratto or ambo chosen alongside it gets nothing.
            if (puntate[4] == true)
            {
                // This covers cinquina paired only with estratto or ambo, for example flags 0 and
                // 4. The lower choices are dropped and cinquina takes all 4 units.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;

                    return lotto;
                }

                // Quaterna wins over terno as the partner of cinquina. With flags 2, 3 and 4 all
                // set, terno therefore gets nothing.
                if (puntate[3] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // Quaterna gets 3 × 0.8 = 2.4 units and cinquina gets 2 × 0.8 = 1.6.
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = percentuale * 2;

                    return lotto;
                }
                else
                {
                    // This is reached only when flag 4 and flag 2 are set and flag 3 is clear.
                    // Terno gets 2.4 units and cinquina gets 1.6.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 2;

                    return lotto;
                }
            }

            // Quaterna is now the highest choice, because every case with flag 4 has already
            // returned. Only flags 2 and 1 are examined, so estratto beside quaterna is ignored.
            if (puntate[3] == true)
            {
                // Quaterna with only estratto, as with flags 0 and 3, keeps the full 4 units for
                // quaterna.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;

                    return lotto;
                }

                // Terno takes precedence over ambo as quaterna's partner. Terno gets 2.4 units and
                // quaterna gets 1.6.
                if(puntate[2] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Flag 1 must be set here, because the case with flags 2 and 1 both clear
                    // returned above. Ambo gets 2.4 units and quaterna gets 1.6.
                    lotto.estratto = 0;
                    lotto.ambo = percentuale * 3;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Terno is the highest choice left, since flags 3 and 4 are known to be clear at this
            // point.
            if (puntate[2] == true)
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }

                // When ambo is chosen it takes priority over estratto, and any estratto flag is
                // dropped. Ambo gets 2.4 units and terno gets 1.6.
                if (puntate[1] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = percentuale * 3;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Estratto with terno does not follow the 3-to-2 pattern. Estratto gets 1 ×
                    // 0.8 = 0.8 and terno gets 4 × 0.8 = 3.2.
                    lotto.estratto = percentuale * 1;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Only flags 0 and 1 can still be set. Both set gives 0.8 to estratto and 3.2 to ambo.
            if (puntate[1] == true && puntate[0] == true)
            {
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            // This is reached only when all five flags are false, because every other combination
            // of flags 0 and 1 returned above. The full stake then goes to ambo.
            lotto.estratto = 0;
            lotto.ambo = puntata;
            lotto.terno = 0;
            lotto.quaterna = 0;
            lotto.cinquina = 0;

            return lotto;
        }

        /// <summary>
        /// Uses the same decision tree and the same 3-to-2 weights as costro_medio_4, but with a
        /// 5-unit stake. A fifth is exactly 1 here, so every share is a whole number of units.
        /// </summary>
        private struttura_sistema_lotto costro_medio_5(struttura_sistema_lotto lotto, bool[] puntate)
        {
            int puntata = 5;
            // This is 5 / 5. Weight 3 gives 3 units and weight 2 gives 2, with no fractional
            // shares.
            float percentuale = 1;

            // With exactly one flag set, all 5 units go to that field.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;

                return lotto;
            }

            // With cinquina and at least one other choice, only flags 3 and 2 steer the result.
            // Estratto and ambo beside cinquina get nothing.
            if (puntate[4] == true)
            {
                // Cinquina with only estratto or ambo beside it takes all 5 units.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;

                    return lotto;
                }

                // Quaterna wins over terno as cinquina's partner. Quaterna gets 3 units and
                // cinquina gets 2.
                if (puntate[3] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = percentuale * 2;

                    return lotto;
                }
                else
                {
                    // Flags 4 and 2 are set with flag 3 clear. Terno gets 3 units and cinquina
                    // gets 2.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 2;

                    return lotto;
                }
            }

            // Quaterna is the highest choice. Estratto is never examined in this block.
            if (puntate[3] == true)
            {
                // Quaterna with only estratto beside it keeps all 5 units.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;

                    return lotto;
                }

                // Terno gets 3 units and quaterna gets 2. Any ambo flag is ignored.
                if (puntate[2] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Ambo and quaterna are chosen, with terno clear. Ambo gets 3 units and
                    // quaterna gets 2.
                    lotto.estratto = 0;
                    lotto.ambo = percentuale * 3;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Terno is the highest remaining choice.
            if (puntate[2] == true)
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }

                // Ambo beside terno takes priority over estratto. Ambo gets 3 units and terno gets
                // 2.
                if (puntate[1] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = percentuale * 3;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Estratto with terno is weighted 1 to 4, so estratto gets 1 unit and terno
                    // gets 4.
                    lotto.estratto = percentuale * 1;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Estratto and ambo together are split 1 unit to estratto and 4 units to ambo.
            if (puntate[1] == true && puntate[0] == true)
            {
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            // Only an all-false puntate reaches this line, and then all 5 units go to ambo.
            lotto.estratto = 0;
            lotto.ambo = puntata;
            lotto.terno = 0;
            lotto.quaterna = 0;
            lotto.cinquina = 0;

            return lotto;
        }

        /// <summary>
        /// Maps budget 1 to 5 onto the stake method for this risk level, where budget n becomes a
        /// stake of n units. Zero, negative and larger budgets all fall back to budget 1, a single
        /// unit. lotto and puntate are passed on as received, and the chosen method's result is
        /// returned.
        /// </summary>
        private struttura_sistema_lotto rischio_medio_alto(struttura_sistema_lotto lotto, int budget, bool[] puntate)
        {
            switch (budget)
            {
                case 1:
                    return costro_medio_alto_1(lotto, puntate);
                case 2:
                    return costro_medio_alto_2(lotto, puntate);
                case 3:
                    return costro_medio_alto_3(lotto, puntate);
                case 4:
                    return costro_medio_alto_4(lotto, puntate);
                case 5:
                    return costro_medio_alto_5(lotto, puntate);
                default:
                    return costro_medio_alto_1(lotto, puntate);
            }
        }

        /// <summary>
        /// Spreads a 1-unit stake. Unlike the higher budgets of this level, every two-bet split
        /// here is 4 fifths to 1 fifth. The larger share goes to the lower bet for quaterna with
        /// cinquina, terno with quaterna and ambo with quaterna. It goes to the higher bet for
        /// terno with cinquina, ambo with terno, estratto with terno and estratto with ambo.
        /// </summary>
        private struttura_sistema_lotto costro_medio_alto_1(struttura_sistema_lotto lotto, bool[] puntate)
        {
            int puntata = 1;
            // 0.2 × 5 = 1, so weights 4 and 1 give shares of 0.8 and 0.2.
            float percentuale = 0.2f;

            // With exactly one flag set, that field gets the whole unit.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;

                return lotto;
            }

            // With cinquina and another choice, flags 0 and 1 are ignored and only flags 3 and 2
            // pick the partner.
            if (puntate[4] == true)
            {
                // Cinquina beside only estratto or ambo keeps the whole unit.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;

                    return lotto;
                }

                if (puntate[3] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // Quaterna gets 0.8 and cinquina gets 0.2, leaning toward the lower bet.
                    lotto.quaterna = percentuale * 4;
                    lotto.cinquina = percentuale * 1;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Flags 4 and 2 are set with flag 3 clear. Terno gets 0.2 and cinquina gets
                    // 0.8, leaning toward the higher bet.
                    lotto.terno = percentuale * 1;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 4;

                    return lotto;
                }
            }

            // Quaterna is the highest choice. Only flags 2 and 1 are read in this block.
            if (puntate[3] == true)
            {
                // Quaterna with only estratto beside it keeps the whole unit.
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[2] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno gets 0.8 and quaterna gets 0.2. Any ambo flag is ignored.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Flags 1 and 3 are set with flag 2 clear. Ambo gets 0.8 and quaterna gets
                    // 0.2.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Terno is the highest remaining choice.
            if (puntate[2] == true)
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[1] == true)
                {
                    lotto.estratto = 0;
                    // Ambo takes priority over estratto as terno's partner. Ambo gets 0.2 and
                    // terno gets 0.8.
                    lotto.ambo = percentuale * 1;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Estratto gets 0.2 and terno gets 0.8.
                    lotto.estratto = percentuale * 1;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Estratto gets 0.2 and ambo gets 0.8.
            if (puntate[1] == true && puntate[0] == true)
            {
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            // No flag is set, so the single unit goes to ambo.
            lotto.estratto = 0;
            lotto.ambo = puntata;
            lotto.terno = 0;
            lotto.quaterna = 0;
            lotto.cinquina = 0;

            return lotto;
        }

        /// <summary>
        /// Spreads a 2-unit stake. Two-bet cases mostly get 2 fifths for the lower bet and 3 fifths
        /// for the higher one. The exceptions are estratto with terno, where estratto takes the 3
        /// fifths, and estratto with ambo, which is split 1 to 4.
        /// </summary>
        private struttura_sistema_lotto costro_medio_alto_2(struttura_sistema_lotto lotto, bool[] puntate)
        {
            int puntata = 2;
            // 0.4 × 5 = 2. For example, 2 × 0.4 = 0.8 and 3 × 0.4 = 1.2 add back to 2.
            float percentuale = 0.4f;

            // With exactly one flag set, the full 2 units go to that field.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;

                return lotto;
            }

            // With cinquina chosen, flags 3 and 2 choose its partner. Estratto and ambo are not
            // read.
            if (puntate[4] == true)
            {
                // Cinquina beside only estratto or ambo keeps both units.
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;

                    return lotto;
                }

                if (puntate[3] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // Quaterna gets 0.8 and cinquina gets 1.2.
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = percentuale * 3;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Flags 4 and 2 are set with flag 3 clear. Terno gets 0.8 and cinquina gets
                    // 1.2.
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 3;

                    return lotto;
                }
            }

            // Quaterna is the highest choice. Terno beats ambo as its partner, and estratto is
            // ignored.
            if (puntate[3] == true)
            {
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[2] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno gets 0.8 and quaterna gets 1.2.
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Ambo and quaterna are chosen, with terno clear. Ambo gets 0.8 and quaterna
                    // gets 1.2.
                    lotto.ambo = percentuale * 2;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Terno is the highest remaining choice. Ambo beats estratto as its partner.
            if (puntate[2] == true)
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[1] == true)
                {
                    lotto.estratto = 0;
                    // Ambo gets 0.8 and terno gets 1.2.
                    lotto.ambo = percentuale * 2;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Here the larger share goes to the lower bet: estratto gets 3 × 0.4 = 1.2 and
                    // terno gets 0.8.
                    lotto.estratto = percentuale * 3;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Estratto and ambo are split 1 to 4, giving 0.4 and 1.6.
            if (puntate[1] == true && puntate[0] == true)
            {
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            // Only an all-false puntate gets here, and both units go to ambo.
            lotto.estratto = 0;
            lotto.ambo = puntata;
            lotto.terno = 0;
            lotto.quaterna = 0;
            lotto.cinquina = 0;

            return lotto;
        }

        /// <summary>
        /// Uses the same tree and the same weights as costro_medio_alto_2, but with a 3-unit stake.
        /// </summary>
        private struttura_sistema_lotto costro_medio_alto_3(struttura_sistema_lotto lotto, bool[] puntate)
        {
            int puntata = 3;
            // 0.6 × 5 = 3, so weights 2 and 3 give shares of about 1.2 and 1.8.
            float percentuale = 0.6f;

            // With exactly one flag set, all 3 units go to that field.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;

                return lotto;
            }

            // With cinquina chosen, only flags 3 and 2 matter.
            if (puntate[4] == true)
            {
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;

                    return lotto;
                }

                if (puntate[3] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // Quaterna gets 1.2 and cinquina gets 1.8.
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = percentuale * 3;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno gets 1.2 and cinquina gets 1.8, reached when flag 3 is clear and flag
                    // 2 is set.
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 3;

                    return lotto;
                }
            }

            // Quaterna is the highest choice. The whole stake stays with quaterna when flags 2 and
            // 1 are clear.
            if (puntate[3] == true)
            {
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[2] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno gets 1.2 and quaterna gets 1.8.
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Ambo gets 1.2 and quaterna gets 1.8.
                    lotto.ambo = percentuale * 2;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Terno is the highest remaining choice.
            if (puntate[2] == true)
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[1] == true)
                {
                    lotto.estratto = 0;
                    // Ambo gets 1.2 and terno gets 1.8. An estratto flag beside them is ignored.
                    lotto.ambo = percentuale * 2;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Estratto gets 1.8 and terno gets 1.2.
                    lotto.estratto = percentuale * 3;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            if (puntate[1] == true && puntate[0] == true)
            {
                // Estratto gets 0.6 and ambo gets 2.4.
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            // All flags are false, so the 3 units go to ambo.
            lotto.estratto = 0;
            lotto.ambo = puntata;
            lotto.terno = 0;
            lotto.quaterna = 0;
            lotto.cinquina = 0;

            return lotto;
        }

        /// <summary>
        /// Uses the same tree and weights as costro_medio_alto_2, with a 4-unit stake. Compared
        /// with costro_medio_4, which has the same stake, most two-bet splits lean the other way:
        /// 1.6 to the lower bet and 2.4 to the higher. Estratto with terno gives 2.4 to estratto
        /// here but 0.8 in costro_medio_4, while estratto with ambo is 0.8 and 3.2 in both.
        /// </summary>
        private struttura_sistema_lotto costro_medio_alto_4(struttura_sistema_lotto lotto, bool[] puntate)
        {
            int puntata = 4;
            // 0.8 × 5 = 4.
            float percentuale = 0.8f;

            // With exactly one flag set, all 4 units go to that field.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;

                return lotto;
            }

            // With cinquina chosen, only flags 3 and 2 decide the layout.
            if (puntate[4] == true)
            {
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;

                    return lotto;
                }

                if (puntate[3] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // Quaterna gets 1.6 and cinquina gets 2.4.
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = percentuale * 3;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno gets 1.6 and cinquina gets 2.4.
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 3;

                    return lotto;
                }
            }

            // Quaterna is the highest choice, and estratto beside it is not considered.
            if (puntate[3] == true)
            {
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[2] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno gets 1.6 and quaterna gets 2.4.
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Ambo gets 1.6 and quaterna gets 2.4.
                    lotto.ambo = percentuale * 2;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Terno is the highest remaining choice.
            if (puntate[2] == true)
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[1] == true)
                {
                    lotto.estratto = 0;
                    // Ambo gets 1.6 and terno gets 2.4.
                    lotto.ambo = percentuale * 2;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Estratto gets 2.4 and terno gets 1.6.
                    lotto.estratto = percentuale * 3;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            if (puntate[1] == true && puntate[0] == true)
            {
                // Estratto gets 0.8 and ambo gets 3.2.
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            // Only an all-false puntate gets here, and the 4 units go to ambo.
            lotto.estratto = 0;
            lotto.ambo = puntata;
            lotto.terno = 0;
            lotto.quaterna = 0;
            lotto.cinquina = 0;

            return lotto;
        }

        /// <summary>
        /// Uses the same tree and weights as costro_medio_alto_2, with a 5-unit stake. A fifth is
        /// exactly 1, so every share is a whole number of units.
        /// </summary>
        private struttura_sistema_lotto costro_medio_alto_5(struttura_sistema_lotto lotto, bool[] puntate)
        {
            int puntata = 5;
            float percentuale = 1;

            // With exactly one flag set, all 5 units go to that field.
            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;

                return lotto;
            }

            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;

                return lotto;
            }

            // With cinquina chosen, only flags 3 and 2 decide the layout.
            if (puntate[4] == true)
            {
                if (puntate[3] == false && puntate[2] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;

                    return lotto;
                }

                if (puntate[3] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // Quaterna gets 2 units and cinquina gets 3.
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = percentuale * 3;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno gets 2 units and cinquina gets 3.
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 3;

                    return lotto;
                }
            }

            // Quaterna is the highest choice.
            if (puntate[3] == true)
            {
                if (puntate[2] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[2] == true)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno gets 2 units and quaterna gets 3.
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Ambo gets 2 units and quaterna gets 3.
                    lotto.ambo = percentuale * 2;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            // Terno is the highest remaining choice.
            if (puntate[2] == true)
            {
                if (puntate[0] == false && puntate[1] == false)
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }

                if (puntate[1] == true)
                {
                    lotto.estratto = 0;
                    // Ambo gets 2 units and terno gets 3.
                    lotto.ambo = percentuale * 2;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
                else
                {
                    // Estratto gets 3 units and terno gets 2.
                    lotto.estratto = percentuale * 3;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;

                    return lotto;
                }
            }

            if (puntate[1] == true && puntate[0] == true)
            {
                // Estratto gets 1 unit and ambo gets 4.
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;

                return lotto;
            }

            // All flags are false, so all 5 units go to ambo.
            lotto.estratto = 0;
            lotto.ambo = puntata;
            lotto.terno = 0;
            lotto.quaterna = 0;
            lotto.cinquina = 0;

            return lotto;
        }

        /// <summary>
        /// Routes the high risk level the same way rischio_medio_alto routes its own. Budget 1 to 5
        /// selects costro_alto_1 to costro_alto_5, and any other budget value uses costro_alto_1.
        /// </summary>
        private struttura_sistema_lotto rischio_alto(struttura_sistema_lotto lotto, int budget, bool[] puntate)
        {
            switch (budget)
            {
                case 1:
                    return costro_alto_1(lotto, puntate);
                case 2:
                    return costro_alto_2(lotto, puntate);
                case 3:
                    return costro_alto_3(lotto, puntate);
                case 4:
                    return costro_alto_4(lotto, puntate);
                case 5:
                    return costro_alto_5(lotto, puntate);
                default:
                    return costro_alto_1(lotto, puntate);
            }
        }
    }
}
