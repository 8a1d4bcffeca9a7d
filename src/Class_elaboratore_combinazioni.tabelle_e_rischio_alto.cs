/*
 * Holds fixed lookup tables that group the numbers 1 to 90 by digit or by step, two static tables
 * of per-size values and combination counts, and five methods that split a fixed stake across the
 * estratto, ambo, terno, quaterna and cinquina fields of a struttura_sistema_lotto. Each
 * costro_alto_N method reads five flags from puntate, walks the same fixed-priority decision tree,
 * writes all five fields of lotto and returns it. The five methods differ in the total stake,
 * which is N, and in the unit percentuale, which is N/5. They also differ in how method 1 splits
 * an estratto-plus-terno choice. None of the methods reads the class fields, so they share no
 * state and can be called in any order.
 */
using System;

namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {
        readonly Random random = new Random();
        private readonly object syncLock = new object();
	
        int volte_generatore_singolo = 200;
        int volte_generatore_sistema = 5;
        int max_calcolo_schedine = 100;

        /// <summary>
        /// cadenzaN holds the nine numbers from 1 to 89 whose last digit is N, for example 3, 13,
        /// …, 83. cadenza0 instead holds the multiples of 10 from 10 to 90.
        /// </summary>
        string[] cadenza0 = { "10", "20", "30", "40", "50", "60", "70", "80", "90" };
        string[] cadenza1 = { "1", "11", "21", "31", "41", "51", "61", "71", "81" };
        string[] cadenza2 = { "2", "12", "22", "32", "42", "52", "62", "72", "82" };
        string[] cadenza3 = { "3", "13", "23", "33", "43", "53", "63", "73", "83" };
        string[] cadenza4 = { "4", "14", "24", "34", "44", "54", "64", "74", "84" };
        string[] cadenza5 = { "5", "15", "25", "35", "45", "55", "65", "75", "85" };
        string[] cadenza6 = { "6", "16", "26", "36", "46", "56", "66", "76", "86" };
        string[] cadenza7 = { "7", "17", "27", "37", "47", "57", "67", "77", "87" };
        string[] cadenza8 = { "8", "18", "28", "38", "48", "58", "68", "78", "88" };
        string[] cadenza9 = { "9", "19", "29", "39", "49", "59", "69", "79", "89" };

        /// <summary>
        /// cifraN lists the 18 numbers from 1 to 89 that contain the digit N in either place, with
        /// NN counted once. For example cifra1 is 1, then 10 to 19, then 21 to 81 in steps of 10.
        /// From cifra4 on the entries are not in ascending order, since 34 comes after 49.
        /// </summary>
        string[] cifra1 = { "1", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "21", "31", "41", "51", "61", "71", "81" };
        string[] cifra2 = { "2", "12", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "32", "42", "52", "62", "72", "82" };
        string[] cifra3 = { "3", "13", "23", "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "43", "53", "63", "73", "83" };
        string[] cifra4 = { "4", "14", "24", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "34", "54", "64", "74", "84" };
        string[] cifra5 = { "5", "15", "25", "50", "51", "52", "53", "54", "55", "56", "57", "58", "59", "35", "45", "65", "75", "85" };
        string[] cifra6 = { "6", "16", "26", "60", "61", "62", "63", "64", "65", "66", "67", "68", "69", "36", "46", "56", "76", "86" };
        string[] cifra7 = { "7", "17", "27", "70", "71", "72", "73", "74", "75", "76", "77", "78", "79", "37", "47", "57", "67", "87" };
        string[] cifra8 = { "8", "18", "28", "80", "81", "82", "83", "84", "85", "86", "87", "88", "89", "38", "48", "58", "68", "78" };

        /// <summary>
        /// pentagonaleN starts at N and steps by 18 for five numbers, so pentagonale18 ends at 90.
        /// The eighteen tables together hold each number from 1 to 90 exactly once.
        /// </summary>
        string[] pentagonale1 = { "1", "19", "37", "55", "73" };
        string[] pentagonale2 = { "2", "20", "38", "56", "74" };
        string[] pentagonale3 = { "3", "21", "39", "57", "75" };
        string[] pentagonale4 = { "4", "22", "40", "58", "76" };
        string[] pentagonale5 = { "5", "23", "41", "59", "77" };
        string[] pentagonale6 = { "6", "24", "42", "60", "78" };
        string[] pentagonale7 = { "7", "25", "43", "61", "79" };
        string[] pentagonale8 = { "8", "26", "44", "62", "80" };
        string[] pentagonale9 = { "9", "27", "45", "63", "81" };
        string[] pentagonale10 = { "10", "28", "46", "64", "82" };
        string[] pentagonale11 = { "11", "29", "47", "65", "83" };
        string[] pentagonale12 = { "12", "30", "48", "66", "84" };
        string[] pentagonale13 = { "13", "31", "49", "67", "85" };
        string[] pentagonale14 = { "14", "32", "50", "68", "86" };
        string[] pentagonale15 = { "15", "33", "51", "69", "87" };
        string[] pentagonale16 = { "16", "34", "52", "70", "88" };
        string[] pentagonale17 = { "17", "35", "53", "71", "89" };
        string[] pentagonale18 = { "18", "36", "54", "72", "90" };

        /// <summary>
        /// decimaN holds 10N to 10N+9, while decima0 holds 1 to 9 plus 90. Together the nine tables
        /// hold each number from 1 to 90 once.
        /// </summary>
        string[] decima0 = { "90", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        string[] decima1 = { "10", "11", "12", "13", "14", "15", "16", "17", "18", "19" };
        string[] decima2 = { "20", "21", "22", "23", "24", "25", "26", "27", "28", "29" };
        string[] decima3 = { "30", "31", "32", "33", "34", "35", "36", "37", "38", "39" };
        string[] decima4 = { "40", "41", "42", "43", "44", "45", "46", "47", "48", "49" };
        string[] decima5 = { "50", "51", "52", "53", "54", "55", "56", "57", "58", "59" };
        string[] decima6 = { "60", "61", "62", "63", "64", "65", "66", "67", "68", "69" };
        string[] decima7 = { "70", "71", "72", "73", "74", "75", "76", "77", "78", "79" };
        string[] decima8 = { "80", "81", "82", "83", "84", "85", "86", "87", "88", "89" };

        /// <summary>
        /// figuraN starts at N and steps by 9 for ten numbers, so every entry of a table leaves the
        /// same remainder when divided by 9. figura9 runs 9, 18, …, 90, and the nine tables cover 1
        /// to 90 once.
        /// </summary>
        string[] figura1 = { "1", "10", "19", "28", "37", "46", "55", "64", "73", "82" };
        string[] figura2 = { "2", "11", "20", "29", "38", "47", "56", "65", "74", "83" };
        string[] figura3 = { "3", "12", "21", "30", "39", "48", "57", "66", "75", "84" };
        string[] figura4 = { "4", "13", "22", "31", "40", "49", "58", "67", "76", "85" };
        string[] figura5 = { "5", "14", "23", "32", "41", "50", "59", "68", "77", "86" };
        string[] figura6 = { "6", "15", "24", "33", "42", "51", "60", "69", "78", "87" };
        string[] figura7 = { "7", "16", "25", "34", "43", "52", "61", "70", "79", "88" };
        string[] figura8 = { "8", "17", "26", "35", "44", "53", "62", "71", "80", "89" };
        string[] figura9 = { "9", "18", "27", "36", "45", "54", "63", "72", "81", "90" };

        /// <summary>
        /// The two-digit numbers from 1 to 89 whose two digits are equal, 11 through 88.
        /// </summary>
        string[] gemelli0 = { "11", "22", "33", "44", "55", "66", "77", "88" };

        string[] numeretti0 = { "1", "2", "3", "4", "5", "6", "7", "8", "9" };

        /// <summary>
        /// Each table holds N, 10N, 10N+1 and 10N+9; for N = 3 that gives 3, 30, 31 and 39.
        /// </summary>
        string[] quaterne_radicali1 = { "1", "10", "11", "19" };
        string[] quaterne_radicali2 = { "2", "20", "21", "29" };
        string[] quaterne_radicali3 = { "3", "30", "31", "39" };
        string[] quaterne_radicali4 = { "4", "40", "41", "49" };
        string[] quaterne_radicali5 = { "5", "50", "51", "59" };
        string[] quaterne_radicali6 = { "6", "60", "61", "69" };
        string[] quaterne_radicali7 = { "7", "70", "71", "79" };
        string[] quaterne_radicali8 = { "8", "80", "81", "89" };

        /// <summary>
        /// Each table pairs a two-digit number with the number formed by swapping its digits, such
        /// as 12 and 21. Twenty-five such pairs are listed, all with nonzero digits no greater than
        /// 8.
        /// </summary>
        string[] ambi_vertibili1 = { "12", "21" };
        string[] ambi_vertibili2 = { "13", "31" };
        string[] ambi_vertibili3 = { "14", "41" };
        string[] ambi_vertibili4 = { "15", "51" };
        string[] ambi_vertibili5 = { "16", "61" };
        string[] ambi_vertibili6 = { "17", "71" };
        string[] ambi_vertibili7 = { "18", "81" };
        string[] ambi_vertibili8 = { "23", "32" };
        string[] ambi_vertibili9 = { "24", "42" };
        string[] ambi_vertibili10 = { "25", "52" };
        string[] ambi_vertibili11 = { "26", "62" };
        string[] ambi_vertibili12 = { "27", "72" };
        string[] ambi_vertibili13 = { "28", "82" };
        string[] ambi_vertibili14 = { "34", "43" };
        string[] ambi_vertibili15 = { "35", "53" };
        string[] ambi_vertibili16 = { "36", "63" };
        string[] ambi_vertibili17 = { "37", "73" };
        string[] ambi_vertibili18 = { "38", "83" };
        string[] ambi_vertibili19 = { "45", "54" };
        string[] ambi_vertibili20 = { "46", "64" };
        string[] ambi_vertibili21 = { "47", "74" };
        string[] ambi_vertibili22 = { "48", "84" };
        string[] ambi_vertibili23 = { "56", "65" };
        string[] ambi_vertibili24 = { "57", "75" };
        string[] ambi_vertibili25 = { "58", "85" };

        /// <summary>
        /// Holds the same nine multiples of 10 as cadenza0.
        /// </summary>
        string[] zerati0 = { "10", "20", "30", "40", "50", "60", "70", "80", "90" };

        /// <summary>
        /// Static, so a single copy is shared by all instances. Entry i equals the value at index 0
        /// divided by combinazioni_estratto[i], rounded to two decimals; for example 11.23 / 2 =
        /// 5.615 is stored as 5.62, and 11.23 / 10 = 1.123 is stored as 1.12.
        /// </summary>
        static float[] estratto = { 11.23f, 5.62f, 3.74f, 2.81f, 2.25f, 1.87f, 1.60f, 1.40f, 1.25f, 1.12f };
        /// <summary>
        /// Entry i is 250 divided by combinazioni_ambo[i] and rounded to two decimals, with 0 where
        /// that count is 0. For example 250 / 3 = 83.33 at index 2 and 250 / 45 = 5.56 at index 9.
        /// </summary>
        static float[] ambo = { 0f, 250f, 83.33f, 41.67f, 25f, 16.67f, 11.90f, 8.93f, 6.94f, 5.56f };
        /// <summary>
        /// Entry i is 4500 divided by combinazioni_terno[i], with 0 where that count is 0. For
        /// example 4500 / 4 = 1125 at index 3 and 4500 / 120 = 37.50 at index 9.
        /// </summary>
        static float[] terno = { 0f, 0f, 4500f, 1125f, 450f, 225.00f, 128.57f, 80.36f, 53.57f, 37.50f};
        /// <summary>
        /// Entry i is 120000 divided by combinazioni_quaterna[i], rounded to two decimals, with 0
        /// where that count is 0. For example 120000 / 5 = 24000 at index 4 and 120000 / 210 =
        /// 571.43 at index 9.
        /// </summary>
        static float[] quaterna = { 0f, 0f, 0f, 120000f, 24000f, 8000f, 3428.57f, 1714.29f, 952.38f, 571.43f };
        /// <summary>
        /// Entry i is 6000000 divided by combinazioni_cinquina[i], with 0 where that count is 0.
        /// For example 6000000 / 6 = 1000000 at index 5 and 6000000 / 252 = 23809.52 at index 9.
        /// </summary>
        static float[] cinquina = { 0f, 0f, 0f, 0f, 6000000f, 1000000f, 285714.28f, 107142.86f, 47619f, 23809.52f };

        /// <summary>
        /// Entry i of each combinazioni table is the binomial count C(i+1, k), where k is 1, 2, 3,
        /// 4 and 5 for estratto through cinquina. Here k = 1, so entry i is simply i+1.
        /// </summary>
        static int[] combinazioni_estratto = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10};
        /// <summary>
        /// C(i+1, 2): index 2 gives C(3,2) = 3 and index 9 gives C(10,2) = 45. Index 0 holds 0
        /// because one item cannot form a pair.
        /// </summary>
        static int[] combinazioni_ambo = { 0, 1, 3, 6, 10, 15, 21, 28, 36, 45 };
        /// <summary>
        /// C(i+1, 3): index 5 gives C(6,3) = 20, and the first two entries are 0.
        /// </summary>
        static int[] combinazioni_terno = { 0, 0, 1, 4, 10, 20, 35, 56, 84, 120 };
        /// <summary>
        /// C(i+1, 4): index 4 gives C(5,4) = 5 and index 9 gives C(10,4) = 210.
        /// </summary>
        static int[] combinazioni_quaterna = { 0, 0, 0, 1, 5, 15, 35, 70, 126, 210 };
        /// <summary>
        /// C(i+1, 5): index 5 gives C(6,5) = 6 and index 9 gives C(10,5) = 252.
        /// </summary>
        static int[] combinazioni_cinquina = { 0, 0, 0, 0, 1, 6, 21, 56, 126, 252 };
	/// <summary>
	/// Spreads a total stake of 1 over the five fields of lotto according to the flags in puntate,
	/// whose indices 0 to 4 mean estratto, ambo, terno, quaterna and cinquina. If exactly one flag
	/// is set, that field gets the whole stake. Otherwise the highest set field among cinquina,
	/// quaterna and terno decides the outcome: either it takes the whole stake, or it shares the
	/// stake 4:1 with the next field down the order. The remaining flags are ignored. Every branch
	/// writes all five fields, so nothing from the incoming values survives.
	/// </summary>
	private struttura_sistema_lotto costro_alto_1 (struttura_sistema_lotto lotto, bool[] puntate) {
	// The column numbers are 1-based and each lookup subtracts 1. puntate therefore needs at least
	// five elements, or the lookups throw IndexOutOfRangeException. A null array throws
	// NullReferenceException.
	int colonna_estratto=1;
	int colonna_ambo=2;
	int colonna_terno=3;
	int colonna_quaterna=4;
	int colonna_cinquina=5;
	
	// This is the total stake that a single chosen field receives in this method.
	float puntata = 1;
	// One fifth of the full stake, so a split of percentuale*1 plus percentuale*4 still adds up to
	// the full stake: 0.2 + 0.8 = 1.
	float percentuale = 0.2f;
	
	// The five checks below handle the cases where exactly one flag is set. Each puts the whole
	// puntata on that field and returns before any split logic runs.
	if (puntate[colonna_estratto-1]==true && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=puntata;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==true && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=puntata;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==true && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=puntata;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==true && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=puntata;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==true ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=puntata;
		
		return lotto;
	}

	// From here on, at least two flags are set, or none are. cinquina is examined first, so it
	// outranks every other field.
	if (puntate[colonna_cinquina-1]==true) {
		// This covers cinquina set with neither quaterna nor terno, so only estratto or ambo can
		// accompany it. Those are dropped. For example, ambo plus cinquina gives cinquina = 1 and
		// ambo = 0.
		if (puntate[colonna_quaterna-1]==false && puntate[colonna_terno-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=puntata;
			return lotto;
		}
		else {
			// quaterna is chosen over terno as the partner of cinquina. With all three set, terno
			// gets 0.
			if (puntate[colonna_quaterna-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=0;
				lotto.quaterna=percentuale*1;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
			else {
				// Here terno is set and quaterna is not, giving terno about 0.2 and cinquina about
				// 0.8. Any estratto or ambo flag is ignored.
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=percentuale*1;
				lotto.quaterna=0;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
		}
	}
	
	// This point is reached only when cinquina is off.
	if (puntate[colonna_quaterna-1]==true) {
		// Because the single-flag case already returned, reaching this branch means estratto is
		// the other flag. estratto gets 0 and quaterna takes the whole stake.
		if (puntate[colonna_terno-1]==false && puntate[colonna_ambo-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=puntata;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			// With terno and quaterna both set, the split is 1:4 whether or not ambo or estratto
			// are also set. For example, estratto, terno and quaterna give terno 0.2 and quaterna
			// 0.8.
			if (puntate[colonna_terno-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=percentuale*1;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				// ambo and quaterna are set without terno, giving ambo 0.2 and quaterna 0.8, with
				// estratto ignored.
				lotto.estratto=0;
				lotto.ambo=percentuale*1;
				lotto.terno=0;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}

	// This point is reached only when both cinquina and quaterna are off.
	if (puntate[colonna_terno-1]==true) {
		// This branch gives the same result as the single-terno check near the top.
		if (puntate[colonna_ambo-1]==false && puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=puntata;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			// With ambo and terno set, the split is 0.2 to ambo and 0.8 to terno, and estratto is
			// ignored if also set.
			if (puntate[colonna_ambo-1]==true) {
				lotto.estratto=0;
				lotto.ambo=percentuale*1;
				lotto.terno=percentuale*4;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				// Only estratto and terno are set. In this method they split 1:4, so estratto gets
				// 0.2 and terno gets 0.8. The methods with larger stakes use 2:3 here instead.
				lotto.estratto=percentuale*1;
				lotto.ambo=0;
				lotto.terno=percentuale*4;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}
		
	// Only estratto and ambo can remain. Both branches give the same result: the whole stake goes
	// to ambo and estratto gets 0.
	if (puntate[colonna_ambo-1]==true) {
		if (puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
	}
	
	// This is reached when no flag is set, and the whole stake goes to ambo.
	lotto.estratto=0;
	lotto.ambo=puntata;
	lotto.terno=0;
	lotto.quaterna=0;
	lotto.cinquina=0;
	return lotto;
	}
	/// <summary>
	/// Runs the same decision tree as costro_alto_1 with a total stake of 2. The only difference is
	/// the estratto-plus-terno case, which splits 2:3 instead of 1:4.
	/// </summary>
	private struttura_sistema_lotto costro_alto_2 (struttura_sistema_lotto lotto, bool[] puntate) {
	int colonna_estratto=1;
	int colonna_ambo=2;
	int colonna_terno=3;
	int colonna_quaterna=4;
	int colonna_cinquina=5;
	
	float puntata = 2;
	// This is the stake divided into five parts, so a 1-part plus 4-part split gives 0.4 + 1.6,
	// which is about 2.
	float percentuale = 0.4f;
	
	if (puntate[colonna_estratto-1]==true && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=puntata;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==true && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=puntata;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==true && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=puntata;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==true && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=puntata;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==true ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=puntata;
		
		return lotto;
	}

	if (puntate[colonna_cinquina-1]==true) {
		if (puntate[colonna_quaterna-1]==false && puntate[colonna_terno-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=puntata;
			return lotto;
		}
		else {
			if (puntate[colonna_quaterna-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=0;
				// With quaterna and cinquina set, this gives quaterna 0.4 and cinquina 1.6.
				lotto.quaterna=percentuale*1;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
			else {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=percentuale*1;
				lotto.quaterna=0;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
		}
	}
	
	if (puntate[colonna_quaterna-1]==true) {
		if (puntate[colonna_terno-1]==false && puntate[colonna_ambo-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=puntata;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			if (puntate[colonna_terno-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				// With terno and quaterna set, this gives terno 0.4 and quaterna 1.6.
				lotto.terno=percentuale*1;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				lotto.estratto=0;
				lotto.ambo=percentuale*1;
				lotto.terno=0;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}

	if (puntate[colonna_terno-1]==true) {
		if (puntate[colonna_ambo-1]==false && puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=puntata;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			if (puntate[colonna_ambo-1]==true) {
				lotto.estratto=0;
				lotto.ambo=percentuale*1;
				lotto.terno=percentuale*4;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				// This gives estratto 0.8 and terno 1.2, still five parts in total, about 2. This
				// is where costro_alto_1's 1:4 split differs.
				lotto.estratto=percentuale*2;
				lotto.ambo=0;
				lotto.terno=percentuale*3;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}
		
	// As in costro_alto_1, the estratto and ambo cases both put the whole stake of 2 on ambo.
	if (puntate[colonna_ambo-1]==true) {
		if (puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
	}

	// This is reached with no flags set, and ambo gets 2.
	lotto.estratto=0;
	lotto.ambo=puntata;
	lotto.terno=0;
	lotto.quaterna=0;
	lotto.cinquina=0;
	return lotto;
	}
	/// <summary>
	/// Runs the same decision tree as costro_alto_2 with a total stake of 3 and a unit of 0.6.
	/// </summary>
	private struttura_sistema_lotto costro_alto_3 (struttura_sistema_lotto lotto, bool[] puntate) {
	int colonna_estratto=1;
	int colonna_ambo=2;
	int colonna_terno=3;
	int colonna_quaterna=4;
	int colonna_cinquina=5;
	
	float puntata = 3;
	// A 1:4 split gives 0.6 and 2.4, and the 2:3 split used for estratto with terno gives 1.2 and
	// 1.8.
	float percentuale = 0.6f;
	
	if (puntate[colonna_estratto-1]==true && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=puntata;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==true && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=puntata;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==true && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=puntata;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==true && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=puntata;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==true ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=puntata;
		
		return lotto;
	}

	// cinquina still outranks the other fields. For example, estratto, ambo, quaterna and cinquina
	// together give quaterna 0.6 and cinquina 2.4, with 0 for the rest.
	if (puntate[colonna_cinquina-1]==true) {
		if (puntate[colonna_quaterna-1]==false && puntate[colonna_terno-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=puntata;
			return lotto;
		}
		else {
			if (puntate[colonna_quaterna-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=0;
				lotto.quaterna=percentuale*1;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
			else {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=percentuale*1;
				lotto.quaterna=0;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
		}
	}
	
	if (puntate[colonna_quaterna-1]==true) {
		if (puntate[colonna_terno-1]==false && puntate[colonna_ambo-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=puntata;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			if (puntate[colonna_terno-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=percentuale*1;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				lotto.estratto=0;
				// ambo and quaterna are set without terno, giving ambo 0.6 and quaterna 2.4.
				lotto.ambo=percentuale*1;
				lotto.terno=0;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}

	if (puntate[colonna_terno-1]==true) {
		if (puntate[colonna_ambo-1]==false && puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=puntata;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			if (puntate[colonna_ambo-1]==true) {
				lotto.estratto=0;
				lotto.ambo=percentuale*1;
				lotto.terno=percentuale*4;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				// estratto and terno are set alone, giving estratto 1.2 and terno 1.8.
				lotto.estratto=percentuale*2;
				lotto.ambo=0;
				lotto.terno=percentuale*3;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}
		
	if (puntate[colonna_ambo-1]==true) {
		if (puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
	}
	
	// This is reached with no flags set, and ambo gets the whole stake of 3.
	lotto.estratto=0;
	lotto.ambo=puntata;
	lotto.terno=0;
	lotto.quaterna=0;
	lotto.cinquina=0;
	return lotto;
	
	}
	/// <summary>
	/// Runs the same decision tree as costro_alto_2 with a total stake of 4 and a unit of 0.8.
	/// </summary>
	private struttura_sistema_lotto costro_alto_4 (struttura_sistema_lotto lotto, bool[] puntate) {
	int colonna_estratto=1;
	int colonna_ambo=2;
	int colonna_terno=3;
	int colonna_quaterna=4;
	int colonna_cinquina=5;
	
	float puntata = 4;
	// A 1:4 split gives 0.8 and 3.2, and the 2:3 split gives 1.6 and 2.4.
	float percentuale = 0.8f;
	
	if (puntate[colonna_estratto-1]==true && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=puntata;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==true && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=puntata;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==true && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=puntata;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==true && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=puntata;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==true ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=puntata;
		
		return lotto;
	}

	if (puntate[colonna_cinquina-1]==true) {
		if (puntate[colonna_quaterna-1]==false && puntate[colonna_terno-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=puntata;
			return lotto;
		}
		else {
			if (puntate[colonna_quaterna-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=0;
				// With quaterna and cinquina set, this gives quaterna 0.8 and cinquina 3.2.
				lotto.quaterna=percentuale*1;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
			else {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=percentuale*1;
				lotto.quaterna=0;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
		}
	}
	
	if (puntate[colonna_quaterna-1]==true) {
		if (puntate[colonna_terno-1]==false && puntate[colonna_ambo-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=puntata;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			if (puntate[colonna_terno-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				// With terno and quaterna set, this gives terno 0.8 and quaterna 3.2.
				lotto.terno=percentuale*1;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				lotto.estratto=0;
				lotto.ambo=percentuale*1;
				lotto.terno=0;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}

	if (puntate[colonna_terno-1]==true) {
		if (puntate[colonna_ambo-1]==false && puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=puntata;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			if (puntate[colonna_ambo-1]==true) {
				lotto.estratto=0;
				lotto.ambo=percentuale*1;
				lotto.terno=percentuale*4;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				// estratto and terno are set alone, giving estratto 1.6 and terno 2.4.
				lotto.estratto=percentuale*2;
				lotto.ambo=0;
				lotto.terno=percentuale*3;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}
		
	if (puntate[colonna_ambo-1]==true) {
		if (puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
	}
	
	// This is reached with no flags set, and ambo gets 4.
	lotto.estratto=0;
	lotto.ambo=puntata;
	lotto.terno=0;
	lotto.quaterna=0;
	lotto.cinquina=0;
	return lotto;
	}
	/// <summary>
	/// Runs the same decision tree as costro_alto_2 with a total stake of 5.
	/// </summary>
	private struttura_sistema_lotto costro_alto_5 (struttura_sistema_lotto lotto, bool[] puntate) {
	
	int colonna_estratto=1;
	int colonna_ambo=2;
	int colonna_terno=3;
	int colonna_quaterna=4;
	int colonna_cinquina=5;
	
	float puntata = 5;
	// A unit of 1 makes every split a whole number: 1 and 4 for the 1:4 cases, and 2 and 3 for
	// estratto with terno.
	float percentuale = 1;
	
	if (puntate[colonna_estratto-1]==true && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=puntata;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==true && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=puntata;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==true && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=puntata;
		lotto.quaterna=0;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==true && puntate[colonna_cinquina-1]==false ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=puntata;
		lotto.cinquina=0;
		
		return lotto;
	}
	
	if (puntate[colonna_estratto-1]==false && puntate[colonna_ambo-1]==false && puntate[colonna_terno-1]==false && puntate[colonna_quaterna-1]==false && puntate[colonna_cinquina-1]==true ) {
		lotto.estratto=0;
		lotto.ambo=0;
		lotto.terno=0;
		lotto.quaterna=0;
		lotto.cinquina=puntata;
		
		return lotto;
	}

	// cinquina is examined first here as well. With terno and cinquina set but quaterna off, terno
	// gets 1 and cinquina gets 4.
	if (puntate[colonna_cinquina-1]==true) {
		if (puntate[colonna_quaterna-1]==false && puntate[colonna_terno-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=puntata;
			return lotto;
		}
		else {
			if (puntate[colonna_quaterna-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=0;
				lotto.quaterna=percentuale*1;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
			else {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=percentuale*1;
				lotto.quaterna=0;
				lotto.cinquina=percentuale*4;
				return lotto;
			}
		}
	}
	
	if (puntate[colonna_quaterna-1]==true) {
		if (puntate[colonna_terno-1]==false && puntate[colonna_ambo-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=0;
			lotto.quaterna=puntata;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			if (puntate[colonna_terno-1]==true) {
				lotto.estratto=0;
				lotto.ambo=0;
				lotto.terno=percentuale*1;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				lotto.estratto=0;
				// ambo and quaterna are set without terno, giving ambo 1 and quaterna 4.
				lotto.ambo=percentuale*1;
				lotto.terno=0;
				lotto.quaterna=percentuale*4;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}

	if (puntate[colonna_terno-1]==true) {
		if (puntate[colonna_ambo-1]==false && puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=0;
			lotto.terno=puntata;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			if (puntate[colonna_ambo-1]==true) {
				lotto.estratto=0;
				lotto.ambo=percentuale*1;
				lotto.terno=percentuale*4;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
			else {
				// estratto and terno are set alone, giving estratto 2 and terno 3.
				lotto.estratto=percentuale*2;
				lotto.ambo=0;
				lotto.terno=percentuale*3;
				lotto.quaterna=0;
				lotto.cinquina=0;
				return lotto;
			}
		}
	}
		
	// estratto with ambo gives ambo 5 and estratto 0, the same as ambo alone.
	if (puntate[colonna_ambo-1]==true) {
		if (puntate[colonna_estratto-1]==false) {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
		else {
			lotto.estratto=0;
			lotto.ambo=puntata;
			lotto.terno=0;
			lotto.quaterna=0;
			lotto.cinquina=0;
			return lotto;
		}
	}
	
	// This is reached with no flags set, and ambo gets the whole stake of 5.
	lotto.estratto=0;
	lotto.ambo=puntata;
	lotto.terno=0;
	lotto.quaterna=0;
	lotto.cinquina=0;
	return lotto;
	}
	}
}
