using System;

namespace sistemi_free
{
    partial class Class_elaboratore_combinazioni
    {
        /// <summary>
        /// Returns one element of numeri picked at random.
        /// </summary>
        string random_1_numero(string[] numeri)
        {
            return numeri[RandomNumber(0, numeri.Length)];
        }

        /// <summary>
        /// random is shared and System.Random is not thread-safe, so every draw takes syncLock.
        /// </summary>
        private int RandomNumber(int min, int max)
        {
            lock (syncLock)
            {
                return random.Next(min, max);
            }
        }

        /// <summary>
        /// Single-wheel payout of a ticket of n numbers: each stake times its table entry at
        /// index n-1, rounded to cents. n outside 1..10 pays nothing.
        /// </summary>
        vincite calcola_vincite(int n, float estratto_, float ambo_, float terno_, float quaterna_, float cinquina_)
        {
            vincite ruota = new vincite();
            if (n < 1 || n > 10)
            {
                return ruota;
            }
            ruota.estratto = Convert.ToSingle(Math.Round(Convert.ToDouble(estratto[n - 1]) * estratto_, 2));
            ruota.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(ambo[n - 1]) * ambo_, 2));
            ruota.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(terno[n - 1]) * terno_, 2));
            ruota.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(quaterna[n - 1]) * quaterna_, 2));
            ruota.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(cinquina[n - 1]) * cinquina_, 2));
            return ruota;
        }

        /// <summary>
        /// "All wheels" payout: the single-wheel figures divided by 10, rounded to cents.
        /// </summary>
        vincite calcola_vincite_tutte(vincite ruota)
        {
            vincite tutte = new vincite();
            tutte.estratto = Convert.ToSingle(Math.Round(Convert.ToDouble(ruota.estratto) / 10, 2));
            tutte.ambo = Convert.ToSingle(Math.Round(Convert.ToDouble(ruota.ambo) / 10, 2));
            tutte.terno = Convert.ToSingle(Math.Round(Convert.ToDouble(ruota.terno) / 10, 2));
            tutte.quaterna = Convert.ToSingle(Math.Round(Convert.ToDouble(ruota.quaterna) / 10, 2));
            tutte.cinquina = Convert.ToSingle(Math.Round(Convert.ToDouble(ruota.cinquina) / 10, 2));
            return tutte;
        }

        /// <summary>
        /// With numeri_indovinati numbers drawn on one wheel, sets the winning estratti, ambi, terni,
        /// quaterne and cinquine: C(numeri_indovinati,1)..C(numeri_indovinati,5). numeri_indovinati
        /// outside 1..10 gives all zeros.
        /// </summary>
        public void calcola_combinazioni_vincite(int numeri_indovinati, ref int estratto_, ref int ambo_, ref int terno_, ref int quaterna_, ref int cinquina_)
        {
            if (numeri_indovinati < 1 || numeri_indovinati > 10)
            {
                estratto_ = 0;
                ambo_ = 0;
                terno_ = 0;
                quaterna_ = 0;
                cinquina_ = 0;
                return;
            }
            estratto_ = combinazioni_estratto[numeri_indovinati - 1];
            ambo_ = combinazioni_ambo[numeri_indovinati - 1];
            terno_ = combinazioni_terno[numeri_indovinati - 1];
            quaterna_ = combinazioni_quaterna[numeri_indovinati - 1];
            cinquina_ = combinazioni_cinquina[numeri_indovinati - 1];
        }
    }
}
