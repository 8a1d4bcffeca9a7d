/*
 * Computes lotto wins for generated systems and for a paper slip, checking them against the draw
 * numbers in MainActivity.VALORI_SERVER, and offers a quick check against
 * GLOBALI.ULTIMA_ESTRAZIONE. For systems, elabora_vincite counts hits per combination and wheel,
 * then turns those counts into prize amounts. The multiplier table it uses depends on how many
 * numbers the combination holds, and results, totals and spend go into GLOBALI fields that are
 * reset at the start of each run. For slips, controlla_numeri finds which bet types are played
 * from their stake flags, and dettaglio_ruota counts hits, determined positions, neighbour pairs
 * and table values for each selected wheel. Draw arrays are compared from index 1 onward, so index
 * 0 never counts as a drawn number.
 */
using Android.App;
using sistemi_free.schedina;
using System;
using System.Collections.Generic;
using System.Linq;

namespace sistemi_free.vin {
	/// <summary>
	/// Holds no fields, so every result is either written to GLOBALI or returned, and any instance
	/// gives the same output for the same global data.
	/// </summary>
	class Class_vincite {

		/// <summary>
		/// Elabora i numeri dei sistemi e inizializza le giocate
		/// </summary>
		public void elabora_vincite() {
			// The lists are replaced rather than cleared, so a reference to an earlier list keeps
			// the earlier results. Entry n of each new list ends up matching combination n of the
			// system.
			GLOBALI.RISULTATO_CONTROLLO_VINCITA = new List<risultato_vincita>();
			GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO = new List<risultato_vincita_euro>();
			GLOBALI.RISULTATO_CONTROLLO_VINCITA_TOTALE = new risultato_vincite_totali();

			// These totals are zeroed only here. totale_euro and totale_spesa only ever add to
			// them, so every run starts from zero and sums over all combinations.
			GLOBALI.TOTALE_EURO_RUOTA = 0;
			GLOBALI.TOTALE_EURO_TUTTE = 0;
			GLOBALI.TOTALE_SPESA = 0;

			// An empty combination list leaves both result lists empty and all totals at zero.
			for(int n = 0;n < MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count;n++) {
				struttura_sistema_lotto lot = MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n];
				risultato_vincita r = new risultato_vincita();
				risultato_vincita_euro eu = new risultato_vincita_euro();
				// Eleven slots, one per wheel index used in the calls below: 0 to 9 for the city
				// wheels and 10 for nazionale.
				r.estratto = new int[11];
				r.ambo = new int[11];
				r.terno = new int[11];
				r.quaterna = new int[11];
				r.cinquina = new int[11];

				eu.estratto = new float[11];
				eu.ambo = new float[11];
				eu.terno = new float[11];
				eu.quaterna = new float[11];
				eu.cinquina = new float[11];
				// The _tutte arrays get a tenth of each per-wheel amount, as computed in
				// calcola_vincite_euro.
				eu.estratto_tutte = new float[11];
				eu.ambo_tutte = new float[11];
				eu.terno_tutte = new float[11];
				eu.quaterna_tutte = new float[11];
				eu.cinquina_tutte = new float[11];

				//Aggiornamento combinazioni vincite
				controlla_vincita_somma(ref r, 0, lot.combinazione, MainActivity.VALORI_SERVER.bari);
				controlla_vincita_somma(ref r, 1, lot.combinazione, MainActivity.VALORI_SERVER.cagliari);
				controlla_vincita_somma(ref r, 2, lot.combinazione, MainActivity.VALORI_SERVER.firenze);
				controlla_vincita_somma(ref r, 3, lot.combinazione, MainActivity.VALORI_SERVER.genova);
				controlla_vincita_somma(ref r, 4, lot.combinazione, MainActivity.VALORI_SERVER.milano);
				controlla_vincita_somma(ref r, 5, lot.combinazione, MainActivity.VALORI_SERVER.napoli);
				controlla_vincita_somma(ref r, 6, lot.combinazione, MainActivity.VALORI_SERVER.palermo);
				controlla_vincita_somma(ref r, 7, lot.combinazione, MainActivity.VALORI_SERVER.roma);
				controlla_vincita_somma(ref r, 8, lot.combinazione, MainActivity.VALORI_SERVER.torino);
				controlla_vincita_somma(ref r, 9, lot.combinazione, MainActivity.VALORI_SERVER.venezia);
				controlla_vincita_somma(ref r, 10, lot.combinazione, MainActivity.VALORI_SERVER.nazionale);

				//Aggiornamento vincite in euro
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 0, lot.combinazione, r.estratto[0], r.ambo[0], r.terno[0], r.quaterna[0], r.cinquina[0]);
				// The hit counts above must be filled first. Each call reads the slots of r for
				// the same wheel index, so running these earlier would price zero hits everywhere.
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 1, lot.combinazione, r.estratto[1], r.ambo[1], r.terno[1], r.quaterna[1], r.cinquina[1]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 2, lot.combinazione, r.estratto[2], r.ambo[2], r.terno[2], r.quaterna[2], r.cinquina[2]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 3, lot.combinazione, r.estratto[3], r.ambo[3], r.terno[3], r.quaterna[3], r.cinquina[3]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 4, lot.combinazione, r.estratto[4], r.ambo[4], r.terno[4], r.quaterna[4], r.cinquina[4]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 5, lot.combinazione, r.estratto[5], r.ambo[5], r.terno[5], r.quaterna[5], r.cinquina[5]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 6, lot.combinazione, r.estratto[6], r.ambo[6], r.terno[6], r.quaterna[6], r.cinquina[6]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 7, lot.combinazione, r.estratto[7], r.ambo[7], r.terno[7], r.quaterna[7], r.cinquina[7]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 8, lot.combinazione, r.estratto[8], r.ambo[8], r.terno[8], r.quaterna[8], r.cinquina[8]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 9, lot.combinazione, r.estratto[9], r.ambo[9], r.terno[9], r.quaterna[9], r.cinquina[9]);
				calcola_vincite_euro(ref eu, MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n], 10, lot.combinazione, r.estratto[10], r.ambo[10], r.terno[10], r.quaterna[10], r.cinquina[10]);

				//Totale vincite
				totale_vincite(ref GLOBALI.RISULTATO_CONTROLLO_VINCITA_TOTALE, r);
				// Both euro totals receive this combination's amounts over all eleven wheels,
				// while totale_spesa adds the combination's five stakes once.
				totale_euro(ref GLOBALI.TOTALE_EURO_RUOTA, ref GLOBALI.TOTALE_EURO_TUTTE, eu);
				totale_spesa(lot);

				// Appended only after all counts and amounts are filled, so each stored entry is
				// complete.
				GLOBALI.RISULTATO_CONTROLLO_VINCITA.Add(r);
				GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO.Add(eu);
			}
		}

		/// <summary>
		/// Elabora i numeri del sistema che gli viene passato come parametro
		/// </summary>
		/// <param name="lotto"></param>
		public void elabora_vincite(List<struttura_sistema_lotto> lotto) {
			// Same steps as the overload above, but over the given list instead of the global
			// system. It still replaces the GLOBALI results and totals, so whichever overload ran
			// last owns them.
			GLOBALI.RISULTATO_CONTROLLO_VINCITA = new List<risultato_vincita>();
			GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO = new List<risultato_vincita_euro>();
			GLOBALI.RISULTATO_CONTROLLO_VINCITA_TOTALE = new risultato_vincite_totali();

			GLOBALI.TOTALE_EURO_RUOTA = 0;
			GLOBALI.TOTALE_EURO_TUTTE = 0;
			GLOBALI.TOTALE_SPESA = 0;

			// Here the spend is added before the win totals. The three totals are independent, so
			// this order gives the same result as the other overload.
			for(int n = 0;n < lotto.Count;n++) {
				struttura_sistema_lotto lot = lotto[n];
				risultato_vincita r = new risultato_vincita();
				risultato_vincita_euro eu = new risultato_vincita_euro();
				r.estratto = new int[11];
				r.ambo = new int[11];
				r.terno = new int[11];
				r.quaterna = new int[11];
				r.cinquina = new int[11];

				eu.estratto = new float[11];
				eu.ambo = new float[11];
				eu.terno = new float[11];
				eu.quaterna = new float[11];
				eu.cinquina = new float[11];
				eu.estratto_tutte = new float[11];
				eu.ambo_tutte = new float[11];
				eu.terno_tutte = new float[11];
				eu.quaterna_tutte = new float[11];
				eu.cinquina_tutte = new float[11];

				//Aggiornamento combinazioni vincite
				controlla_vincita_somma(ref r, 0, lot.combinazione, MainActivity.VALORI_SERVER.bari);
				controlla_vincita_somma(ref r, 1, lot.combinazione, MainActivity.VALORI_SERVER.cagliari);
				controlla_vincita_somma(ref r, 2, lot.combinazione, MainActivity.VALORI_SERVER.firenze);
				controlla_vincita_somma(ref r, 3, lot.combinazione, MainActivity.VALORI_SERVER.genova);
				controlla_vincita_somma(ref r, 4, lot.combinazione, MainActivity.VALORI_SERVER.milano);
				controlla_vincita_somma(ref r, 5, lot.combinazione, MainActivity.VALORI_SERVER.napoli);
				controlla_vincita_somma(ref r, 6, lot.combinazione, MainActivity.VALORI_SERVER.palermo);
				controlla_vincita_somma(ref r, 7, lot.combinazione, MainActivity.VALORI_SERVER.roma);
				controlla_vincita_somma(ref r, 8, lot.combinazione, MainActivity.VALORI_SERVER.torino);
				controlla_vincita_somma(ref r, 9, lot.combinazione, MainActivity.VALORI_SERVER.venezia);
				controlla_vincita_somma(ref r, 10, lot.combinazione, MainActivity.VALORI_SERVER.nazionale);

				//Aggiornamento vincite in euro
				calcola_vincite_euro(ref eu,lotto[n], 0, lot.combinazione, r.estratto[0], r.ambo[0], r.terno[0], r.quaterna[0], r.cinquina[0]);
				calcola_vincite_euro(ref eu,lotto[n], 1, lot.combinazione, r.estratto[1], r.ambo[1], r.terno[1], r.quaterna[1], r.cinquina[1]);
				calcola_vincite_euro(ref eu,lotto[n], 2, lot.combinazione, r.estratto[2], r.ambo[2], r.terno[2], r.quaterna[2], r.cinquina[2]);
				calcola_vincite_euro(ref eu,lotto[n], 3, lot.combinazione, r.estratto[3], r.ambo[3], r.terno[3], r.quaterna[3], r.cinquina[3]);
				calcola_vincite_euro(ref eu,lotto[n], 4, lot.combinazione, r.estratto[4], r.ambo[4], r.terno[4], r.quaterna[4], r.cinquina[4]);
				calcola_vincite_euro(ref eu,lotto[n], 5, lot.combinazione, r.estratto[5], r.ambo[5], r.terno[5], r.quaterna[5], r.cinquina[5]);
				calcola_vincite_euro(ref eu,lotto[n], 6, lot.combinazione, r.estratto[6], r.ambo[6], r.terno[6], r.quaterna[6], r.cinquina[6]);
				calcola_vincite_euro(ref eu,lotto[n], 7, lot.combinazione, r.estratto[7], r.ambo[7], r.terno[7], r.quaterna[7], r.cinquina[7]);
				calcola_vincite_euro(ref eu,lotto[n], 8, lot.combinazione, r.estratto[8], r.ambo[8], r.terno[8], r.quaterna[8], r.cinquina[8]);
				calcola_vincite_euro(ref eu,lotto[n], 9, lot.combinazione, r.estratto[9], r.ambo[9], r.terno[9], r.quaterna[9], r.cinquina[9]);
				calcola_vincite_euro(ref eu,lotto[n], 10, lot.combinazione, r.estratto[10], r.ambo[10], r.terno[10], r.quaterna[10], r.cinquina[10]);
				//Totale spese
				totale_spesa(lotto[n]);

				//Totale vincite
				totale_vincite(ref GLOBALI.RISULTATO_CONTROLLO_VINCITA_TOTALE, r);
				totale_euro(ref GLOBALI.TOTALE_EURO_RUOTA, ref GLOBALI.TOTALE_EURO_TUTTE, eu);

				GLOBALI.RISULTATO_CONTROLLO_VINCITA.Add(r);
				GLOBALI.RISULTATO_CONTROLLO_VINCITA_EURO.Add(eu);
			}
		}

		/// <summary>
		/// Adds the five stake amounts of one combination to the running spend. Nothing here
		/// depends on how many wheels won.
		/// </summary>
		private void totale_spesa(struttura_sistema_lotto lot) {
			GLOBALI.TOTALE_SPESA += lot.estratto;
			GLOBALI.TOTALE_SPESA += lot.ambo;
			GLOBALI.TOTALE_SPESA += lot.terno;
			GLOBALI.TOTALE_SPESA += lot.cinquina;
			GLOBALI.TOTALE_SPESA += lot.quaterna;
		}

		/// <summary>
		/// Sums each bet type over all eleven wheel slots of one combination. Because tot is passed
		/// by ref, the additions land in the global total itself and accumulate across
		/// combinations.
		/// </summary>
		private void totale_vincite(ref risultato_vincite_totali tot, risultato_vincita riga) {
			for(int n = 0;n < riga.estratto.Length;n++) {
				tot.estratto += riga.estratto[n];
			}
			for(int n = 0;n < riga.ambo.Length;n++) {
				tot.ambo += riga.ambo[n];
			}
			for(int n = 0;n < riga.terno.Length;n++) {
				tot.terno += riga.terno[n];
			}
			for(int n = 0;n < riga.quaterna.Length;n++) {
				tot.quaterna += riga.quaterna[n];
			}
			for(int n = 0;n < riga.cinquina.Length;n++) {
				tot.cinquina += riga.cinquina[n];
			}
		}

		/// <summary>
		/// Keeps two separate running sums: ruot from the full per-wheel amounts and tut from the
		/// tenth-of-amount _tutte arrays. Neither is reset here.
		/// </summary>
		private void totale_euro(ref float ruot, ref float tut, risultato_vincita_euro eu) {
			for(int n = 0;n < eu.estratto_tutte.Length;n++) {
				tut += eu.estratto_tutte[n];
			}
			for(int n = 0;n < eu.ambo_tutte.Length;n++) {
				tut += eu.ambo_tutte[n];
			}
			for(int n = 0;n < eu.terno_tutte.Length;n++) {
				tut += eu.terno_tutte[n];
			}
			for(int n = 0;n < eu.quaterna_tutte.Length;n++) {
				tut += eu.quaterna_tutte[n];
			}
			for(int n = 0;n < eu.cinquina_tutte.Length;n++) {
				tut += eu.cinquina_tutte[n];
			}
			for(int n = 0;n < eu.estratto.Length;n++) {
				ruot += eu.estratto[n];
			}
			for(int n = 0;n < eu.ambo.Length;n++) {
				ruot += eu.ambo[n];
			}
			for(int n = 0;n < eu.terno.Length;n++) {
				ruot += eu.terno[n];
			}
			for(int n = 0;n < eu.quaterna.Length;n++) {
				ruot += eu.quaterna[n];
			}
			for(int n = 0;n < eu.cinquina.Length;n++) {
				ruot += eu.cinquina[n];
			}
		}

		/// <summary>
		/// Returns true as soon as any combination of the global system has at least two of its
		/// numbers on any one of the eleven wheels of the last draw. For example, a combination
		/// "5","12","" with 5 and 12 both drawn on ruota3 gives 2 hits and true. A single hit on
		/// every wheel still gives false.
		/// </summary>
		public bool controllo_vincite(Activity act) {
			for(int n = 0;n < MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count;n++) {
				struttura_sistema_lotto Lot = MainActivity.SISTEMA_GLOBALE.lista_combinazioni[n];
				List<bool[]> c = new List<bool[]>();

				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota1));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota2));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota3));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota4));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota5));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota6));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota7));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota8));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota9));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota10));
				c.Add(controlla_vincita(Lot.combinazione, GLOBALI.ULTIMA_ESTRAZIONE.ruota11));

				for(int x = 0;x < c.Count;x++) {
					// Only hits on the same wheel are counted together. One hit on each of two
					// wheels gives m = 1 twice, never 2.
					int m = valore_vincita(c[x]);

					if(m > 1) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Controlla le vincite di una combinazione e restituisce array di bool.
		/// </summary>
		/// <param name="comb">Combinazione inviata.</param>
		/// <param name="vin">Numeri estratti.</param>
		/// <returns>Restituisce un array di bool: true per ogni numero della combinazione che è stato estratto.</returns>
		private bool[] controlla_vincita(string[] comb, string[] vin) {
			// The result has one flag per position of comb, so empty positions stay false and the
			// flags line up with the combination slots.
			bool[] b = new bool[comb.Length];
			for(int i = 0;i < b.Length;i++) {
				b[i] = false;
			}
			for(int i = 0;i < comb.Length;i++) {
				if(comb[i] != "") {
					// Starts at 1, so vin[0] is never compared. Every other entry must parse as an
					// integer, or Convert.ToInt32 throws FormatException.
					for(int c = 1;c < vin.Length;c++) {
						if(Convert.ToInt32(comb[i]) == Convert.ToInt32(vin[c])) {
							b[i] = true;
						}
					}
				}
			}
			return b;
		}

		/// <summary>
		/// Counts how many non-empty numbers of comb appear among vin[1..]. A number repeated in
		/// comb is counted once per repetition.
		/// </summary>
		private void controlla_vincita_somma(ref risultato_vincita v, int ruota, string[] comb, string[] vin) {
			int somma = 0;
			for(int i = 0;i < comb.Length;i++) {
				if(comb[i] != "") {
					for(int c = 1;c < vin.Length;c++) {
						if(Convert.ToInt32(comb[i]) == Convert.ToInt32(vin[c])) {
							somma++;
						}
					}
				}
			}

			Class_elaboratore_combinazioni c_e = new Class_elaboratore_combinazioni();

			// The hit total is handed over with ref to the five slots of this wheel index, so the
			// elaborator writes the per-type counts straight into v.
			c_e.calcola_combinazioni_vincite(somma, ref v.estratto[ruota], ref v.ambo[ruota], ref v.terno[ruota], ref v.quaterna[ruota], ref v.cinquina[ruota]);
		}

		/// <summary>
		/// Counts the true flags. An empty array gives 0.
		/// </summary>
		private int valore_vincita(bool[] b) {
			int val = 0;
			for(int n = 0;n < b.Length;n++) {
				if(b[n]) {
					val++;
				}
			}
			return val;
		}

		//Metodo che va a fare il calcolo delle vincite in euro in base al costo del giocato
		public void calcola_vincite_euro(ref risultato_vincita_euro v, struttura_sistema_lotto lot, int ruota, string[] numer, int estratto, int ambo, int terno, int quaterna, int cinquina) {
			// conta is the number of non-empty entries in the combination, from 1 to 10. It picks
			// the multiplier row, and the multipliers fall as the combination grows.
			vincite vincit = new vincite();
			int conta = 0;
			for(int n = 0;n < numer.Length;n++) {
				if(numer[n] != "") {
					conta++;
				}
			}

			// A count outside 1 to 10 matches no case and assigns no multiplier. Smaller counts
			// also leave the higher bet types unassigned, since fewer numbers cannot form them:
			// with 3 numbers there is no quaterna or cinquina.
			switch(conta) {
				case 10:
					vincit.estratto = estratto * 1.12f;
					vincit.ambo = ambo * 5.22f;
					vincit.terno = terno * 35.25f;
					vincit.quaterna = quaterna * 537.14f;
					vincit.cinquina = cinquina * 22380.95f;
					break;

				case 9:
					vincit.estratto = estratto * 1.25f;
					vincit.ambo = ambo * 6.53f;
					vincit.terno = terno * 50.36f;
					vincit.quaterna = quaterna * 895.24f;
					vincit.cinquina = cinquina * 44761.90f;
					break;

				case 8:

					vincit.estratto = estratto * 1.40f;
					vincit.ambo = ambo * 8.39f;
					vincit.terno = terno * 75.54f;
					vincit.quaterna = quaterna * 1611.43f;
					vincit.cinquina = cinquina * 100714.29f;
					break;

				case 7:
					vincit.estratto = estratto * 1.60f;
					vincit.ambo = ambo * 11.19f;
					vincit.terno = terno * 120.86f;
					vincit.quaterna = quaterna * 3222.86f;
					vincit.cinquina = cinquina * 268571.44f;
					break;

				case 6:
					vincit.estratto = estratto * 1.87f;
					vincit.ambo = ambo * 15.67f;
					vincit.terno = terno * 211.50f;
					vincit.quaterna = quaterna * 7520f;
					vincit.cinquina = cinquina * 940000f;
					break;

				case 5:
					vincit.estratto = estratto * 2.25f;
					vincit.ambo = ambo * 23.50f;
					vincit.terno = terno * 423f;
					vincit.quaterna = quaterna * 22560f;
					vincit.cinquina = cinquina * 5640000f;
					break;

				case 4:
					vincit.estratto = estratto * 2.81f;
					vincit.ambo = ambo * 39.17f;
					vincit.terno = terno * 1057.50f;
					vincit.quaterna = quaterna * 112800f;
					break;

				case 3:
					vincit.estratto = estratto * 3.74f;
					vincit.ambo = ambo * 78.33f;
					vincit.terno = terno * 4230f;
					break;

				case 2:
					vincit.estratto = estratto * 5.62f;
					vincit.ambo = ambo * 250f;
					break;

				case 1:
					vincit.estratto = estratto * 11.23f;
					break;
			}

			// Each amount is the hit count times the multiplier times the stake for that type,
			// rounded to two decimals in double. For example, with 3 numbers, 3 ambo hits and an
			// ambo stake of 1, 3 × 78.33 gives 234.99.
			v.estratto[ruota] = Convert.ToSingle(Math.Round(Convert.ToDouble(vincit.estratto) * lot.estratto, 2));
			v.ambo[ruota] = Convert.ToSingle(Math.Round((Convert.ToDouble(vincit.ambo) * lot.ambo), 2));
			v.terno[ruota] = Convert.ToSingle(Math.Round((Convert.ToDouble(vincit.terno) * lot.terno), 2));
			v.quaterna[ruota] = Convert.ToSingle(Math.Round((Convert.ToDouble(vincit.quaterna) * lot.quaterna), 2));
			v.cinquina[ruota] = Convert.ToSingle(Math.Round((Convert.ToDouble(vincit.cinquina) * lot.cinquina), 2));

			//In questa parte vado ad aggiungere le vincite da decurtare alle giocate ruota tutte
			v.estratto_tutte[ruota] = Convert.ToSingle(Math.Round(Convert.ToDouble(vincit.estratto) / 10 * lot.estratto, 2));
			// The same amount divided by 10 before rounding. In the example above, 234.99 becomes
			// 23.50 after rounding 23.499.
			v.ambo_tutte[ruota] = Convert.ToSingle(Math.Round(((Convert.ToDouble(vincit.ambo) / 10) * lot.ambo), 2));
			v.terno_tutte[ruota] = Convert.ToSingle(Math.Round(((Convert.ToDouble(vincit.terno) / 10) * lot.terno), 2));
			v.quaterna_tutte[ruota] = Convert.ToSingle(Math.Round(((Convert.ToDouble(vincit.quaterna) / 10) * lot.quaterna), 2));
			v.cinquina_tutte[ruota] = Convert.ToSingle(Math.Round(((Convert.ToDouble(vincit.cinquina) / 10) * lot.cinquina), 2));

		}

		/// <summary>
		/// Returns true at the first selected wheel where a played bet type has a positive count.
		/// Unplayed types are ignored even if their counts are positive, and a slip with no
		/// selected wheels gives false.
		/// </summary>
		public bool controlla_vincita_schedina_ok(stru_schedina sche) {
			struttura_vincite_schedina ret = controlla_numeri(sche);

			for(int n = 0;n < ret.dettaglio_ruota.Count;n++) {
				struttura_vincite_schedina_dettaglio det = ret.dettaglio_ruota[n];
				if(ret.estratto && det.estratto > 0) {
					return true;
				}
				if(ret.determinato && det.determinato > 0) {
					return true;
				}
				if(ret.ambo && det.ambo > 0) {
					return true;
				}
				if(ret.ambetto && det.ambetto > 0) {
					return true;
				}
				if(ret.terno && det.terno > 0) {
					return true;
				}
				if(ret.quaterna && det.quaterna > 0) {
					return true;
				}
				if(ret.cinquina && det.ciquina > 0) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Restituisce una struttura_vincite_schedina
		/// </summary>
		/// <param name="sche">la schedina cartacea</param>
		/// <returns></returns>
		public struttura_vincite_schedina controlla_vincita_schedina(stru_schedina sche) {
			return controlla_numeri(sche);
		}

		/// <summary>
		/// Builds the slip result in two stages. First it sets a played flag for each bet type
		/// whose stake flags sum to non-zero. Then it adds one detail record per selected wheel, in
		/// wheel order 0 to 11.
		/// </summary>
		private struttura_vincite_schedina controlla_numeri(stru_schedina sche) {
			struttura_vincite_schedina ret = new struttura_vincite_schedina();

			ret.dettaglio_ruota = new List<struttura_vincite_schedina_dettaglio>();

			ret.ambetto = false;
			ret.ambo = false;
			ret.cinquina = false;
			ret.determinato = false;
			ret.estratto = false;
			ret.determinato = false;
			ret.quaterna = false;
			ret.terno = false;

			// Only the zero or non-zero test of these sums is used below. The amounts themselves
			// never reach the result.
			float estr = costo_estrazione(sche.giocata_estatto);
			float det = costo_estrazione(sche.giocata_determinato);
			float amb = costo_estrazione(sche.giocata_ambo);
			float ambt = costo_estrazione(sche.giocata_ambetto);
			float ter = costo_estrazione(sche.giocata_terno);
			float quat = costo_estrazione(sche.giocata_quaterna);
			float cinq = costo_estrazione(sche.giocata_cinquina);

			if(estr != 0) {
				ret.estratto = true;
			}

			if(det != 0) {
				ret.determinato = true;
			}

			if(amb != 0) {
				ret.ambo = true;
			}

			if(ambt != 0) {
				ret.ambetto = true;
			}

			if(ter != 0) {
				ret.terno = true;
			}

			if(quat != 0) {
				ret.quaterna = true;
			}

			if(cinq != 0) {
				ret.cinquina = true;
			}

			// Each detail record starts with every counter at 0, because dettaglio_ruota only adds
			// to the counters.
			struttura_vincite_schedina_dettaglio sdr = new struttura_vincite_schedina_dettaglio();
			// sche.ruote needs at least twelve entries. Indices 0 to 9 are the city wheels, 10 is
			// "tutte" and 11 is nazionale.
			if(sche.ruote[0]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "bari", ruota_numero = 0, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.bari, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[1]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "cagliari", ruota_numero = 1, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.cagliari, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[2]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "firenze", ruota_numero = 2, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.firenze, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[3]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "genova", ruota_numero = 3, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.genova, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[4]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "milano", ruota_numero = 4, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.milano, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[5]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "napoli", ruota_numero = 5, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.napoli, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[6]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "palermo", ruota_numero = 6, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.palermo, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[7]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "roma", ruota_numero = 7, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.roma, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[8]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "torino", ruota_numero = 8, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.torino, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[9]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "venezia", ruota_numero = 9, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.venezia, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			if(sche.ruote[10]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "tutte", ruota_numero = 10, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				// "tutte" reuses one detail record for all eleven wheels, so each call adds to the
				// same counters. It is added to the list once, after the last wheel.
				dettaglio_ruota(MainActivity.VALORI_SERVER.bari, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.cagliari, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.firenze, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.genova, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.milano, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.napoli, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.palermo, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.roma, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.torino, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.venezia, sche, ret, ref sdr);
				dettaglio_ruota(MainActivity.VALORI_SERVER.nazionale, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			// Nazionale has its own index here, 11, while in the system arrays above it uses slot
			// 10.
			if(sche.ruote[11]) {
				sdr = new struttura_vincite_schedina_dettaglio() { ruota = "nazionale", ruota_numero = 11, ambetto = 0, ambo = 0, ciquina = 0, determinato = 0, estratto = 0, quaterna = 0, terno = 0 };
				dettaglio_ruota(MainActivity.VALORI_SERVER.nazionale, sche, ret, ref sdr);
				ret.dettaglio_ruota.Add(sdr);
			}
			return ret;
		}

		//Controlla quanti numeri ha indovinato sulla ruota
		private void dettaglio_ruota(string[] numeri_ruota, stru_schedina sche, struttura_vincite_schedina vin, ref struttura_vincite_schedina_dettaglio det) {
			// The two arrays grow together, so num_vin[k] is a matched number and num_pos[k] is
			// its position in the draw.
			string[] num_vin = new string[0];
			int[] num_pos = new int[0];

			// Goes through the slip numbers in order, and for each one through the draw from index
			// 1. A number repeated on the slip is matched once per repetition.
			for(int c = 0;c < sche.combinazione.Length;c++) {
				for(int i = 1;i < numeri_ruota.Length;i++) {
					if(Convert.ToInt32(numeri_ruota[i]) == Convert.ToInt32(sche.combinazione[c])) {
						Array.Resize(ref num_vin, num_vin.Length + 1);
						num_vin[num_vin.Length - 1] = numeri_ruota[i];
						Array.Resize(ref num_pos, num_pos.Length + 1);
						// Shifted by one because the draw is read from index 1, so the first drawn
						// number has position 0.
						num_pos[num_pos.Length - 1] = i - 1;
					}
				}
			}

			// Added, so a "tutte" record sums the hits of every wheel.
			if(vin.estratto) {
				det.estratto += num_vin.Length;
			}

			// Counts hits whose draw position is flagged in sche.determinato, which must have an
			// entry for each position reached.
			if(vin.determinato) {
				for(int n = 0;n < num_pos.Length;n++) {
					if(sche.determinato[num_pos[n]]) {
						det.determinato = det.determinato + 1;
					}
				}
			}

			bool esci_da_ambetto = false;
			// The ambo table is read at hits minus one, so 3 hits read index 2. The flag below is
			// set only when ambo is played with fewer than 2 hits. If ambo is not played, the
			// ambetto check still runs even with 0 or 1 hits.
			if(vin.ambo) {
				if(num_vin.Length < 2) {
					esci_da_ambetto = true;
				} else {
					det.ambo += Fragment_sche_numeri.combinazioni_ambo[num_vin.Length - 1];
				}
			}
			if(vin.ambetto && !esci_da_ambetto) {
				List<string[]> lista_numeri_vicini = new List<string[]>();
				for(int n = 0;n < num_vin.Length;n++) {
					//devo creare le liste dell'ambetto sulle combinazioni corrette in base a quante ne ha indovinate
					string[] numeri_vicini = new string[sche.combinazione.Length * 2];

					// The neighbour array has two slots per slip number. Slots that are never
					// filled stay null and never equal a drawn string.
					int indice_array = 0;
					for(int i = 0;i < sche.combinazione.Length;i++) {
						// These comparisons use strings, so a slip entry only matches a hit when
						// the text is identical.
						if(num_vin[n] != sche.combinazione[i]) {
							int nume_ant = Convert.ToInt32(sche.combinazione[i]) - 1;
							// Draw numbers run from 1 to 90, so the neighbour below 1 (0) and the
							// one above 90 (91) are dropped. For 1 only 2 is added; for 90 only
							// 89. The hit itself is no neighbour: one drawn number is no ambetto.
							if(nume_ant != 0 && nume_ant.ToString() != num_vin[n]) {
								//devo gestire se il numero che aggiungo è 0 quindi non valido
								numeri_vicini[indice_array] = nume_ant.ToString();
								indice_array++;
							}
							int nume_suc = Convert.ToInt32(sche.combinazione[i]) + 1;
							if(nume_suc != 91 && nume_suc.ToString() != num_vin[n]) {
								//devo gestire se il numero che aggiungo è 91 quindi non valido
								numeri_vicini[indice_array] = nume_suc.ToString();
								indice_array++;
							}
						}
					}
					lista_numeri_vicini.Add(numeri_vicini);
				}
				// Unlike the hit search, this loop scans the draw from index 0.
				foreach(var vicini in lista_numeri_vicini) {
					for(int i = 0;i < vicini.Length;i++) {
						for(int s = 0;s < numeri_ruota.Length;s++) {
							// the exact hit is one of the two numbers, the neighbour drawn the other
							Int32 ambetto = 1;
							// Each neighbour found in the draw adds 1 per hit. For example, slip
							// 10 and 20 with 10 and 21 drawn gives one hit, "10", with neighbours
							// 19 and 21. Finding 21 adds 1 to ambetto.
							if(numeri_ruota[s] == vicini[i]) {
								ambetto++;
							}
							if(ambetto >= 2) {
								det.ambetto += 1;
							}
						}
					}
				}
			}
			// Like ambo, the terno, quaterna and cinquina tables are read at hits minus one, but
			// only once there are enough hits to form that group.
			if(vin.terno && num_vin.Length >= 3) {
				det.terno += Fragment_sche_numeri.combinazioni_terno[num_vin.Length - 1];
			}

			if(vin.quaterna && num_vin.Length >= 4) {
				det.quaterna += Fragment_sche_numeri.combinazioni_quaterna[num_vin.Length - 1];
			}
			if(vin.cinquina && num_vin.Length >= 5) {
				det.ciquina += Fragment_sche_numeri.combinazioni_cinquina[num_vin.Length - 1];
			}
			// The first call stores this wheel's hits. Later calls on the same record, as with
			// "tutte", append to them.
			det.numeri = det.numeri == null ? num_vin : det.numeri.Concat(num_vin).ToArray();
		}

		/// <summary>
		/// Sums a fixed amount for each set flag, so giocata needs at least thirteen entries. For
		/// example, flags 0 and 9 set give 200.5. No flags set gives 0, which marks the bet type as
		/// not played.
		/// </summary>
		private float costo_estrazione(bool[] giocata) {
			float ret = 0;
			if(giocata[0]) {
				ret += 200;
			}
			if(giocata[1]) {
				ret += 100;
			}
			if(giocata[2]) {
				ret += 50;
			}
			if(giocata[3]) {
				ret += 20;
			}
			if(giocata[4]) {
				ret += 10;
			}
			if(giocata[5]) {
				ret += 5;
			}
			if(giocata[6]) {
				ret += 3;
			}
			if(giocata[7]) {
				ret += 2;
			}
			if(giocata[8]) {
				ret += 1;
			}
			if(giocata[9]) {
				ret += 0.5f;
			}
			if(giocata[10]) {
				ret += 0.2f;
			}
			if(giocata[11]) {
				ret += 0.1f;
			}
			if(giocata[12]) {
				ret += 0.05f;
			}

			return ret;
		}
	}
}
