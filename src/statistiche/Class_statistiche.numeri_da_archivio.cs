/*
 * Builds per-number drawing statistics from a list of archive rows, with one 90-slot numeri array
 * for each of the eleven ruote_numeri fields. carica_numeri_da_archivio first fills every slot
 * with its number, zeroed counters, empty history lists and a 90-entry numeri_spia list. It then
 * walks the rows in list order. For each row and each wheel it ages all 90 numbers by one, resets
 * the five numbers the row gives for that wheel, appends the row's data and 1-based position to
 * their histories, and counts how often each of those numbers appears with each of the other four.
 * The wheels never read each other's arrays, and nothing outside the returned object is changed.
 */
using System.Collections.Generic;

namespace sistemi_free.statistiche {
    partial class Class_statistiche {
		/// <summary>
		/// Returns a fresh ruote_numeri whose eleven arrays reflect every row of lista, read from
		/// index 0 upward. The result depends on row order: estratto stores positions,
		/// ultima_estratto appends in that order, and uscita_da_ultima_estrazione counts the rows
		/// after the last appearance. Reversing lista therefore changes those three while volte and
		/// the spy counts stay the same. A null lista makes lista.Count throw before any row is
		/// read. An empty lista returns the initialized arrays with every counter at zero and every
		/// history list empty.
		/// </summary>
		public ruote_numeri carica_numeri_da_archivio(List<componenti.Class_lista_archivio> lista)
		{
			// ruote is created anew on every call and filled only from lista, so two calls never
			// share arrays or lists, and the caller owns everything that is returned.
			ruote_numeri ruote = new ruote_numeri();

			//Bari
			numeri[] bari = new numeri[90];
			// Slot i stands for number i+1, so the numbers 1 to 90 sit at indexes 0 to 89. Every
			// lookup in the archive loop subtracts 1 from a row value to land on its slot: a value
			// of 90 reaches bari[89] and a value of 1 reaches bari[0]. The loop bound comes from
			// bari.Length, so it always matches the 90 allocated slots.
			for (int i = 0; i < bari.Length; i++)
			{
				// The fields are written straight into bari[i]. Array indexing reaches the stored
				// element itself, so nothing has to be copied back. The archive loop relies on the
				// same behaviour when it writes Nbari[...].volte and the other fields of a slot.
				bari[i].numero = i+1;
				// volte gains one each time the number is read from a bari entry of a row. After
				// the loop it therefore equals the Count of ultima_estratto, estratto and
				// posizione for the same slot, because the four are always raised together.
				bari[i].volte = 0;
				// Each slot gets its own list. If several slots shared one list, it would collect
				// the row data of every number that used it, and a single slot's history could no
				// longer be told apart.
				bari[i].ultima_estratto = new List<string>();
				// estratto will hold 1-based row positions in non-decreasing order, one per
				// appearance, because rows are visited with a rising i and entries are only ever
				// appended.
				bari[i].estratto = new List<int>();
				// The count starts at zero rather than at a sentinel. A number that never appears
				// on this wheel therefore ends equal to lista.Count: with 250 rows and no
				// appearance, the aging loop adds 1 to it 250 times.
				bari[i].uscita_da_ultima_estrazione = 0;
				// This method only ever appends 1 to posizione, so its entries never differ from
				// each other. What this pass adds to it is its length, which matches the number of
				// appearances.
				bari[i].posizione = new List<int>();
				//Numeri_Spia
				bari[i].numeri_spia = new List<numeri_spia>();
				// The spy list mirrors the wheel: entry j describes number j+1, including the
				// slot's own number. That gives 90 entries per slot and 8,100 per wheel. Across
				// the eleven wheels, 89,100 numeri_spia values are built before the first row is
				// read.
				for (int j = 0; j < 90; j++)
				{
					// Each entry starts at volte 0. It only rises when its number and the slot's
					// number come out together in one row of this wheel, or when a row repeats the
					// slot's own value.
					bari[i].numeri_spia.Add(new numeri_spia { numero = j+1, volte = 0 });
				}
			}
			// ruote.bari receives the array reference, not a copy, so the archive loop can fetch
			// it back through ruote.bari and update its elements in place.
			ruote.bari = bari;
			//Cagliari
			numeri[] cagliari = new numeri[90];
			// Same 90-slot layout as bari, but built as a separate array, so the cagliari counters
			// and lists start empty and are never shared with another wheel.
			for (int i = 0; i < cagliari.Length; i++)
			{
				cagliari[i].numero = i + 1;
				cagliari[i].volte = 0;
				// This list is distinct from the one bari gives the same number. Appending a row's
				// data on cagliari therefore leaves that number's bari history untouched.
				cagliari[i].ultima_estratto = new List<string>();
				cagliari[i].estratto = new List<int>();
				cagliari[i].uscita_da_ultima_estrazione = 0;
				cagliari[i].posizione = new List<int>();
				//Numeri_Spia
				cagliari[i].numeri_spia = new List<numeri_spia>();
				// Each cagliari slot again gets exactly 90 spy entries, so a spy lookup with any
				// row value from 1 to 90 stays inside the list.
				for (int j = 0; j < 90; j++)
				{
					cagliari[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// From here on, ruote.cagliari and the local cagliari name the same array. The local
			// name is not used again.
			ruote.cagliari = cagliari;
			//Firenze
			numeri[] firenze = new numeri[90];
			// The eleven init blocks differ only in the array they fill. Changing the starting
			// values in one of them without the others would start that wheel's counts from a
			// different base than the rest.
			for (int i = 0; i < firenze.Length; i++)
			{
				firenze[i].numero = i + 1;
				firenze[i].volte = 0;
				// A fresh list for the firenze slot. Nothing in this method ever removes from it,
				// so after the loop it holds one entry per appearance of the number on this wheel.
				firenze[i].ultima_estratto = new List<string>();
				firenze[i].estratto = new List<int>();
				firenze[i].uscita_da_ultima_estrazione = 0;
				firenze[i].posizione = new List<int>();
				//Numeri_Spia
				firenze[i].numeri_spia = new List<numeri_spia>();
				for (int j = 0; j < 90; j++)
				{
					firenze[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// Stored by reference, like the wheels before it. The Firenze section of the archive
			// loop reads this same array back and writes into it.
			ruote.firenze = firenze;
			//Genova
			numeri[] genova = new numeri[90];
			// genova slots take the numbers 1 to 90 in order, matching how the archive loop maps a
			// row value n to slot n-1.
			for (int i = 0; i < genova.Length; i++)
			{
				genova[i].numero = i + 1;
				genova[i].volte = 0;
				// Every slot's ultima_estratto begins empty. For a number that never appears on
				// genova it stays empty, so it has no last element to read.
				genova[i].ultima_estratto = new List<string>();
				genova[i].estratto = new List<int>();
				genova[i].uscita_da_ultima_estrazione = 0;
				genova[i].posizione = new List<int>();
				//Numeri_Spia
				genova[i].numeri_spia = new List<numeri_spia>();
				for (int j = 0; j < 90; j++)
				{
					genova[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// A reference assignment: the Genova part of each row update writes into this same
			// array through ruote.genova.
			ruote.genova = genova;
			//Milano
			numeri[] milano = new numeri[90];
			// milano is filled the same way. After the loop, its slot for number n carries only
			// the rows in which n came out on milano.
			for (int i = 0; i < milano.Length; i++)
			{
				milano[i].numero = i + 1;
				milano[i].volte = 0;
				// The list starts empty. Its length after the loop gives the number of milano
				// appearances, the same figure that volte ends with.
				milano[i].ultima_estratto = new List<string>();
				milano[i].estratto = new List<int>();
				milano[i].uscita_da_ultima_estrazione = 0;
				milano[i].posizione = new List<int>();
				//Numeri_Spia
				milano[i].numeri_spia = new List<numeri_spia>();
				for (int j = 0; j < 90; j++)
				{
					milano[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// Stored by reference for the Milano section of the loop.
			ruote.milano = milano;
			//Napoli
			numeri[] napoli = new numeri[90];
			// The archive loop indexes napoli with row values up to 90 and no length check, so all
			// 90 slots must exist before the first row is read.
			for (int i = 0; i < napoli.Length; i++)
			{
				napoli[i].numero = i + 1;
				napoli[i].volte = 0;
				napoli[i].ultima_estratto = new List<string>();
				napoli[i].estratto = new List<int>();
				// uscita_da_ultima_estrazione starts at 0. After the first row, every number not
				// drawn on napoli reads 1 and every drawn one reads 0.
				napoli[i].uscita_da_ultima_estrazione = 0;
				napoli[i].posizione = new List<int>();
				//Numeri_Spia
				napoli[i].numeri_spia = new List<numeri_spia>();
				for (int j = 0; j < 90; j++)
				{
					napoli[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// Stored by reference for the Napoli section of the loop.
			ruote.napoli = napoli;
			//Palermo
			numeri[] palermo = new numeri[90];
			// palermo gets the same layout. Its slots hold no link to napoli's, even for equal
			// numbers, so the two wheels' figures for a number are counted apart.
			for (int i = 0; i < palermo.Length; i++)
			{
				palermo[i].numero = i + 1;
				palermo[i].volte = 0;
				palermo[i].ultima_estratto = new List<string>();
				palermo[i].estratto = new List<int>();
				// posizione starts empty. Like the other three history lists, it gains one entry
				// per appearance, which keeps index k of each list aligned to the same row.
				palermo[i].uscita_da_ultima_estrazione = 0;
				palermo[i].posizione = new List<int>();
				//Numeri_Spia
				palermo[i].numeri_spia = new List<numeri_spia>();
				for (int j = 0; j < 90; j++)
				{
					palermo[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// Stored by reference for the Palermo section of the loop.
			ruote.palermo = palermo;
			//Roma
			numeri[] roma = new numeri[90];
			// roma is prepared the same way. The 90 spy entries built below are what let the
			// archive loop index a slot's spy list by any other row value minus 1.
			for (int i = 0; i < roma.Length; i++)
			{
				roma[i].numero = i + 1;
				roma[i].volte = 0;
				// An empty ultima_estratto. On roma it will gain row.data values in the order the
				// rows sit in lista.
				roma[i].ultima_estratto = new List<string>();
				roma[i].estratto = new List<int>();
				roma[i].uscita_da_ultima_estrazione = 0;
				roma[i].posizione = new List<int>();
				//Numeri_Spia
				roma[i].numeri_spia = new List<numeri_spia>();
				for (int j = 0; j < 90; j++)
				{
					roma[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// Stored by reference for the Roma section of the loop.
			ruote.roma = roma;
			//Torino
			numeri[] torino = new numeri[90];
			// torino: 90 slots with zeroed counters, empty history lists and a full spy list each.
			for (int i = 0; i < torino.Length; i++)
			{
				torino[i].numero = i + 1;
				torino[i].volte = 0;
				torino[i].ultima_estratto = new List<string>();
				torino[i].estratto = new List<int>();
				torino[i].uscita_da_ultima_estrazione = 0;
				torino[i].posizione = new List<int>();
				//Numeri_Spia
				torino[i].numeri_spia = new List<numeri_spia>();
				// j runs up to 89, so the entry for number 90 exists at index 89, and a row value
				// of 90 used as a spy index reaches it.
				for (int j = 0; j < 90; j++)
				{
					torino[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// Stored by reference for the Torino section of the loop.
			ruote.torino = torino;
			//Venezia
			numeri[] venezia = new numeri[90];
			// venezia: built like the other city wheels, with slot i holding number i+1.
			for (int i = 0; i < venezia.Length; i++)
			{
				venezia[i].numero = i + 1;
				venezia[i].volte = 0;
				venezia[i].ultima_estratto = new List<string>();
				venezia[i].estratto = new List<int>();
				// Starts at 0 like every other wheel, so after the loop the value on venezia
				// depends only on the rows' venezia entries.
				venezia[i].uscita_da_ultima_estrazione = 0;
				venezia[i].posizione = new List<int>();
				//Numeri_Spia
				venezia[i].numeri_spia = new List<numeri_spia>();
				for (int j = 0; j < 90; j++)
				{
					venezia[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// Stored by reference for the Venezia section of the loop.
			ruote.venezia = venezia;
			//Nazionale
			numeri[] nazionale = new numeri[90];
			// nazionale is prepared exactly like the ten city wheels. The archive loop also
			// handles it with the same steps, using its own five row values.
			for (int i = 0; i < nazionale.Length; i++)
			{
				nazionale[i].numero = i + 1;
				nazionale[i].volte = 0;
				nazionale[i].ultima_estratto = new List<string>();
				nazionale[i].estratto = new List<int>();
				nazionale[i].uscita_da_ultima_estrazione = 0;
				// An empty posizione for each nazionale slot. This method appends only 1 to it, as
				// on the other wheels.
				nazionale[i].posizione = new List<int>();
				//Numeri_Spia
				nazionale[i].numeri_spia = new List<numeri_spia>();
				for (int j = 0; j < 90; j++)
				{
					// The last of the eleven spy lists, 90 entries per slot, filled like the
					// others.
					nazionale[i].numeri_spia.Add(new numeri_spia { numero = j + 1, volte = 0 });
				}
			}
			// All eleven wheels are ready before any row is read. The archive loop reads each
			// wheel back from ruote.
			ruote.nazionale = nazionale;


			////////////// CARICAMENTO NUMERI DA ARCHIVIO ////////////

			for (int i = 0; i < lista.Count; i++)
			{
				// The row is taken once per iteration, and i+1 becomes the position stored in
				// estratto for every number it supplies on every wheel. For example, the third row
				// of lista (i = 2) records 3. Rows are read strictly in list order, and none is
				// skipped.
				componenti.Class_lista_archivio row = lista[i];

				//BARI
				numeri[] Nbari = ruote.bari;
				// Ages every bari number by one before the row's five are reset. Running the reset
				// first would leave the numbers of this row at 1 instead of 0. Example: number 12
				// reads 2 before this row; if the row has 12, it goes to 3 and then back to 0,
				// otherwise it stays at 3.
				for (int j = 0; j < Nbari.Length; j++) //Uscita da ultima estrazione
				{
					// The increment lands in the array element itself, so no store-back is needed
					// here, unlike for the spy entries below.
					Nbari[j].uscita_da_ultima_estrazione++;
				}
				// Converts the first bari value and subtracts 1 to find its slot, so 37 reaches
				// Nbari[36]. A value outside 1 to 90 gives an index outside the array and the
				// indexing throws. A value that Convert.ToInt32 cannot convert also throws. Either
				// way the method ends without returning, and because ruote is local, the caller
				// never sees the partly filled arrays.
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].volte++;//numero
				// This reset comes after the aging loop, so a number in this row reads 0 once the
				// row is done and counts up again from the next row.
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].uscita_da_ultima_estrazione = 0;
				// Rows are appended in list order, so the last element is row.data of the latest
				// row in lista that had this number on bari. It is not chosen by comparing
				// row.data values.
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].ultima_estratto.Add(row.data);
				// Stores i+1 rather than i, so positions run from 1 to lista.Count; a number found
				// in the first and fourth rows holds 1 and 4. After the loop,
				// uscita_da_ultima_estrazione equals lista.Count minus the last element here: with
				// 10 rows and a last position of 7, it reads 3.
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].estratto.Add(i+1);
				// Appending in step with estratto and ultima_estratto keeps the three lists the
				// same length, so index k in each describes the same appearance.
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].posizione.Add(1); //1 = ruota
				//SPIA
				numeri_spia Nbari_ns0 = Nbari[System.Convert.ToInt32(row.bari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[1]) - 1];
				// The line above copied the spy entry into Nbari_ns0, and raising it changes only
				// that local until the store-back below. When numeri_spia is a value type, the
				// list indexer returns a copy, so incrementing that copy alone would lose the
				// count.
				Nbari_ns0.volte++;
				// Writes the raised copy back to the same outer slot and inner index it was read
				// from. Reading from one entry and writing to another would move counts between
				// numbers.
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[1]) - 1] = Nbari_ns0;
				// The first number's spy entries are raised for the row's other four positions, 1
				// to 4, and never for its own position 0.
				numeri_spia Nbari_ns1 = Nbari[System.Convert.ToInt32(row.bari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[2]) - 1];
				Nbari_ns1.volte++;
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[2]) - 1] = Nbari_ns1;
				// Example row on bari: 5, 17, 40, 62, 88. This group of four raises the entries
				// for 17, 40, 62 and 88, at indexes 16, 39, 61 and 87, in the spy list of
				// Nbari[4], each by one.
				numeri_spia Nbari_ns2 = Nbari[System.Convert.ToInt32(row.bari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[3]) - 1];
				Nbari_ns2.volte++;
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[3]) - 1] = Nbari_ns2;
				// After this last entry, the first number's spy list has gained exactly four, one
				// for each other value in the row.
				numeri_spia Nbari_ns3 = Nbari[System.Convert.ToInt32(row.bari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[4]) - 1];
				Nbari_ns3.volte++;
				Nbari[System.Convert.ToInt32(row.bari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[4]) - 1] = Nbari_ns3;


				//2
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].volte++;//numero
				// The second number repeats the per-number steps. The aging loop ran once for the
				// whole wheel and is not repeated per number.
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].uscita_da_ultima_estrazione = 0;
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].ultima_estratto.Add(row.data);
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].estratto.Add(i + 1);
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].posizione.Add(1); //1 = ruota
				//SPIA
				numeri_spia Nbari_ns4 = Nbari[System.Convert.ToInt32(row.bari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[0]) - 1];
				// Slot 1's spy entries cover positions 0, 2, 3 and 4, so each pair in a row is
				// counted from both sides. In the example row, Nbari[4] gained 1 at index 16
				// above, and Nbari[16] gains 1 at index 4 here. After the loop, A's spy count for
				// B equals B's spy count for A on the same wheel.
				Nbari_ns4.volte++;
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[0]) - 1] = Nbari_ns4;
				// The same read, raise and store-back for position 2. Each of the three steps uses
				// the identical pair of indexes.
				numeri_spia Nbari_ns5 = Nbari[System.Convert.ToInt32(row.bari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[2]) - 1];
				Nbari_ns5.volte++;
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[2]) - 1] = Nbari_ns5;
				numeri_spia Nbari_ns6 = Nbari[System.Convert.ToInt32(row.bari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[3]) - 1];
				Nbari_ns6.volte++;
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[3]) - 1] = Nbari_ns6;
				numeri_spia Nbari_ns7 = Nbari[System.Convert.ToInt32(row.bari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[4]) - 1];
				Nbari_ns7.volte++;
				Nbari[System.Convert.ToInt32(row.bari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[4]) - 1] = Nbari_ns7;


				//3
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].volte++;//numero
				// Third number, position 2. Its spy entries will cover positions 0, 1, 3 and 4.
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].uscita_da_ultima_estrazione = 0;
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].ultima_estratto.Add(row.data);
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].estratto.Add(i + 1);
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].posizione.Add(1); //1 = ruota
				//SPIA
				numeri_spia Nbari_ns8 = Nbari[System.Convert.ToInt32(row.bari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[0]) - 1];
				// Each number in a row raises four spy entries. With five distinct values, the sum
				// of a slot's spy volte is four times its own volte, and each wheel's spy entries
				// gain 20 in total per row.
				Nbari_ns8.volte++;
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[0]) - 1] = Nbari_ns8;
				numeri_spia Nbari_ns9 = Nbari[System.Convert.ToInt32(row.bari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[1]) - 1];
				Nbari_ns9.volte++;
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[1]) - 1] = Nbari_ns9;
				numeri_spia Nbari_ns10 = Nbari[System.Convert.ToInt32(row.bari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[3]) - 1];
				Nbari_ns10.volte++;
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[3]) - 1] = Nbari_ns10;
				numeri_spia Nbari_ns11 = Nbari[System.Convert.ToInt32(row.bari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[4]) - 1];
				Nbari_ns11.volte++;
				Nbari[System.Convert.ToInt32(row.bari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[4]) - 1] = Nbari_ns11;


				//4
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].volte++;//numero
				// Fourth number, position 3. Its reset, appends and spy updates follow the same
				// order as the first three.
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].uscita_da_ultima_estrazione = 0;
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].ultima_estratto.Add(row.data);
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].estratto.Add(i + 1);
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].posizione.Add(1); //1 = ruota
				//SPIA
				numeri_spia Nbari_ns12 = Nbari[System.Convert.ToInt32(row.bari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[0]) - 1];
				// A repeated value in a row changes these totals. If 20 sits at positions 0 and 3,
				// number 20 gets volte +2 and two history entries with the same position. Its own
				// spy entry at index 19 also rises twice, once from each occurrence, an entry that
				// stays 0 when rows have distinct values.
				Nbari_ns12.volte++;
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[0]) - 1] = Nbari_ns12;
				numeri_spia Nbari_ns13 = Nbari[System.Convert.ToInt32(row.bari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[1]) - 1];
				Nbari_ns13.volte++;
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[1]) - 1] = Nbari_ns13;
				numeri_spia Nbari_ns14 = Nbari[System.Convert.ToInt32(row.bari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[2]) - 1];
				Nbari_ns14.volte++;
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[2]) - 1] = Nbari_ns14;
				numeri_spia Nbari_ns15 = Nbari[System.Convert.ToInt32(row.bari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[4]) - 1];
				Nbari_ns15.volte++;
				Nbari[System.Convert.ToInt32(row.bari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[4]) - 1] = Nbari_ns15;


				//5
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].volte++;//numero
				// Fifth number, position 4. Its spy entries cover positions 0 to 3, which
				// completes the twenty for this wheel and row.
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].uscita_da_ultima_estrazione = 0;
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].ultima_estratto.Add(row.data);
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].estratto.Add(i + 1);
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].posizione.Add(1); //1 = ruota
				//SPIA
				numeri_spia Nbari_ns16 = Nbari[System.Convert.ToInt32(row.bari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[0]) - 1];
				// As in every spy step, the increment acts on the local copy, and the following
				// line is what puts it back in the list.
				Nbari_ns16.volte++;
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[0]) - 1] = Nbari_ns16;
				numeri_spia Nbari_ns17 = Nbari[System.Convert.ToInt32(row.bari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[1]) - 1];
				Nbari_ns17.volte++;
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[1]) - 1] = Nbari_ns17;
				numeri_spia Nbari_ns18 = Nbari[System.Convert.ToInt32(row.bari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[2]) - 1];
				Nbari_ns18.volte++;
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[2]) - 1] = Nbari_ns18;
				// The last bari spy entry for this row. After it, every bari slot named by the row
				// has its counters, three history lists and spy list updated, and every other bari
				// slot has only been aged.
				numeri_spia Nbari_ns19 = Nbari[System.Convert.ToInt32(row.bari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[3]) - 1];
				Nbari_ns19.volte++;
				Nbari[System.Convert.ToInt32(row.bari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.bari[3]) - 1] = Nbari_ns19;

				// Nbari refers to the same array as ruote.bari, because arrays are
				// reference types, so every change above is already in the result when this line
				// runs.
				ruote.bari = Nbari; //Bari fine

				//CAGLIARI
				numeri[] Ncagliari = ruote.cagliari;
				// Cagliari uses the same row and the same i, but its own array and its own five
				// values, so a number's figures on bari and on cagliari are counted apart. The
				// aging here again covers all 90 cagliari slots.
				for (int j = 0; j < Ncagliari.Length; j++) //Uscita da ultima estrazione
				{
					// Numbers absent from cagliari in this row keep the raised value. Only the
					// five handled below drop back to 0.
					Ncagliari[j].uscita_da_ultima_estrazione++;
				}
				// Cagliari's first value picks its slot in Ncagliari. A number that came out on
				// bari in this row gets nothing on cagliari unless row.cagliari also lists it.
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].volte++;//numero
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].uscita_da_ultima_estrazione = 0;
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].ultima_estratto.Add(row.data);
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].estratto.Add(i + 1);
				// Keeps posizione level with the two lists appended just above for the same
				// cagliari slot.
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].posizione.Add(1); //1 = ruota
				//SPIA
				numeri_spia Ncagliari_ns0 = Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[1]) - 1];
				// Spy counts on cagliari only pair values taken from row.cagliari. A value shared
				// with another wheel in the same row never creates a cross-wheel pair.
				Ncagliari_ns0.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[1]) - 1] = Ncagliari_ns0;
				numeri_spia Ncagliari_ns1 = Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[2]) - 1];
				Ncagliari_ns1.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[2]) - 1] = Ncagliari_ns1;
				numeri_spia Ncagliari_ns2 = Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[3]) - 1];
				Ncagliari_ns2.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[3]) - 1] = Ncagliari_ns2;
				numeri_spia Ncagliari_ns3 = Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[4]) - 1];
				Ncagliari_ns3.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[0]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[4]) - 1] = Ncagliari_ns3;


				//2
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].volte++;//numero
				// Reset for the second cagliari number. Its order relative to the aging loop
				// matters exactly as it does on bari.
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].uscita_da_ultima_estrazione = 0;
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].ultima_estratto.Add(row.data);
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].estratto.Add(i + 1);
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ncagliari_ns4 = Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[0]) - 1];
				// Cagliari's spy entries for position 1 start with position 0. This mirror step
				// keeps the cagliari pair counts symmetric.
				Ncagliari_ns4.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[0]) - 1] = Ncagliari_ns4;
				numeri_spia Ncagliari_ns5 = Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[2]) - 1];
				Ncagliari_ns5.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[2]) - 1] = Ncagliari_ns5;
				numeri_spia Ncagliari_ns6 = Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[3]) - 1];
				Ncagliari_ns6.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[3]) - 1] = Ncagliari_ns6;
				numeri_spia Ncagliari_ns7 = Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[4]) - 1];
				Ncagliari_ns7.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[1]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[4]) - 1] = Ncagliari_ns7;


				//3
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].volte++;//numero
				// Third cagliari number, position 2.
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].uscita_da_ultima_estrazione = 0;
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].ultima_estratto.Add(row.data);
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].estratto.Add(i + 1);
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ncagliari_ns8 = Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[0]) - 1];
				Ncagliari_ns8.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[0]) - 1] = Ncagliari_ns8;
				numeri_spia Ncagliari_ns9 = Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[1]) - 1];
				Ncagliari_ns9.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[1]) - 1] = Ncagliari_ns9;
				numeri_spia Ncagliari_ns10 = Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[3]) - 1];
				Ncagliari_ns10.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[3]) - 1] = Ncagliari_ns10;
				numeri_spia Ncagliari_ns11 = Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[4]) - 1];
				Ncagliari_ns11.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[2]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[4]) - 1] = Ncagliari_ns11;


				//4
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].volte++;//numero
				// Fourth cagliari number. If its value equals an earlier position in the row, this
				// reset and the appends run a second time for the same slot within one row.
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].uscita_da_ultima_estrazione = 0;
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].ultima_estratto.Add(row.data);
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].estratto.Add(i + 1);
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ncagliari_ns12 = Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[0]) - 1];
				Ncagliari_ns12.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[0]) - 1] = Ncagliari_ns12;
				numeri_spia Ncagliari_ns13 = Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[1]) - 1];
				Ncagliari_ns13.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[1]) - 1] = Ncagliari_ns13;
				numeri_spia Ncagliari_ns14 = Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[2]) - 1];
				Ncagliari_ns14.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[2]) - 1] = Ncagliari_ns14;
				numeri_spia Ncagliari_ns15 = Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[4]) - 1];
				Ncagliari_ns15.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[3]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[4]) - 1] = Ncagliari_ns15;


				//5
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].volte++;//numero
				// Fifth cagliari number. After its appends, each slot named by row.cagliari has
				// gained one entry in each history list, or more when values repeat.
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].uscita_da_ultima_estrazione = 0;
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].ultima_estratto.Add(row.data);
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].estratto.Add(i + 1);
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ncagliari_ns16 = Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[0]) - 1];
				Ncagliari_ns16.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[0]) - 1] = Ncagliari_ns16;
				numeri_spia Ncagliari_ns17 = Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[1]) - 1];
				Ncagliari_ns17.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[1]) - 1] = Ncagliari_ns17;
				numeri_spia Ncagliari_ns18 = Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[2]) - 1];
				Ncagliari_ns18.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[2]) - 1] = Ncagliari_ns18;
				numeri_spia Ncagliari_ns19 = Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[3]) - 1];
				// With this store-back, all twenty cagliari spy increments for the row are in
				// place.
				Ncagliari_ns19.volte++;
				Ncagliari[System.Convert.ToInt32(row.cagliari[4]) - 1].numeri_spia[System.Convert.ToInt32(row.cagliari[3]) - 1] = Ncagliari_ns19;

				// Ncagliari is the same array as ruote.cagliari, so the result already
				// holds these updates.
				ruote.cagliari = Ncagliari; //Cagliari fine

				//FIRENZE
				numeri[] Nfirenze = ruote.firenze;
				// Firenze aging, traced over three rows: a number that comes out on firenze in row
				// 1 only reads 0 after row 1, 1 after row 2 and 2 after row 3.
				for (int j = 0; j < Nfirenze.Length; j++) //Uscita da ultima estrazione
				{
					Nfirenze[j].uscita_da_ultima_estrazione++;
				}
				// Row value minus 1 again. A value of 0 gives index -1, which the array rejects
				// with an exception that ends the method.
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].volte++;//numero
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].uscita_da_ultima_estrazione = 0;
				// ultima_estratto and estratto grow together, so the row.data at index k came from
				// the row whose position is estratto[k].
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].ultima_estratto.Add(row.data);
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].estratto.Add(i + 1);
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Nfirenze_ns0 = Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[1]) - 1];
				// Raises the firenze count of rows in which the first and second values come out
				// together, as seen from the first value's slot.
				Nfirenze_ns0.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[1]) - 1] = Nfirenze_ns0;
				numeri_spia Nfirenze_ns1 = Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[2]) - 1];
				Nfirenze_ns1.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[2]) - 1] = Nfirenze_ns1;
				numeri_spia Nfirenze_ns2 = Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[3]) - 1];
				Nfirenze_ns2.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[3]) - 1] = Nfirenze_ns2;
				numeri_spia Nfirenze_ns3 = Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[4]) - 1];
				Nfirenze_ns3.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[0]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[4]) - 1] = Nfirenze_ns3;


				//2
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].volte++;//numero
				// Second firenze number. Its reset relies on the aging loop above having already
				// run for this row.
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].uscita_da_ultima_estrazione = 0;
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].ultima_estratto.Add(row.data);
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].estratto.Add(i + 1);
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Nfirenze_ns4 = Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[0]) - 1];
				Nfirenze_ns4.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[0]) - 1] = Nfirenze_ns4;
				numeri_spia Nfirenze_ns5 = Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[2]) - 1];
				Nfirenze_ns5.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[2]) - 1] = Nfirenze_ns5;
				numeri_spia Nfirenze_ns6 = Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[3]) - 1];
				Nfirenze_ns6.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[3]) - 1] = Nfirenze_ns6;
				numeri_spia Nfirenze_ns7 = Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[4]) - 1];
				Nfirenze_ns7.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[1]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[4]) - 1] = Nfirenze_ns7;


				//3
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].volte++;//numero
				// Third firenze number, position 2.
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].uscita_da_ultima_estrazione = 0;
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].ultima_estratto.Add(row.data);
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].estratto.Add(i + 1);
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Nfirenze_ns8 = Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[0]) - 1];
				// Position 2's spy list gains 1 for position 0 here, the mirror of the entry that
				// position 0 gained for position 2 earlier in this section.
				Nfirenze_ns8.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[0]) - 1] = Nfirenze_ns8;
				numeri_spia Nfirenze_ns9 = Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[1]) - 1];
				Nfirenze_ns9.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[1]) - 1] = Nfirenze_ns9;
				numeri_spia Nfirenze_ns10 = Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[3]) - 1];
				Nfirenze_ns10.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[3]) - 1] = Nfirenze_ns10;
				numeri_spia Nfirenze_ns11 = Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[4]) - 1];
				Nfirenze_ns11.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[2]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[4]) - 1] = Nfirenze_ns11;


				//4
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].volte++;//numero
				// Fourth firenze number, position 3.
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].uscita_da_ultima_estrazione = 0;
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].ultima_estratto.Add(row.data);
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].estratto.Add(i + 1);
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Nfirenze_ns12 = Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[0]) - 1];
				Nfirenze_ns12.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[0]) - 1] = Nfirenze_ns12;
				numeri_spia Nfirenze_ns13 = Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[1]) - 1];
				Nfirenze_ns13.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[1]) - 1] = Nfirenze_ns13;
				numeri_spia Nfirenze_ns14 = Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[2]) - 1];
				Nfirenze_ns14.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[2]) - 1] = Nfirenze_ns14;
				numeri_spia Nfirenze_ns15 = Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[4]) - 1];
				Nfirenze_ns15.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[3]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[4]) - 1] = Nfirenze_ns15;


				//5
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].volte++;//numero
				// Fifth firenze number, position 4.
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].uscita_da_ultima_estrazione = 0;
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].ultima_estratto.Add(row.data);
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].estratto.Add(i + 1);
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Nfirenze_ns16 = Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[0]) - 1];
				Nfirenze_ns16.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[0]) - 1] = Nfirenze_ns16;
				numeri_spia Nfirenze_ns17 = Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[1]) - 1];
				Nfirenze_ns17.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[1]) - 1] = Nfirenze_ns17;
				numeri_spia Nfirenze_ns18 = Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[2]) - 1];
				Nfirenze_ns18.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[2]) - 1] = Nfirenze_ns18;
				numeri_spia Nfirenze_ns19 = Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[3]) - 1];
				// The last firenze spy update for the row. The same ns0 to ns19 pattern appears in
				// every wheel section, twenty locals per wheel.
				Nfirenze_ns19.volte++;
				Nfirenze[System.Convert.ToInt32(row.firenze[4]) - 1].numeri_spia[System.Convert.ToInt32(row.firenze[3]) - 1] = Nfirenze_ns19;

				// Nfirenze already is ruote.firenze, so the result already holds these
				// updates.
				ruote.firenze = Nfirenze; //Firenze fine

				//GENOVA
				numeri[] Ngenova = ruote.genova;
				// Genova aging. After the last row, uscita_da_ultima_estrazione on genova reads 0
				// for exactly the genova values of that row.
				for (int j = 0; j < Ngenova.Length; j++) //Uscita da ultima estrazione
				{
					Ngenova[j].uscita_da_ultima_estrazione++;
				}
				// First genova value to its slot. Genova's slot for a number is separate from
				// every other wheel's slot for that number.
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].volte++;//numero
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].uscita_da_ultima_estrazione = 0;
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].ultima_estratto.Add(row.data);
				// estratto on genova also records i+1, so one position can appear in the lists of
				// several wheels when a row lists the same number on more than one of them.
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].estratto.Add(i + 1);
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ngenova_ns0 = Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[1]) - 1];
				Ngenova_ns0.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[1]) - 1] = Ngenova_ns0;
				numeri_spia Ngenova_ns1 = Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[2]) - 1];
				Ngenova_ns1.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[2]) - 1] = Ngenova_ns1;
				numeri_spia Ngenova_ns2 = Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[3]) - 1];
				Ngenova_ns2.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[3]) - 1] = Ngenova_ns2;
				numeri_spia Ngenova_ns3 = Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[4]) - 1];
				Ngenova_ns3.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[0]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[4]) - 1] = Ngenova_ns3;


				//2
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].volte++;//numero
				// Second genova number, position 1.
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].uscita_da_ultima_estrazione = 0;
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].ultima_estratto.Add(row.data);
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].estratto.Add(i + 1);
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ngenova_ns4 = Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[0]) - 1];
				// Genova's mirror step: position 1 counts position 0, balancing the entry position
				// 0 received for position 1.
				Ngenova_ns4.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[0]) - 1] = Ngenova_ns4;
				numeri_spia Ngenova_ns5 = Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[2]) - 1];
				Ngenova_ns5.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[2]) - 1] = Ngenova_ns5;
				numeri_spia Ngenova_ns6 = Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[3]) - 1];
				Ngenova_ns6.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[3]) - 1] = Ngenova_ns6;
				numeri_spia Ngenova_ns7 = Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[4]) - 1];
				Ngenova_ns7.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[1]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[4]) - 1] = Ngenova_ns7;


				//3
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].volte++;//numero
				// Third genova number, position 2.
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].uscita_da_ultima_estrazione = 0;
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].ultima_estratto.Add(row.data);
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].estratto.Add(i + 1);
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ngenova_ns8 = Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[0]) - 1];
				Ngenova_ns8.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[0]) - 1] = Ngenova_ns8;
				numeri_spia Ngenova_ns9 = Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[1]) - 1];
				Ngenova_ns9.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[1]) - 1] = Ngenova_ns9;
				numeri_spia Ngenova_ns10 = Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[3]) - 1];
				Ngenova_ns10.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[3]) - 1] = Ngenova_ns10;
				numeri_spia Ngenova_ns11 = Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[4]) - 1];
				Ngenova_ns11.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[2]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[4]) - 1] = Ngenova_ns11;


				//4
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].volte++;//numero
				// Fourth genova number, position 3.
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].uscita_da_ultima_estrazione = 0;
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].ultima_estratto.Add(row.data);
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].estratto.Add(i + 1);
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ngenova_ns12 = Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[0]) - 1];
				Ngenova_ns12.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[0]) - 1] = Ngenova_ns12;
				numeri_spia Ngenova_ns13 = Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[1]) - 1];
				Ngenova_ns13.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[1]) - 1] = Ngenova_ns13;
				numeri_spia Ngenova_ns14 = Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[2]) - 1];
				Ngenova_ns14.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[2]) - 1] = Ngenova_ns14;
				numeri_spia Ngenova_ns15 = Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[4]) - 1];
				Ngenova_ns15.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[3]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[4]) - 1] = Ngenova_ns15;


				//5
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].volte++;//numero
				// Fifth genova number, position 4.
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].uscita_da_ultima_estrazione = 0;
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].ultima_estratto.Add(row.data);
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].estratto.Add(i + 1);
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].posizione.Add(1); //1 = ruota
																						  //SPIA
				numeri_spia Ngenova_ns16 = Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[0]) - 1];
				Ngenova_ns16.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[0]) - 1] = Ngenova_ns16;
				numeri_spia Ngenova_ns17 = Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[1]) - 1];
				Ngenova_ns17.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[1]) - 1] = Ngenova_ns17;
				numeri_spia Ngenova_ns18 = Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[2]) - 1];
				Ngenova_ns18.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[2]) - 1] = Ngenova_ns18;
				numeri_spia Ngenova_ns19 = Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[3]) - 1];
				// The last of the genova spy updates for this row. Positions 0 to 3 have now each
				// been counted once from position 4's slot.
				Ngenova_ns19.volte++;
				Ngenova[System.Convert.ToInt32(row.genova[4]) - 1].numeri_spia[System.Convert.ToInt32(row.genova[3]) - 1] = Ngenova_ns19;

				// Ngenova is the same array as ruote.genova.
				ruote.genova = Ngenova; //Genova fine

				//Ruota: Milano
				numeri[] Nmilano = ruote.milano;
				// Milano: the same steps on its own array. A number's milano volte counts only
				// rows whose milano entry lists it.
				for (int j = 0; j < Nmilano.Length; j++) //Uscita da ultima estrazione
				{
					Nmilano[j].uscita_da_ultima_estrazione++;
				}
				// First milano value to its slot.
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].volte++;//numero
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].uscita_da_ultima_estrazione = 0;
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].ultima_estratto.Add(row.data);
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].estratto.Add(i + 1);
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nmilano_ns0 = Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[1]) - 1];
				// Example on milano: the row 3, 9, 27, 45, 81 raises Nmilano[2]'s entries at
				// indexes 8, 26, 44 and 80 in this group.
				Nmilano_ns0.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[1]) - 1] = Nmilano_ns0;
				numeri_spia Nmilano_ns1 = Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[2]) - 1];
				Nmilano_ns1.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[2]) - 1] = Nmilano_ns1;
				numeri_spia Nmilano_ns2 = Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[3]) - 1];
				Nmilano_ns2.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[3]) - 1] = Nmilano_ns2;
				numeri_spia Nmilano_ns3 = Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[4]) - 1];
				Nmilano_ns3.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[0]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[4]) - 1] = Nmilano_ns3;


				//2
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].volte++;//numero
				// Second milano number, position 1.
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].uscita_da_ultima_estrazione = 0;
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].ultima_estratto.Add(row.data);
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].estratto.Add(i + 1);
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nmilano_ns4 = Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[0]) - 1];
				// In the example row, Nmilano[8] gains 1 at index 2 here, matching the entry
				// Nmilano[2] gained at index 8.
				Nmilano_ns4.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[0]) - 1] = Nmilano_ns4;
				numeri_spia Nmilano_ns5 = Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[2]) - 1];
				Nmilano_ns5.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[2]) - 1] = Nmilano_ns5;
				numeri_spia Nmilano_ns6 = Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[3]) - 1];
				Nmilano_ns6.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[3]) - 1] = Nmilano_ns6;
				numeri_spia Nmilano_ns7 = Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[4]) - 1];
				Nmilano_ns7.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[1]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[4]) - 1] = Nmilano_ns7;


				//3
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].volte++;//numero
				// Third milano number, position 2.
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].uscita_da_ultima_estrazione = 0;
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].ultima_estratto.Add(row.data);
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].estratto.Add(i + 1);
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nmilano_ns8 = Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[0]) - 1];
				Nmilano_ns8.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[0]) - 1] = Nmilano_ns8;
				numeri_spia Nmilano_ns9 = Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[1]) - 1];
				Nmilano_ns9.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[1]) - 1] = Nmilano_ns9;
				numeri_spia Nmilano_ns10 = Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[3]) - 1];
				Nmilano_ns10.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[3]) - 1] = Nmilano_ns10;
				numeri_spia Nmilano_ns11 = Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[4]) - 1];
				Nmilano_ns11.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[2]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[4]) - 1] = Nmilano_ns11;


				//4
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].volte++;//numero
				// Fourth milano number, position 3.
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].uscita_da_ultima_estrazione = 0;
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].ultima_estratto.Add(row.data);
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].estratto.Add(i + 1);
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nmilano_ns12 = Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[0]) - 1];
				Nmilano_ns12.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[0]) - 1] = Nmilano_ns12;
				numeri_spia Nmilano_ns13 = Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[1]) - 1];
				Nmilano_ns13.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[1]) - 1] = Nmilano_ns13;
				numeri_spia Nmilano_ns14 = Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[2]) - 1];
				Nmilano_ns14.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[2]) - 1] = Nmilano_ns14;
				numeri_spia Nmilano_ns15 = Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[4]) - 1];
				Nmilano_ns15.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[3]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[4]) - 1] = Nmilano_ns15;


				//5
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].volte++;//numero
				// Fifth milano number, position 4.
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].uscita_da_ultima_estrazione = 0;
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].ultima_estratto.Add(row.data);
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].estratto.Add(i + 1);
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nmilano_ns16 = Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[0]) - 1];
				Nmilano_ns16.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[0]) - 1] = Nmilano_ns16;
				numeri_spia Nmilano_ns17 = Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[1]) - 1];
				Nmilano_ns17.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[1]) - 1] = Nmilano_ns17;
				numeri_spia Nmilano_ns18 = Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[2]) - 1];
				Nmilano_ns18.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[2]) - 1] = Nmilano_ns18;
				numeri_spia Nmilano_ns19 = Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[3]) - 1];
				// Last milano spy store-back pair for this row.
				Nmilano_ns19.volte++;
				Nmilano[System.Convert.ToInt32(row.milano[4]) - 1].numeri_spia[System.Convert.ToInt32(row.milano[3]) - 1] = Nmilano_ns19;

				// Nmilano already is ruote.milano, so this changes no reference.
				ruote.milano = Nmilano; //Milano fine

				
				//Ruota: Napoli
				numeri[] Nnapoli = ruote.napoli;
				// Per row, each wheel does 90 agings, 5 volte increments, 15 list appends and 20
				// spy updates. Across eleven wheels that is 990 agings and 220 spy updates for
				// every row of lista.
				for (int j = 0; j < Nnapoli.Length; j++) //Uscita da ultima estrazione
				{
					Nnapoli[j].uscita_da_ultima_estrazione++;
				}
				// First napoli value to its slot.
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].volte++;//numero
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].uscita_da_ultima_estrazione = 0;
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].ultima_estratto.Add(row.data);
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].estratto.Add(i + 1);
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nnapoli_ns0 = Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[1]) - 1];
				// Napoli spy entry for position 1 as seen from position 0.
				Nnapoli_ns0.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[1]) - 1] = Nnapoli_ns0;
				numeri_spia Nnapoli_ns1 = Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[2]) - 1];
				Nnapoli_ns1.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[2]) - 1] = Nnapoli_ns1;
				numeri_spia Nnapoli_ns2 = Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[3]) - 1];
				Nnapoli_ns2.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[3]) - 1] = Nnapoli_ns2;
				numeri_spia Nnapoli_ns3 = Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[4]) - 1];
				Nnapoli_ns3.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[0]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[4]) - 1] = Nnapoli_ns3;


				//2
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].volte++;//numero
				// Second napoli number, position 1.
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].uscita_da_ultima_estrazione = 0;
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].ultima_estratto.Add(row.data);
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].estratto.Add(i + 1);
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nnapoli_ns4 = Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[0]) - 1];
				Nnapoli_ns4.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[0]) - 1] = Nnapoli_ns4;
				numeri_spia Nnapoli_ns5 = Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[2]) - 1];
				Nnapoli_ns5.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[2]) - 1] = Nnapoli_ns5;
				numeri_spia Nnapoli_ns6 = Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[3]) - 1];
				Nnapoli_ns6.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[3]) - 1] = Nnapoli_ns6;
				numeri_spia Nnapoli_ns7 = Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[4]) - 1];
				Nnapoli_ns7.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[1]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[4]) - 1] = Nnapoli_ns7;


				//3
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].volte++;//numero
				// Third napoli number, position 2.
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].uscita_da_ultima_estrazione = 0;
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].ultima_estratto.Add(row.data);
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].estratto.Add(i + 1);
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nnapoli_ns8 = Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[0]) - 1];
				Nnapoli_ns8.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[0]) - 1] = Nnapoli_ns8;
				numeri_spia Nnapoli_ns9 = Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[1]) - 1];
				Nnapoli_ns9.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[1]) - 1] = Nnapoli_ns9;
				numeri_spia Nnapoli_ns10 = Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[3]) - 1];
				Nnapoli_ns10.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[3]) - 1] = Nnapoli_ns10;
				numeri_spia Nnapoli_ns11 = Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[4]) - 1];
				Nnapoli_ns11.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[2]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[4]) - 1] = Nnapoli_ns11;


				//4
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].volte++;//numero
				// Fourth napoli number, position 3.
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].uscita_da_ultima_estrazione = 0;
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].ultima_estratto.Add(row.data);
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].estratto.Add(i + 1);
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nnapoli_ns12 = Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[0]) - 1];
				Nnapoli_ns12.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[0]) - 1] = Nnapoli_ns12;
				numeri_spia Nnapoli_ns13 = Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[1]) - 1];
				Nnapoli_ns13.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[1]) - 1] = Nnapoli_ns13;
				numeri_spia Nnapoli_ns14 = Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[2]) - 1];
				Nnapoli_ns14.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[2]) - 1] = Nnapoli_ns14;
				numeri_spia Nnapoli_ns15 = Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[4]) - 1];
				Nnapoli_ns15.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[3]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[4]) - 1] = Nnapoli_ns15;


				//5
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].volte++;//numero
				// Fifth napoli number, position 4.
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].uscita_da_ultima_estrazione = 0;
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].ultima_estratto.Add(row.data);
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].estratto.Add(i + 1);
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Nnapoli_ns16 = Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[0]) - 1];
				Nnapoli_ns16.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[0]) - 1] = Nnapoli_ns16;
				numeri_spia Nnapoli_ns17 = Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[1]) - 1];
				Nnapoli_ns17.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[1]) - 1] = Nnapoli_ns17;
				numeri_spia Nnapoli_ns18 = Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[2]) - 1];
				Nnapoli_ns18.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[2]) - 1] = Nnapoli_ns18;
				numeri_spia Nnapoli_ns19 = Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[3]) - 1];
				// Completes the napoli spy updates for the row.
				Nnapoli_ns19.volte++;
				Nnapoli[System.Convert.ToInt32(row.napoli[4]) - 1].numeri_spia[System.Convert.ToInt32(row.napoli[3]) - 1] = Nnapoli_ns19;

				// Nnapoli and ruote.napoli are the same array.
				ruote.napoli = Nnapoli; //Napoli fine

				//Ruota: Palermo
				numeri[] Npalermo = ruote.palermo;
				// Palermo aging. As on every wheel, a number's value here only drops to 0 when
				// palermo lists it.
				for (int j = 0; j < Npalermo.Length; j++) //Uscita da ultima estrazione
				{
					Npalermo[j].uscita_da_ultima_estrazione++;
				}
				// First palermo value to its slot.
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].volte++;//numero
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].uscita_da_ultima_estrazione = 0;
				// The history lists on palermo share the rule set on bari: append-only, in list
				// order, one entry per appearance.
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].ultima_estratto.Add(row.data);
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].estratto.Add(i + 1);
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Npalermo_ns0 = Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[1]) - 1];
				Npalermo_ns0.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[1]) - 1] = Npalermo_ns0;
				numeri_spia Npalermo_ns1 = Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[2]) - 1];
				Npalermo_ns1.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[2]) - 1] = Npalermo_ns1;
				numeri_spia Npalermo_ns2 = Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[3]) - 1];
				Npalermo_ns2.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[3]) - 1] = Npalermo_ns2;
				numeri_spia Npalermo_ns3 = Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[4]) - 1];
				Npalermo_ns3.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[0]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[4]) - 1] = Npalermo_ns3;


				//2
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].volte++;//numero
				// Second palermo number, position 1.
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].uscita_da_ultima_estrazione = 0;
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].ultima_estratto.Add(row.data);
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].estratto.Add(i + 1);
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Npalermo_ns4 = Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[0]) - 1];
				Npalermo_ns4.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[0]) - 1] = Npalermo_ns4;
				numeri_spia Npalermo_ns5 = Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[2]) - 1];
				Npalermo_ns5.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[2]) - 1] = Npalermo_ns5;
				numeri_spia Npalermo_ns6 = Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[3]) - 1];
				Npalermo_ns6.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[3]) - 1] = Npalermo_ns6;
				numeri_spia Npalermo_ns7 = Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[4]) - 1];
				Npalermo_ns7.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[1]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[4]) - 1] = Npalermo_ns7;


				//3
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].volte++;//numero
				// Third palermo number, position 2.
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].uscita_da_ultima_estrazione = 0;
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].ultima_estratto.Add(row.data);
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].estratto.Add(i + 1);
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Npalermo_ns8 = Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[0]) - 1];
				Npalermo_ns8.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[0]) - 1] = Npalermo_ns8;
				numeri_spia Npalermo_ns9 = Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[1]) - 1];
				Npalermo_ns9.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[1]) - 1] = Npalermo_ns9;
				numeri_spia Npalermo_ns10 = Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[3]) - 1];
				Npalermo_ns10.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[3]) - 1] = Npalermo_ns10;
				numeri_spia Npalermo_ns11 = Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[4]) - 1];
				Npalermo_ns11.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[2]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[4]) - 1] = Npalermo_ns11;


				//4
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].volte++;//numero
				// Fourth palermo number, position 3.
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].uscita_da_ultima_estrazione = 0;
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].ultima_estratto.Add(row.data);
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].estratto.Add(i + 1);
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Npalermo_ns12 = Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[0]) - 1];
				Npalermo_ns12.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[0]) - 1] = Npalermo_ns12;
				numeri_spia Npalermo_ns13 = Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[1]) - 1];
				Npalermo_ns13.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[1]) - 1] = Npalermo_ns13;
				numeri_spia Npalermo_ns14 = Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[2]) - 1];
				Npalermo_ns14.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[2]) - 1] = Npalermo_ns14;
				numeri_spia Npalermo_ns15 = Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[4]) - 1];
				Npalermo_ns15.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[3]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[4]) - 1] = Npalermo_ns15;


				//5
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].volte++;//numero
				// Fifth palermo number, position 4.
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].uscita_da_ultima_estrazione = 0;
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].ultima_estratto.Add(row.data);
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].estratto.Add(i + 1);
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Npalermo_ns16 = Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[0]) - 1];
				Npalermo_ns16.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[0]) - 1] = Npalermo_ns16;
				numeri_spia Npalermo_ns17 = Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[1]) - 1];
				Npalermo_ns17.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[1]) - 1] = Npalermo_ns17;
				numeri_spia Npalermo_ns18 = Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[2]) - 1];
				Npalermo_ns18.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[2]) - 1] = Npalermo_ns18;
				numeri_spia Npalermo_ns19 = Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[3]) - 1];
				// Last palermo spy update for the row.
				Npalermo_ns19.volte++;
				Npalermo[System.Convert.ToInt32(row.palermo[4]) - 1].numeri_spia[System.Convert.ToInt32(row.palermo[3]) - 1] = Npalermo_ns19;

				// Npalermo is the same array as ruote.palermo.
				ruote.palermo = Npalermo; //Palermo fine

				//Ruota: Roma
				numeri[] Nroma = ruote.roma;
				// Roma aging, over all 90 roma slots.
				for (int j = 0; j < Nroma.Length; j++) //Uscita da ultima estrazione
				{
					Nroma[j].uscita_da_ultima_estrazione++;
				}
				// First roma value to its slot. If the conversion or index fails here, the earlier
				// wheels of this row have already been updated in ruote, but the exception still
				// keeps ruote from being returned.
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].volte++;//numero
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].uscita_da_ultima_estrazione = 0;
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].ultima_estratto.Add(row.data);
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].estratto.Add(i + 1);
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nroma_ns0 = Nroma[System.Convert.ToInt32(row.roma[0]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[1]) - 1];
				// Roma spy entry for position 1 as seen from position 0.
				Nroma_ns0.volte++;
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[1]) - 1] = Nroma_ns0;
				numeri_spia Nroma_ns1 = Nroma[System.Convert.ToInt32(row.roma[0]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[2]) - 1];
				Nroma_ns1.volte++;
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[2]) - 1] = Nroma_ns1;
				numeri_spia Nroma_ns2 = Nroma[System.Convert.ToInt32(row.roma[0]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[3]) - 1];
				Nroma_ns2.volte++;
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[3]) - 1] = Nroma_ns2;
				numeri_spia Nroma_ns3 = Nroma[System.Convert.ToInt32(row.roma[0]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[4]) - 1];
				Nroma_ns3.volte++;
				Nroma[System.Convert.ToInt32(row.roma[0]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[4]) - 1] = Nroma_ns3;


				//2
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].volte++;//numero
				// Second roma number, position 1.
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].uscita_da_ultima_estrazione = 0;
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].ultima_estratto.Add(row.data);
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].estratto.Add(i + 1);
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nroma_ns4 = Nroma[System.Convert.ToInt32(row.roma[1]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[0]) - 1];
				Nroma_ns4.volte++;
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[0]) - 1] = Nroma_ns4;
				numeri_spia Nroma_ns5 = Nroma[System.Convert.ToInt32(row.roma[1]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[2]) - 1];
				Nroma_ns5.volte++;
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[2]) - 1] = Nroma_ns5;
				numeri_spia Nroma_ns6 = Nroma[System.Convert.ToInt32(row.roma[1]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[3]) - 1];
				Nroma_ns6.volte++;
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[3]) - 1] = Nroma_ns6;
				numeri_spia Nroma_ns7 = Nroma[System.Convert.ToInt32(row.roma[1]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[4]) - 1];
				Nroma_ns7.volte++;
				Nroma[System.Convert.ToInt32(row.roma[1]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[4]) - 1] = Nroma_ns7;


				//3
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].volte++;//numero
				// Third roma number, position 2.
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].uscita_da_ultima_estrazione = 0;
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].ultima_estratto.Add(row.data);
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].estratto.Add(i + 1);
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nroma_ns8 = Nroma[System.Convert.ToInt32(row.roma[2]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[0]) - 1];
				Nroma_ns8.volte++;
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[0]) - 1] = Nroma_ns8;
				numeri_spia Nroma_ns9 = Nroma[System.Convert.ToInt32(row.roma[2]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[1]) - 1];
				Nroma_ns9.volte++;
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[1]) - 1] = Nroma_ns9;
				numeri_spia Nroma_ns10 = Nroma[System.Convert.ToInt32(row.roma[2]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[3]) - 1];
				Nroma_ns10.volte++;
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[3]) - 1] = Nroma_ns10;
				numeri_spia Nroma_ns11 = Nroma[System.Convert.ToInt32(row.roma[2]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[4]) - 1];
				Nroma_ns11.volte++;
				Nroma[System.Convert.ToInt32(row.roma[2]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[4]) - 1] = Nroma_ns11;


				//4
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].volte++;//numero
				// Fourth roma number, position 3.
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].uscita_da_ultima_estrazione = 0;
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].ultima_estratto.Add(row.data);
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].estratto.Add(i + 1);
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nroma_ns12 = Nroma[System.Convert.ToInt32(row.roma[3]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[0]) - 1];
				Nroma_ns12.volte++;
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[0]) - 1] = Nroma_ns12;
				numeri_spia Nroma_ns13 = Nroma[System.Convert.ToInt32(row.roma[3]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[1]) - 1];
				Nroma_ns13.volte++;
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[1]) - 1] = Nroma_ns13;
				numeri_spia Nroma_ns14 = Nroma[System.Convert.ToInt32(row.roma[3]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[2]) - 1];
				Nroma_ns14.volte++;
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[2]) - 1] = Nroma_ns14;
				numeri_spia Nroma_ns15 = Nroma[System.Convert.ToInt32(row.roma[3]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[4]) - 1];
				Nroma_ns15.volte++;
				Nroma[System.Convert.ToInt32(row.roma[3]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[4]) - 1] = Nroma_ns15;


				//5
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].volte++;//numero
				// Fifth roma number, position 4.
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].uscita_da_ultima_estrazione = 0;
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].ultima_estratto.Add(row.data);
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].estratto.Add(i + 1);
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nroma_ns16 = Nroma[System.Convert.ToInt32(row.roma[4]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[0]) - 1];
				Nroma_ns16.volte++;
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[0]) - 1] = Nroma_ns16;
				numeri_spia Nroma_ns17 = Nroma[System.Convert.ToInt32(row.roma[4]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[1]) - 1];
				Nroma_ns17.volte++;
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[1]) - 1] = Nroma_ns17;
				numeri_spia Nroma_ns18 = Nroma[System.Convert.ToInt32(row.roma[4]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[2]) - 1];
				Nroma_ns18.volte++;
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[2]) - 1] = Nroma_ns18;
				numeri_spia Nroma_ns19 = Nroma[System.Convert.ToInt32(row.roma[4]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[3]) - 1];
				// Last roma spy update for the row.
				Nroma_ns19.volte++;
				Nroma[System.Convert.ToInt32(row.roma[4]) - 1].numeri_spia[System.Convert.ToInt32(row.roma[3]) - 1] = Nroma_ns19;

				// Nroma already is ruote.roma.
				ruote.roma = Nroma; //Roma fine

				//Ruota: Torino
				numeri[] Ntorino = ruote.torino;
				// Torino aging, over all 90 torino slots.
				for (int j = 0; j < Ntorino.Length; j++) //Uscita da ultima estrazione
				{
					Ntorino[j].uscita_da_ultima_estrazione++;
				}
				// First torino value to its slot. Only the first five torino entries of the row
				// are read, and any further entries are ignored.
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].volte++;//numero
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].uscita_da_ultima_estrazione = 0;
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].ultima_estratto.Add(row.data);
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].estratto.Add(i + 1);
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Ntorino_ns0 = Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[1]) - 1];
				// Torino spy entry for position 1 as seen from position 0.
				Ntorino_ns0.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[1]) - 1] = Ntorino_ns0;
				numeri_spia Ntorino_ns1 = Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[2]) - 1];
				Ntorino_ns1.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[2]) - 1] = Ntorino_ns1;
				numeri_spia Ntorino_ns2 = Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[3]) - 1];
				Ntorino_ns2.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[3]) - 1] = Ntorino_ns2;
				numeri_spia Ntorino_ns3 = Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[4]) - 1];
				Ntorino_ns3.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[0]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[4]) - 1] = Ntorino_ns3;


				//2
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].volte++;//numero
				// Second torino number, position 1.
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].uscita_da_ultima_estrazione = 0;
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].ultima_estratto.Add(row.data);
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].estratto.Add(i + 1);
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Ntorino_ns4 = Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[0]) - 1];
				Ntorino_ns4.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[0]) - 1] = Ntorino_ns4;
				numeri_spia Ntorino_ns5 = Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[2]) - 1];
				Ntorino_ns5.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[2]) - 1] = Ntorino_ns5;
				numeri_spia Ntorino_ns6 = Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[3]) - 1];
				Ntorino_ns6.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[3]) - 1] = Ntorino_ns6;
				numeri_spia Ntorino_ns7 = Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[4]) - 1];
				Ntorino_ns7.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[1]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[4]) - 1] = Ntorino_ns7;


				//3
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].volte++;//numero
				// Third torino number, position 2.
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].uscita_da_ultima_estrazione = 0;
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].ultima_estratto.Add(row.data);
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].estratto.Add(i + 1);
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Ntorino_ns8 = Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[0]) - 1];
				Ntorino_ns8.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[0]) - 1] = Ntorino_ns8;
				numeri_spia Ntorino_ns9 = Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[1]) - 1];
				Ntorino_ns9.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[1]) - 1] = Ntorino_ns9;
				numeri_spia Ntorino_ns10 = Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[3]) - 1];
				Ntorino_ns10.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[3]) - 1] = Ntorino_ns10;
				numeri_spia Ntorino_ns11 = Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[4]) - 1];
				Ntorino_ns11.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[2]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[4]) - 1] = Ntorino_ns11;


				//4
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].volte++;//numero
				// Fourth torino number, position 3.
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].uscita_da_ultima_estrazione = 0;
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].ultima_estratto.Add(row.data);
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].estratto.Add(i + 1);
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Ntorino_ns12 = Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[0]) - 1];
				Ntorino_ns12.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[0]) - 1] = Ntorino_ns12;
				numeri_spia Ntorino_ns13 = Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[1]) - 1];
				Ntorino_ns13.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[1]) - 1] = Ntorino_ns13;
				numeri_spia Ntorino_ns14 = Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[2]) - 1];
				Ntorino_ns14.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[2]) - 1] = Ntorino_ns14;
				numeri_spia Ntorino_ns15 = Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[4]) - 1];
				Ntorino_ns15.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[3]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[4]) - 1] = Ntorino_ns15;


				//5
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].volte++;//numero
				// Fifth torino number, position 4.
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].uscita_da_ultima_estrazione = 0;
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].ultima_estratto.Add(row.data);
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].estratto.Add(i + 1);
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].posizione.Add(1); //1 = ruota
																					 //SPIA
				numeri_spia Ntorino_ns16 = Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[0]) - 1];
				Ntorino_ns16.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[0]) - 1] = Ntorino_ns16;
				numeri_spia Ntorino_ns17 = Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[1]) - 1];
				Ntorino_ns17.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[1]) - 1] = Ntorino_ns17;
				numeri_spia Ntorino_ns18 = Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[2]) - 1];
				Ntorino_ns18.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[2]) - 1] = Ntorino_ns18;
				numeri_spia Ntorino_ns19 = Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[3]) - 1];
				// Last torino spy update for the row.
				Ntorino_ns19.volte++;
				Ntorino[System.Convert.ToInt32(row.torino[4]) - 1].numeri_spia[System.Convert.ToInt32(row.torino[3]) - 1] = Ntorino_ns19;

				// Ntorino is the same array as ruote.torino.
				ruote.torino = Ntorino; //Torino fine

				//Ruota: Venezia
				numeri[] Nvenezia = ruote.venezia;
				// Venezia aging, over all 90 venezia slots.
				for (int j = 0; j < Nvenezia.Length; j++) //Uscita da ultima estrazione
				{
					Nvenezia[j].uscita_da_ultima_estrazione++;
				}
				// First venezia value to its slot.
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].volte++;//numero
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].uscita_da_ultima_estrazione = 0;
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].ultima_estratto.Add(row.data);
				// The venezia position list receives 1 here as on every wheel, so posizione on
				// venezia is no different in content from posizione elsewhere.
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].estratto.Add(i + 1);
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nvenezia_ns0 = Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[1]) - 1];
				Nvenezia_ns0.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[1]) - 1] = Nvenezia_ns0;
				numeri_spia Nvenezia_ns1 = Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[2]) - 1];
				Nvenezia_ns1.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[2]) - 1] = Nvenezia_ns1;
				numeri_spia Nvenezia_ns2 = Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[3]) - 1];
				Nvenezia_ns2.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[3]) - 1] = Nvenezia_ns2;
				numeri_spia Nvenezia_ns3 = Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[4]) - 1];
				Nvenezia_ns3.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[0]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[4]) - 1] = Nvenezia_ns3;


				//2
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].volte++;//numero
				// Second venezia number, position 1.
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].uscita_da_ultima_estrazione = 0;
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].ultima_estratto.Add(row.data);
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].estratto.Add(i + 1);
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nvenezia_ns4 = Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[0]) - 1];
				Nvenezia_ns4.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[0]) - 1] = Nvenezia_ns4;
				numeri_spia Nvenezia_ns5 = Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[2]) - 1];
				Nvenezia_ns5.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[2]) - 1] = Nvenezia_ns5;
				numeri_spia Nvenezia_ns6 = Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[3]) - 1];
				Nvenezia_ns6.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[3]) - 1] = Nvenezia_ns6;
				numeri_spia Nvenezia_ns7 = Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[4]) - 1];
				Nvenezia_ns7.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[1]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[4]) - 1] = Nvenezia_ns7;


				//3
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].volte++;//numero
				// Third venezia number, position 2.
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].uscita_da_ultima_estrazione = 0;
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].ultima_estratto.Add(row.data);
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].estratto.Add(i + 1);
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nvenezia_ns8 = Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[0]) - 1];
				Nvenezia_ns8.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[0]) - 1] = Nvenezia_ns8;
				numeri_spia Nvenezia_ns9 = Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[1]) - 1];
				Nvenezia_ns9.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[1]) - 1] = Nvenezia_ns9;
				numeri_spia Nvenezia_ns10 = Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[3]) - 1];
				Nvenezia_ns10.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[3]) - 1] = Nvenezia_ns10;
				numeri_spia Nvenezia_ns11 = Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[4]) - 1];
				Nvenezia_ns11.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[2]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[4]) - 1] = Nvenezia_ns11;


				//4
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].volte++;//numero
				// Fourth venezia number, position 3.
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].uscita_da_ultima_estrazione = 0;
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].ultima_estratto.Add(row.data);
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].estratto.Add(i + 1);
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nvenezia_ns12 = Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[0]) - 1];
				Nvenezia_ns12.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[0]) - 1] = Nvenezia_ns12;
				numeri_spia Nvenezia_ns13 = Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[1]) - 1];
				Nvenezia_ns13.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[1]) - 1] = Nvenezia_ns13;
				numeri_spia Nvenezia_ns14 = Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[2]) - 1];
				Nvenezia_ns14.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[2]) - 1] = Nvenezia_ns14;
				numeri_spia Nvenezia_ns15 = Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[4]) - 1];
				Nvenezia_ns15.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[3]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[4]) - 1] = Nvenezia_ns15;


				//5
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].volte++;//numero
				// Fifth venezia number, position 4.
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].uscita_da_ultima_estrazione = 0;
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].ultima_estratto.Add(row.data);
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].estratto.Add(i + 1);
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nvenezia_ns16 = Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[0]) - 1];
				Nvenezia_ns16.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[0]) - 1] = Nvenezia_ns16;
				numeri_spia Nvenezia_ns17 = Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[1]) - 1];
				Nvenezia_ns17.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[1]) - 1] = Nvenezia_ns17;
				numeri_spia Nvenezia_ns18 = Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[2]) - 1];
				Nvenezia_ns18.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[2]) - 1] = Nvenezia_ns18;
				numeri_spia Nvenezia_ns19 = Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[3]) - 1];
				// Last venezia spy update for the row.
				Nvenezia_ns19.volte++;
				Nvenezia[System.Convert.ToInt32(row.venezia[4]) - 1].numeri_spia[System.Convert.ToInt32(row.venezia[3]) - 1] = Nvenezia_ns19;

				// Nvenezia already is ruote.venezia.
				ruote.venezia = Nvenezia; //Venezia fine


				//NAZIONALE ESTRAZIONE
				numeri[] Nnazionale = ruote.nazionale;
				// Nazionale is aged and updated with the same steps as the city wheels, with no
				// special case.
				for (int j = 0; j < Nnazionale.Length; j++) //Uscita da ultima estrazione
				{
					Nnazionale[j].uscita_da_ultima_estrazione++;
				}
				// First nazionale value to its slot.
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].volte++;//numero
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].uscita_da_ultima_estrazione = 0;
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].ultima_estratto.Add(row.data);
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].estratto.Add(i + 1);
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nnazionale_ns0 = Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[1]) - 1];
				// Nazionale spy entry for position 1 as seen from position 0.
				Nnazionale_ns0.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[1]) - 1] = Nnazionale_ns0;
				numeri_spia Nnazionale_ns1 = Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[2]) - 1];
				Nnazionale_ns1.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[2]) - 1] = Nnazionale_ns1;
				numeri_spia Nnazionale_ns2 = Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[3]) - 1];
				Nnazionale_ns2.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[3]) - 1] = Nnazionale_ns2;
				numeri_spia Nnazionale_ns3 = Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[4]) - 1];
				Nnazionale_ns3.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[0]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[4]) - 1] = Nnazionale_ns3;


				//2
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].volte++;//numero
				// Second nazionale number, position 1.
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].uscita_da_ultima_estrazione = 0;
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].ultima_estratto.Add(row.data);
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].estratto.Add(i + 1);
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nnazionale_ns4 = Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[0]) - 1];
				Nnazionale_ns4.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[0]) - 1] = Nnazionale_ns4;
				numeri_spia Nnazionale_ns5 = Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[2]) - 1];
				Nnazionale_ns5.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[2]) - 1] = Nnazionale_ns5;
				numeri_spia Nnazionale_ns6 = Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[3]) - 1];
				Nnazionale_ns6.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[3]) - 1] = Nnazionale_ns6;
				numeri_spia Nnazionale_ns7 = Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[4]) - 1];
				Nnazionale_ns7.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[1]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[4]) - 1] = Nnazionale_ns7;


				//3
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].volte++;//numero
				// Third nazionale number, position 2.
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].uscita_da_ultima_estrazione = 0;
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].ultima_estratto.Add(row.data);
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].estratto.Add(i + 1);
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nnazionale_ns8 = Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[0]) - 1];
				Nnazionale_ns8.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[0]) - 1] = Nnazionale_ns8;
				numeri_spia Nnazionale_ns9 = Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[1]) - 1];
				Nnazionale_ns9.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[1]) - 1] = Nnazionale_ns9;
				numeri_spia Nnazionale_ns10 = Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[3]) - 1];
				Nnazionale_ns10.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[3]) - 1] = Nnazionale_ns10;
				numeri_spia Nnazionale_ns11 = Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[4]) - 1];
				Nnazionale_ns11.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[2]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[4]) - 1] = Nnazionale_ns11;


				//4
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].volte++;//numero
				// Fourth nazionale number, position 3.
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].uscita_da_ultima_estrazione = 0;
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].ultima_estratto.Add(row.data);
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].estratto.Add(i + 1);
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nnazionale_ns12 = Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[0]) - 1];
				Nnazionale_ns12.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[0]) - 1] = Nnazionale_ns12;
				numeri_spia Nnazionale_ns13 = Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[1]) - 1];
				Nnazionale_ns13.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[1]) - 1] = Nnazionale_ns13;
				numeri_spia Nnazionale_ns14 = Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[2]) - 1];
				Nnazionale_ns14.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[2]) - 1] = Nnazionale_ns14;
				numeri_spia Nnazionale_ns15 = Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[4]) - 1];
				Nnazionale_ns15.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[3]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[4]) - 1] = Nnazionale_ns15;


				//5
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].volte++;//numero
				// Fifth nazionale number, position 4, the last number handled for this row before
				// the loop moves on to lista[i + 1].
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].uscita_da_ultima_estrazione = 0;
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].ultima_estratto.Add(row.data);
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].estratto.Add(i + 1);
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].posizione.Add(1); //1 = ruota
																					  //SPIA
				numeri_spia Nnazionale_ns16 = Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[0]) - 1];
				Nnazionale_ns16.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[0]) - 1] = Nnazionale_ns16;
				numeri_spia Nnazionale_ns17 = Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[1]) - 1];
				Nnazionale_ns17.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[1]) - 1] = Nnazionale_ns17;
				numeri_spia Nnazionale_ns18 = Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[2]) - 1];
				Nnazionale_ns18.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[2]) - 1] = Nnazionale_ns18;
				numeri_spia Nnazionale_ns19 = Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[3]) - 1];
				// The final spy update of the row. After it, all eleven wheels reflect rows 1 to
				// i+1.
				Nnazionale_ns19.volte++;
				Nnazionale[System.Convert.ToInt32(row.nazionale[4]) - 1].numeri_spia[System.Convert.ToInt32(row.nazionale[3]) - 1] = Nnazionale_ns19;

				// Nnazionale is the same array as ruote.nazionale.
				ruote.nazionale = Nnazionale; //Nazionale fine
			}

			// Returns the container whose eleven fields point at the arrays this call created and
			// filled, after every row of lista has been applied.
			return ruote;
		}
    }
}
