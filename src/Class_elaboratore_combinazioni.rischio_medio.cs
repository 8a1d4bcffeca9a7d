/*
 * Sets the stake for each of the five lotto bet types (estratto, ambo, terno, quaterna and
 * cinquina) from a budget level and five selection flags. It writes the fields of the
 * struttura_sistema_lotto it receives and returns it. rischio_medio maps a budget onto one of the
 * medium tables, and the medium-low tables follow the same decision shape with different splits.
 * Each table gives its whole level to a lone selected type. Otherwise it takes the highest
 * selected type and the highest one selected among the two ranks below it, and splits the level
 * between them in fifths. Nothing is shared between calls beyond the arguments.
 */
namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {
        /*MEDIO*/

        /*inizio - rischio medio*/

        private struttura_sistema_lotto costro_medio_basso_2(struttura_sistema_lotto lotto, bool[] puntate)
        {
            // Budget level 2 of the medium-low profile. puntate must hold at least five flags,
            // read in order as estratto, ambo, terno, quaterna, cinquina; a shorter array throws
            // IndexOutOfRangeException. Every branch writes all five fields of lotto before
            // returning it, so no earlier value survives, and the shares add up to puntata, up to
            // float rounding.
            int puntata = 2;
            // percentuale is one fifth of puntata, so a 4 to 1 split spends the whole level. For example
            // 0.4 * 4 = 1.6 plus 0.4 * 1 = 0.4 gives 2. Keep percentuale equal to puntata / 5 if either
            // is changed.
            float percentuale = 0.4f;

            //estratto semplice;

            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Exactly one type selected puts the whole level on it. These five tests must run
                // before the ranked branches below. Without them, estratto alone would reach the
                // final else and the level would go to ambo instead.
                lotto.estratto = puntata;
                // The flags are compared one by one against true and false, so this branch matches
                // only the exact pattern of estratto on and the other four off. Estratto with
                // ambo, for example, misses all five single tests and is split further down
                // instead.
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //ambo secco
            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Worked case: puntate = {false, true, false, false, false} gives ambo = 2 and
                // zero on the other four fields. Flags past index 4 are never read, so a longer
                // array behaves like its first five entries.
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //terno secco
            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                // Terno alone ends here with terno = 2. The ranked section below also has a
                // terno-only path, and it writes the same five values, so this result does not
                // depend on which of the two paths is taken.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //quaterna secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                // Quaterna alone gets the full 2 here. Quaterna with only estratto added skips
                // this test and reaches the ranked section, where it ends with the same values
                // because estratto is dropped there.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;
                return lotto;
            }

            //cinquina secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                // Cinquina alone gets the full 2. Cinquina with only ambo, only estratto, or both
                // added fails this test but reaches the first ranked branch below, which returns
                // the same five values.
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;
                return lotto;

            }

            // From here on at least two types are selected, or none. Only the highest selected
            // type and the one ranked directly under it in these tests get a share, and any lower
            // selections are dropped. Testing cinquina first, then quaterna, then terno is what
            // picks the highest type.
            if (puntate[4])
            {
                // Cinquina with neither quaterna nor terno. Any ambo or estratto selection is
                // ignored, and cinquina takes the whole level.
                if (!puntate[3] && !puntate[2])
                {
                    // Example: cinquina, ambo and estratto selected gives {0, 0, 0, 0, 2}. Neither
                    // quaterna nor terno is on, and cinquina is never paired with the two lowest
                    // types, so they get nothing.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;
                    return lotto;
                }
                else if (puntate[3])
                {
                    // Quaterna is tested before terno, so with all five flags on this branch wins.
                    // Only quaterna and cinquina are paid, about 1.6 and 0.4, and the other three
                    // fields are set to 0.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // The higher type gets one part and the lower one gets four: 1.6 on quaterna
                    // and 0.4 on cinquina. Lower selections such as terno or ambo get nothing.
                    lotto.quaterna = percentuale * 4;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }
                else
                {
                    // This branch is reached only with terno on, because the first branch took the
                    // case where quaterna and terno are both off and the second took quaterna on.
                    // Example: flags {false, true, true, false, true} give terno 1.6 and cinquina
                    // 0.4.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Cinquina with terno but no quaterna. Ambo and estratto, if selected, get
                    // nothing.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }

            }
            else if (puntate[3])
            {
                // Quaterna without terno or ambo, possibly with estratto. Estratto is dropped, and
                // quaterna takes the whole level.
                if (!puntate[2] && !puntate[1])
                {
                    // Example: quaterna with estratto gives quaterna = 2 and estratto = 0.
                    // Estratto sits three ranks below quaterna, beyond the two ranks checked for a
                    // partner, so quaterna keeps the whole level.
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    // Quaterna with terno. Ambo and estratto, if selected, are dropped.
                    lotto.estratto = 0;
                    // Example: ambo, terno and quaterna on gives terno 1.6 and quaterna 0.4.
                    // Terno, one rank below quaterna, is checked before ambo, so ambo gets
                    // nothing.
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Quaterna with ambo and no terno. Ambo gets four parts and quaterna one,
                    // while estratto is dropped.
                    lotto.estratto = 0;
                    lotto.ambo = percentuale * 4;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                // Cinquina and quaterna are both off at this point. The partner for terno is ambo
                // if it is selected, otherwise estratto, and the tests below try them in that
                // order.
                if (!puntate[0] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    // Ambo with terno, 1.6 and 0.4. Estratto, if also selected, gets nothing.
                    lotto.estratto = 0;
                    lotto.ambo = percentuale * 4;
                    lotto.terno = percentuale * 1;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Estratto with terno and no ambo. Unlike the other pairs in this table, the
                    // higher-ranked type, terno, takes the four parts here: 1.6 on terno and 0.4
                    // on estratto.
                    lotto.estratto = percentuale * 1;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Estratto with ambo splits 2 to 3, giving 0.8 and 1.2 at this level. The medium
                // profile splits the same pair 1 to 4.
                lotto.estratto = percentuale * 2;
                lotto.ambo = percentuale * 3;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // Every single selection returned above, and every combination with terno or
                // higher was handled, so only an empty selection gets here. It puts the whole
                // level on ambo.
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
        }

        /// <summary>
        /// Budget level 3 of the medium-low profile. It has the same branches and part counts as
        /// level 2, with all amounts scaled by puntata = 3.
        /// </summary>
        private struttura_sistema_lotto costro_medio_basso_3(struttura_sistema_lotto lotto, bool[] puntate)
        {
            // Level 3 keeps the branch order of level 2, so a given set of flags picks the same
            // types at every medium-low level. Only the amounts grow.
            int puntata = 3;
            // 0.6 * 5 = 3. A 4 to 1 pair gets 2.4 and 0.6, and estratto with ambo gets 1.2 and
            // 1.8.
            float percentuale = 0.6F;

            //estratto semplice;

            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // For flags {true, false, false, false, false} the result is {3, 0, 0, 0, 0}.
                // Every single-type test in this method differs from level 2 only in writing 3.
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //ambo secco
            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //terno secco
            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //quaterna secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;
                return lotto;
            }

            //cinquina secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;
                return lotto;

            }

            // Only the highest selected type and the next one in these tests get a share, and
            // lower selections are dropped.
            if (puntate[4])
            {
                // With cinquina on and both quaterna and terno off, cinquina takes all 3 units.
                // This holds whatever ambo and estratto are set to, since they are not read in
                // this branch.
                if (!puntate[3] && !puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;
                    return lotto;
                }
                else if (puntate[3])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // 0.6 * 4 gives about 2.4 on quaterna, and 0.6 * 1 gives 0.6 on cinquina,
                    // together about 3. Terno, ambo and estratto are zeroed even when selected.
                    lotto.quaterna = percentuale * 4;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Cinquina with terno but without quaterna gives terno about 2.4 and cinquina
                    // 0.6. The ambo and estratto flags make no difference here.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }

            }
            else if (puntate[3])
            {
                // Quaterna is the highest selected type here. Its partner candidates are terno and
                // then ambo. With neither set, an estratto flag alone does not count, and quaterna
                // takes all 3.
                if (!puntate[2] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Flags with terno and quaterna on, plus any ambo or estratto, give terno
                    // about 2.4 and quaterna 0.6. Terno is tested first, so ambo never gets a
                    // share alongside them.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Reaching here needs ambo on and terno off, with estratto optional. The
                    // result is ambo about 2.4, quaterna 0.6 and estratto 0.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                // Terno is the highest flag here. If neither ambo nor estratto is set, this
                // returns terno = 3, the same as the terno-only test at the top.
                if (!puntate[0] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // Ambo with terno gives about 2.4 on ambo and 0.6 on terno. An estratto flag
                    // is ignored because ambo is the nearer partner and is tested first.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = percentuale * 1;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Estratto with terno and no ambo gives 0.6 on estratto and about 2.4 on
                    // terno.
                    lotto.estratto = percentuale * 1;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // This 2 to 3 split is the only pair in the medium-low tables with part counts
                // other than 4 and 1. Both flags must be on, since ambo alone and estratto alone
                // already returned at the top.
                lotto.estratto = percentuale * 2;
                lotto.ambo = percentuale * 3;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // Reached only with no type selected. All three units go to ambo.
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
        }

        /// <summary>
        /// Budget level 4 of the medium-low profile. It has the same branches and part counts as
        /// level 2, scaled by puntata = 4.
        /// </summary>
        private struttura_sistema_lotto costro_medio_basso_4(struttura_sistema_lotto lotto, bool[] puntate)
        {
            // Level 4 uses four whole units. Because both levels split in fifths with the same
            // part counts, each paired share is 4 / 3 of its value at level 3, for example 3.2
            // against 2.4.
            int puntata = 4;
            // 0.8 * 5 = 4. A 4 to 1 pair gets 3.2 and 0.8, and estratto with ambo gets 1.6 and
            // 2.4.
            float percentuale = 0.8f;

            //estratto semplice;

            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Any single selection, here estratto, receives all 4 units, and the other four
                // fields are set to 0.
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //ambo secco
            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //terno secco
            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //quaterna secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;
                return lotto;
            }

            //cinquina secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;
                return lotto;

            }

            // Example: all five flags on. No single test matches, puntate[4] and puntate[3] are
            // both true, and the result is quaterna 3.2 and cinquina 0.8, with terno, ambo and
            // estratto at 0.
            if (puntate[4])
            {
                // For cinquina with estratto as the only other flag, this branch returns cinquina
                // = 4 and drops the estratto flag.
                if (!puntate[3] && !puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;
                    return lotto;
                }
                else if (puntate[3])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 4;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Cinquina and terno without quaterna give terno 3.2 and cinquina 0.8. Lower
                    // flags are not read in this branch.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }

            }
            else if (puntate[3])
            {
                // Cinquina is off here. With neither terno nor ambo beside it, the result is
                // quaterna = 4, even when estratto is set.
                if (!puntate[2] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno with quaterna gives 3.2 on terno and 0.8 on quaterna. Ambo and
                    // estratto are zeroed whatever their flags.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // At level 4 this pair comes out as ambo 3.2 and quaterna 0.8, adding up to
                    // the full 4.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                // Terno is the highest flag. If neither estratto nor ambo is set, terno takes all
                // 4 units.
                if (!puntate[0] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // Ambo is tested before estratto as terno's partner, so with both on the
                    // result is ambo 3.2, terno 0.8 and estratto 0.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = percentuale * 1;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Estratto and terno give 0.8 and 3.2. The larger share follows terno here, as
                    // at the other medium-low levels.
                    lotto.estratto = percentuale * 1;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Estratto with ambo and no higher type gives ambo the larger share, 3 of the 5
                // parts, and estratto the other 2.
                lotto.estratto = percentuale * 2;
                lotto.ambo = percentuale * 3;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // Reached only with no type selected. All four units go to ambo.
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
        }

        /// <summary>
        /// Budget level 5 of the medium-low profile. It has the same branches and part counts as
        /// level 2, scaled by puntata = 5.
        /// </summary>
        private struttura_sistema_lotto costro_medio_basso_5(struttura_sistema_lotto lotto, bool[] puntate)
        {
            // Single selections and the empty selection write all 5 units to one field. Paired
            // selections split those 5 units by part counts.
            int puntata = 5;
            // With percentuale 1, the part counts are the shares themselves. A 4 to 1 pair gets 4 and
            // 1, and estratto with ambo gets 2 and 3.
            float percentuale = 1f;


            //estratto semplice;

            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Estratto alone gives the result {5, 0, 0, 0, 0}.
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //ambo secco
            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //terno secco
            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //quaterna secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;
                return lotto;
            }

            //cinquina secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;
                return lotto;

            }

            // Example: ambo, quaterna and cinquina on. puntate[4] and puntate[3] are true, so
            // quaterna gets 4 and cinquina 1, and ambo gets 0.
            if (puntate[4])
            {
                // Cinquina with only ambo or estratto beside it gives cinquina = 5, because
                // neither of the two ranks just below cinquina is selected.
                if (!puntate[3] && !puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;
                    return lotto;
                }
                else if (puntate[3])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 4;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Cinquina and terno without quaterna give terno 4 and cinquina 1.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }

            }
            else if (puntate[3])
            {
                // Quaterna is the highest flag. With terno and ambo both off, the level goes whole
                // to quaterna, 5 units.
                if (!puntate[2] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno and quaterna give 4 and 1. Both values are exact in float, since
                    // percentuale is 1.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Ambo and quaterna without terno give ambo 4 and quaterna 1, and estratto is
                    // set to 0 even if selected.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                // Terno is the highest flag. With neither estratto nor ambo, terno takes all 5.
                if (!puntate[0] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // Ambo and terno give ambo 4 and terno 1. Estratto, if also on, is skipped
                    // because ambo is checked first.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = percentuale * 1;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Estratto and terno give estratto 1 and terno 4.
                    lotto.estratto = percentuale * 1;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Estratto gets 2 and ambo 3. The medium tables give ambo 4 of the 5 parts for
                // this same pair.
                lotto.estratto = percentuale * 2;
                lotto.ambo = percentuale * 3;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // Reached only with no type selected. All five units go to ambo.
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
        }

        /*fine - rischio medio*/

        private struttura_sistema_lotto rischio_medio(struttura_sistema_lotto lotto, int budget, bool[] puntate)
        {
            // Levels 1 to 5 each have their own table. Any other value, including 0 or a negative
            // one, falls back to level 1 instead of throwing.
            switch (budget)
            {
                // Each case calls the table whose puntata equals the case value, so for budgets 1
                // to 5 the written shares add up to budget. For example, budget 3 with terno and
                // ambo gives ambo 1.8 and terno 1.2.
                case 1:
                    return costro_medio_1(lotto, puntate);
                case 2:
                    return costro_medio_2(lotto, puntate);
                case 3:
                    return costro_medio_3(lotto, puntate);
                case 4:
                    return costro_medio_4(lotto, puntate);
                case 5:
                    return costro_medio_5(lotto, puntate);

                default:
                    // Out-of-range budgets get the level-1 shares, which add up to 1. For example,
                    // budget 9 with only ambo set gives ambo = 1.
                    return costro_medio_1(lotto, puntate);
            }
        }

        /// <summary>
        /// Budget level 1 of the medium profile. It has the same branch layout as the medium-low
        /// tables, and at this level the only difference is estratto with ambo, split 1 to 4
        /// instead of 2 to 3.
        /// </summary>
        private struttura_sistema_lotto costro_medio_1(struttura_sistema_lotto lotto, bool[] puntate)
        {
            // puntate is read without a null check, so a null array throws NullReferenceException
            // at the first flag test below. A single or empty selection puts this 1 on one field.
            int puntata = 1;
            // 0.2 * 5 = 1 is the whole level. When both are chosen, quaterna gets 0.8 and cinquina
            // 0.2.
            float percentuale = 0.2f;


            //estratto semplice;

            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Estratto alone gives estratto = 1 and zero elsewhere.
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //ambo secco
            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //terno secco
            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //quaterna secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;
                return lotto;
            }

            //cinquina secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;
                return lotto;

            }

            // Example: estratto, terno and cinquina set. No single test matches, and puntate[4] is
            // true with quaterna off and terno on, so terno gets 0.8 and cinquina 0.2, while
            // estratto gets 0.
            if (puntate[4])
            {
                if (!puntate[3] && !puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;
                    return lotto;
                }
                else if (puntate[3])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 4;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno and cinquina without quaterna give terno 0.8 and cinquina 0.2.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 1;
                    return lotto;
                }

            }
            else if (puntate[3])
            {
                // Quaterna is the highest flag. With estratto as the only other flag, quaterna
                // gets the whole 1.
                if (!puntate[2] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno with quaterna gives terno 0.8 and quaterna 0.2, and any ambo or
                    // estratto flag is dropped.
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Ambo with quaterna and no terno gives ambo 0.8 and quaterna 0.2, with
                    // estratto dropped.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 1;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                // Terno is the highest flag, and ambo is checked before estratto as its partner.
                // With neither, terno takes the whole 1.
                if (!puntate[0] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // Ambo with terno gives ambo 0.8 and terno 0.2.
                    lotto.ambo = percentuale * 4;
                    lotto.terno = percentuale * 1;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Estratto with terno gives estratto 0.2 and terno 0.8. As in the medium-low
                    // tables, terno takes four parts at this level.
                    lotto.estratto = percentuale * 1;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 4;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Estratto with ambo: 0.2 on estratto and 0.8 on ambo.
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // Only an empty selection gets here. It puts the single unit on ambo.
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
        }

        /// <summary>
        /// Budget level 2 of the medium profile. Every pair except estratto with ambo splits 3 to 2
        /// instead of 4 to 1: the lower-ranked type takes three parts and the higher two, estratto
        /// with terno included. Single selections and the empty selection behave as at level 1.
        /// </summary>
        private struttura_sistema_lotto costro_medio_2(struttura_sistema_lotto lotto, bool[] puntate)
        {
            // This table reuses the branch order of level 1. Only the part counts for pairs
            // change, so the same flags select the same types.
            int puntata = 2;
            // With percentuale 0.4, three parts are 1.2 and two parts are 0.8, together 2.
            float percentuale = 0.4f;


            //estratto semplice;

            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Estratto alone gives estratto = 2.
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //ambo secco
            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //terno secco
            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //quaterna secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;
                return lotto;
            }

            //cinquina secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;
                return lotto;

            }

            // Example: all five flags on. Quaterna and cinquina are chosen, giving quaterna 1.2
            // and cinquina 0.8, while terno, ambo and estratto get 0.
            if (puntate[4])
            {
                if (!puntate[3] && !puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;
                    return lotto;
                }
                else if (puntate[3])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // Quaterna gets 0.4 * 3 = 1.2 and cinquina gets 0.4 * 2 = 0.8.
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = percentuale * 2;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno and cinquina without quaterna give terno 1.2 and cinquina 0.8.
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 2;
                    return lotto;
                }

            }
            else if (puntate[3])
            {
                // With quaterna as the highest flag and neither terno nor ambo set, quaterna takes
                // the full 2.
                if (!puntate[2] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno with quaterna gives terno 1.2 and quaterna 0.8.
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Ambo with quaterna and no terno gives ambo 1.2 and quaterna 0.8, with
                    // estratto dropped.
                    lotto.ambo = percentuale * 3;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                if (!puntate[0] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // Ambo with terno gives ambo 1.2 and terno 0.8. An estratto flag is ignored
                    // because ambo is tested first.
                    lotto.ambo = percentuale * 3;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Estratto gets 1.2 and terno 0.8. Unlike the medium-low tables, estratto
                    // takes the larger share here.
                    lotto.estratto = percentuale * 3;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Estratto with ambo keeps the 1 to 4 split of level 1: 0.4 and 1.6.
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // Only an empty selection gets here. It puts both units on ambo.
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
        }

        /// <summary>
        /// Budget level 3 of the medium profile. It uses the same splits as level 2 with percentuale
        /// 0.6, so a 3 to 2 pair gets 1.8 and 1.2, adding up to 3.
        /// </summary>
        private struttura_sistema_lotto costro_medio_3(struttura_sistema_lotto lotto, bool[] puntate)
        {
            int puntata = 3;
            // Keep this at puntata / 5. With 0.5, for example, a 3 to 2 pair would add up to 2.5
            // and leave half a unit unspent.
            float percentuale = 0.6F;


            //estratto semplice;

            if (puntate[0] == true && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                // Estratto alone gives estratto = 3.
                lotto.estratto = puntata;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //ambo secco
            if (puntate[0] == false && puntate[1] == true && puntate[2] == false && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //terno secco
            if (puntate[0] == false && puntate[1] == false && puntate[2] == true && puntate[3] == false && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = puntata;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }

            //quaterna secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == true && puntate[4] == false)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = puntata;
                lotto.cinquina = 0;
                return lotto;
            }

            //cinquina secca
            if (puntate[0] == false && puntate[1] == false && puntate[2] == false && puntate[3] == false && puntate[4] == true)
            {
                lotto.estratto = 0;
                lotto.ambo = 0;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = puntata;
                return lotto;

            }

            // Example: ambo, terno and cinquina set. puntate[4] is on, quaterna is off and terno
            // is on, so terno gets 1.8, cinquina 1.2 and ambo 0.
            if (puntate[4])
            {
                if (!puntate[3] && !puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = 0;
                    lotto.cinquina = puntata;
                    return lotto;
                }
                else if (puntate[3])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    // Quaterna gets 1.8 and cinquina 1.2.
                    lotto.quaterna = percentuale * 3;
                    lotto.cinquina = percentuale * 2;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = 0;
                    lotto.cinquina = percentuale * 2;
                    return lotto;
                }

            }
            else if (puntate[3])
            {
                // With quaterna highest and no terno or ambo, quaterna takes all 3.
                if (!puntate[2] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = 0;
                    lotto.quaterna = puntata;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[2])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    // Terno with quaterna gives terno 1.8 and quaterna 1.2.
                    lotto.terno = percentuale * 3;
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    lotto.estratto = 0;
                    // Ambo with quaterna and no terno gives ambo 1.8 and quaterna 1.2, with
                    // estratto dropped.
                    lotto.ambo = percentuale * 3;
                    lotto.terno = 0;
                    lotto.quaterna = percentuale * 2;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[2])
            {
                // Terno is the highest flag. With neither estratto nor ambo set, it takes all 3.
                if (!puntate[0] && !puntate[1])
                {
                    lotto.estratto = 0;
                    lotto.ambo = 0;
                    lotto.terno = puntata;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else if (puntate[1])
                {
                    lotto.estratto = 0;
                    // Ambo with terno gives ambo 1.8 and terno 1.2, and an estratto flag is
                    // ignored.
                    lotto.ambo = percentuale * 3;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
                else
                {
                    // Estratto gets 1.8 and terno 1.2. Ambo, if selected, would have sent the code
                    // to the branch above.
                    lotto.estratto = percentuale * 3;
                    lotto.ambo = 0;
                    lotto.terno = percentuale * 2;
                    lotto.quaterna = 0;
                    lotto.cinquina = 0;
                    return lotto;
                }
            }
            else if (puntate[1] && puntate[0])
            {
                // Estratto with ambo: 0.6 and 2.4.
                lotto.estratto = percentuale * 1;
                lotto.ambo = percentuale * 4;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
            else
            {
                // Only an empty selection gets here. It puts all three units on ambo.
                lotto.estratto = 0;
                lotto.ambo = puntata;
                lotto.terno = 0;
                lotto.quaterna = 0;
                lotto.cinquina = 0;
                return lotto;
            }
        }
    }
}
