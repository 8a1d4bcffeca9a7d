/*
 * Back-tests lotto systems against archived draws and totals their hits and their euro winnings.
 * Each esegui_test overload loads draws for a year, a month or a single day through
 * Class_operazioni. For every draw and every system it compares the system's numbers with each of
 * eleven wheels and turns the matches on each wheel into ambo, terno, quaterna and cinquina
 * counts. calcola_vincite_euro then adds those counts and their euro value to one shared
 * struttura_test, passed by ref, which the caller receives at the end.
 */
using System;
using System.Collections.Generic;
using sistemi_free.vin;
using sistemi_free.componenti;

namespace sistemi_free
{
    class Class_test
    {
        /// <summary>
        /// Tests every system against every draw of one year. ok is set true first, and set false
        /// with an unfilled result when the loader returns null; an empty draw list gives all
        /// totals at zero.
        /// </summary>
        public struttura_test esegui_test(List<struttura_sistema_lotto> lotto , string anno , ref bool ok)
        {
            ok=true;
            struttura_test b = new struttura_test();
            Class_operazioni db = new Class_operazioni();

            List<Class_lista_archivio> estrazioni = db.carica_anno_archivio(anno);
            if(estrazioni == null){
                ok = false; return b;
            }

            // All twelve totals start at zero here because calcola_vincite_euro only ever adds to
            // them.
            b.ambo = 0;
            b.terno=0;
            b.quaterna=0;
            b.cinquina=0;
            b.vin_cinque=0;
            b.vin_cinque_tutte=0;
            b.vin_due=0;
            b.vin_due_tutte=0;
            b.vin_quattro=0;
            b.vin_quattro_tutte=0;
            b.vin_tre=0;
            b.vin_tre_tutte=0;

            for(int x=0 ; x < estrazioni.Count  ; x++)
            {
              Class_lista_archivio estrazione = estrazioni[x];

               for(int y=0 ; y < lotto.Count ; y++)
               {
                  // One match array per wheel, eleven in all, from bari to nazionale; only their
                  // count of true entries is used, so the order carries no meaning later on.
                  List<bool[]> val_ruote = new List<bool[]>();
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.bari));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.cagliari));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.firenze));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.genova));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.milano));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.napoli));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.palermo));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.roma));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.torino));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.venezia));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.nazionale));

                  int conta_ambo=0;
                  int conta_terno=0;
                  int conta_quaterna=0;
                  int conta_cinquina=0;

                  for(int i=0 ; i < val_ruote.Count ; i++)
                  {
                    // A wheel with k matched numbers holds every subset of them, so it is counted
                    // as C(k,2) ambi, C(k,3) terni and so on. For example, 4 matches give 6 ambi,
                    // 4 terni and 1 quaterna. Any other count, including 0, 1 or more than 5, adds
                    // nothing.
                    switch(valore_vincita(val_ruote[i])){
                        case 2:  conta_ambo++;break;
                        case 3:  conta_ambo+=3;conta_terno++;break;
                        case 4:  conta_ambo+=6;conta_terno+=4;conta_quaterna++;break;
                        case 5:  conta_ambo+=10;conta_terno+=10;conta_quaterna+=5;conta_cinquina++;break;

                    }
                  }


                       //ANALISI VINCITE IN EURO
                       Class_vincite vin = new Class_vincite();
                       // Called once per system per draw, with counts summed over all eleven
                       // wheels, so the euro value is worked out once on the combined totals.
                       calcola_vincite_euro(ref b,lotto[y],lotto[y].combinazione,conta_ambo,conta_terno,conta_quaterna,conta_cinquina);


               }


            }



            return b;
        }


        /// <summary>
        /// Same test as the yearly overload, but the draws are limited to one month through
        /// carica_anno_archivio(anno, mese).
        /// </summary>
        public struttura_test esegui_test(List<struttura_sistema_lotto> lotto , string anno , string mese , ref bool ok)
        {
            ok=true;
            struttura_test b = new struttura_test();
            Class_operazioni db = new Class_operazioni();

            List<Class_lista_archivio> estrazioni = db.carica_anno_archivio(anno,mese);
            if(estrazioni == null){
                ok = false; return b;
            }

            b.ambo = 0;
            b.terno=0;
            b.quaterna=0;
            b.cinquina=0;
            b.vin_cinque=0;
            b.vin_cinque_tutte=0;
            b.vin_due=0;
            b.vin_due_tutte=0;
            b.vin_quattro=0;
            b.vin_quattro_tutte=0;
            b.vin_tre=0;
            b.vin_tre_tutte=0;


            for(int x=0 ; x < estrazioni.Count  ; x++)
            {
              Class_lista_archivio estrazione = estrazioni[x];

               for(int y=0 ; y < lotto.Count ; y++)
               {
                  List<bool[]> val_ruote = new List<bool[]>();
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.bari));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.cagliari));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.firenze));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.genova));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.milano));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.napoli));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.palermo));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.roma));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.torino));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.venezia));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.nazionale));

                  int conta_ambo=0;
                  int conta_terno=0;
                  int conta_quaterna=0;
                  int conta_cinquina=0;

                  for(int i=0 ; i < val_ruote.Count ; i++)
                  {
                    switch(valore_vincita(val_ruote[i])){
                        case 2:  conta_ambo++;break;
                        case 3:  conta_ambo+=3;conta_terno++;break;
                        case 4:  conta_ambo+=6;conta_terno+=4;conta_quaterna++;break;
                        case 5:  conta_ambo+=10;conta_terno+=10;conta_quaterna+=5;conta_cinquina++;break;

                    }
                  }



                       //ANALISI VINCITE IN EURO
                       Class_vincite vin = new Class_vincite();
                       calcola_vincite_euro(ref b,lotto[y],lotto[y].combinazione,conta_ambo,conta_terno,conta_quaterna,conta_cinquina);
               }



            }



            return b;
        }


        /// <summary>
        /// Same test again, but the draws are limited to one day through carica_anno_archivio(anno,
        /// mese, giorno).
        /// </summary>
        public struttura_test esegui_test(List<struttura_sistema_lotto> lotto , string anno , string mese, string giorno , ref bool ok)
        {
            ok=true;
            struttura_test b = new struttura_test();
            Class_operazioni db = new Class_operazioni();

            List<Class_lista_archivio> estrazioni = db.carica_anno_archivio(anno,mese,giorno);
            if(estrazioni == null){
                ok = false; return b;
            }

            b.ambo = 0;
            b.terno=0;
            b.quaterna=0;
            b.cinquina=0;
            b.vin_cinque=0;
            b.vin_cinque_tutte=0;
            b.vin_due=0;
            b.vin_due_tutte=0;
            b.vin_quattro=0;
            b.vin_quattro_tutte=0;
            b.vin_tre=0;
            b.vin_tre_tutte=0;

            for(int x=0 ; x < estrazioni.Count  ; x++)
            {
              Class_lista_archivio estrazione = estrazioni[x];

               for(int y=0 ; y < lotto.Count ; y++)
               {
                  List<bool[]> val_ruote = new List<bool[]>();
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.bari));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.cagliari));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.firenze));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.genova));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.milano));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.napoli));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.palermo));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.roma));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.torino));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.venezia));
                  val_ruote.Add(controlla_vincita(lotto[y].combinazione,estrazione.nazionale));

                  int conta_ambo=0;
                  int conta_terno=0;
                  int conta_quaterna=0;
                  int conta_cinquina=0;

                  for(int i=0 ; i < val_ruote.Count ; i++)
                  {
                    switch(valore_vincita(val_ruote[i])){
                        case 2:  conta_ambo++;break;
                        case 3:  conta_ambo+=3;conta_terno++;break;
                        case 4:  conta_ambo+=6;conta_terno+=4;conta_quaterna++;break;
                        case 5:  conta_ambo+=10;conta_terno+=10;conta_quaterna+=5;conta_cinquina++;break;
                    }
                  }


                      //ANALISI VINCITE IN EURO
                       Class_vincite vin = new Class_vincite();
                       calcola_vincite_euro(ref b,lotto[y],lotto[y].combinazione,conta_ambo,conta_terno,conta_quaterna,conta_cinquina);
               }



            }



            return b;
        }


     /// <summary>
     /// Returns one flag per entry of comb, set when that number appears anywhere in the wheel vin.
     /// For example, comb {"3","17",""} against vin {"17","40","3","8","90"} gives
     /// {true,true,false}.
     /// </summary>
     private bool[] controlla_vincita(string[] comb ,string[] vin)
     {
        bool[] vin_ruota = new bool[comb.Length];
        for(int c=0 ; c < vin_ruota.Length ; c++)
        {
            vin_ruota[c]=false;
        }

        //CONTROLLO VINCITA
        for(int c=0 ; c < comb.Length ; c++)
        {
            // Empty entries are unused slots in the combination; they are skipped and stay false.
            if(comb[c] != "")
            {
               // archive wheels hold the five drawn numbers at 0..4
               for(int n=0 ; n < vin.Length ; n++)
               {
                  // Both sides are compared as integers, so "05" matches "5"; a non-numeric string
                  // makes Convert.ToInt32 throw a FormatException.
                  if(Convert.ToInt32(comb[c])== Convert.ToInt32(vin[n]))
                  {
                      vin_ruota[c]=true;
                  }


               }


            }
        }

        return vin_ruota;
      }

     /// <summary>
     /// Counts the true flags, which is the number of the system's numbers drawn on one wheel.
     /// </summary>
     private int valore_vincita(bool[] b)
     {
        int valore = 0;

                for(int i=0 ; i < b.Length ; i++)
                {
                  if(b[i]){
                    valore++;
                  }
                }

      return valore;
     }


     /// <summary>
     /// Adds one draw's hit counts to test and turns them into euro. The quota table is chosen by
     /// how many numbers the system plays, and each quota is multiplied by the matching stake in
     /// lot. When a system plays fewer numbers than a category needs, or a size outside 2 to 10,
     /// that category's quota stays zero, but its hit count is still added.
     /// </summary>
     public void calcola_vincite_euro(ref struttura_test test, struttura_sistema_lotto lot,string[] numer , int ambo,int terno,int quaterna,int cinquina)
        {
            vincite euro = new vincite();
            euro.ambo = 0;
            euro.terno = 0;
            euro.quaterna = 0;
            euro.cinquina = 0;
            //calcolo le quote in euro
            int num = 0;
            // The number of non-empty entries is the size of the played combination, and it picks
            // the quota table below.
            for (int i = 0; i < numer.Length; i++)
            {
                if (numer[i] != "")
                {
                    num++;
                }
            }
            //mi lavoro le quote in euro
            switch (num)
            {
                case 10:
                    euro.ambo = ambo*5.22f;
                    euro.terno = terno*35.25f;
                    euro.quaterna = quaterna*537.14f;
                    euro.cinquina = cinquina*22380.95f;
                    break;
                case 9:
                    euro.ambo = ambo * 6.53f;
                    euro.terno = terno * 50.36f;
                    euro.quaterna = quaterna * 895.24f;
                    euro.cinquina = cinquina * 44761.90f;
                    break;
                case 8:
                    euro.ambo = ambo * 8.39f;
                    euro.terno = terno * 75.54f;
                    euro.quaterna = quaterna * 1611.43f;
                    euro.cinquina = cinquina * 100714.29f;
                    break;
                case 7:
                    euro.ambo = ambo * 11.19f;
                    euro.terno = terno * 120.86f;
                    euro.quaterna = quaterna * 3222.86f;
                    euro.cinquina = cinquina * 268571.44f;
                    break;
                case 6:
                    euro.ambo = ambo * 15.67f;
                    euro.terno = terno * 211.50f;
                    euro.quaterna = (float)(quaterna * 7520);
                    euro.cinquina = (float)(cinquina * 940000);
                    break;
                case 5:
                    euro.ambo = ambo * 23.50f;
                    euro.terno = (float)(terno * 423);
                    euro.quaterna = (float)(quaterna * 22560);
                    euro.cinquina = (float)(cinquina * 5640000);
                    break;
                // With four numbers no cinquina is possible, so euro.cinquina keeps its zero; the
                // cases for 3 and 2 drop further categories the same way.
                case 4:
                    euro.ambo = ambo * 39.17f;
                    euro.terno = terno * 1057.50f;
                    euro.quaterna = (float)(quaterna * 112800);
                    break;
                case 3:
                    euro.ambo = ambo * 78.33f;
                    euro.terno = terno * 4230.00f;
                    break;
                case 2:
                    euro.ambo = ambo * 250f;
                    break;
            }


            // Hit counts are added even when the chosen case set no euro quota for them.
            test.ambo += ambo;
            test.terno += terno;
            test.quaterna += quaterna;
            test.cinquina += cinquina;

            // euro already holds hits times quota: times the stake, rounded to cents in double
            // before it is stored as float.
            test.vin_due += (Convert.ToSingle(Math.Round((Convert.ToDouble(euro.ambo) * Convert.ToDouble(lot.ambo)), 2)));
            test.vin_tre += (Convert.ToSingle(Math.Round((Convert.ToDouble(euro.terno) * Convert.ToDouble(lot.terno)), 2)));
            test.vin_quattro += (Convert.ToSingle(Math.Round((Convert.ToDouble(euro.quaterna) *Convert.ToDouble(lot.quaterna)), 2)));
            test.vin_cinque += (Convert.ToSingle(Math.Round((Convert.ToDouble(euro.cinquina) * Convert.ToDouble(lot.cinquina)),  2)));

            // The "tutte" totals use one tenth of the same quota times the stake. For example,
            // with five numbers, 3 ambi and an ambo stake of 1, vin_due gains 70.50 and
            // vin_due_tutte gains 7.05.
            test.vin_due_tutte += (Convert.ToSingle(Math.Round((Convert.ToDouble(euro.ambo) / 10.0) * Convert.ToDouble(lot.ambo ), 2)));
            test.vin_tre_tutte += (Convert.ToSingle(Math.Round((Convert.ToDouble(euro.terno) / 10.0) * Convert.ToDouble(lot.terno ), 2)));
            test.vin_quattro_tutte += (Convert.ToSingle(Math.Round((Convert.ToDouble(euro.quaterna) / 10.0) * Convert.ToDouble(lot.quaterna), 2)));
            test.vin_cinque_tutte += (Convert.ToSingle(Math.Round((Convert.ToDouble(euro.cinquina) / 10.0) * Convert.ToDouble(lot.cinquina),2)));
        }
    }
}
