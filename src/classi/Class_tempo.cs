/*
 * Reads the device clock and returns today's date parts, or the current time, as numbers, an enum
 * or text. Each method reads DateTime.Now or DateTime.Today afresh, so nothing is shared between
 * calls and results follow the local time zone. Formatted date and time text comes from the
 * thread's current culture.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Support.V7.App;
using System.Globalization;

namespace sistemi_free.classi
{
    class Class_tempo
    {
        /// <summary>
        /// Returns the hour of the local time, from 0 to 23.
        /// </summary>
        public int ora_odierno()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Now;
            CultureInfo myCI = new CultureInfo("it-IT");
            data_attuale.ToString(myCI);

            return data_attuale.Hour;
        }

        /// <summary>
        /// Today's day of the week as the System.DayOfWeek value, where Sunday is 0.
        /// </summary>
        public System.DayOfWeek giorno_odierno_settimana()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Today;

            return data_attuale.DayOfWeek;
        }

        /// <summary>
        /// The month number maps to the mesi member with the same value, so month 3 gives
        /// mesi.marzo. DateTime.Month is always between 1 and 12.
        /// </summary>
        public mesi mese_odierno()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Today;
            switch (data_attuale.Month)
            {
                case 1:
                    return mesi.gennaio;
                case 2:
                    return mesi.febbraio;
                case 3:
                    return mesi.marzo;
                case 4:
                    return mesi.aprile;
                case 5:
                    return mesi.maggio;
                case 6:
                    return mesi.giugno;
                case 7:
                    return mesi.luglio;
                case 8:
                    return mesi.agosto;
                case 9:
                    return mesi.settembre;
                case 10:
                    return mesi.ottobre;
                case 11:
                    return mesi.novembre;
                case 12:
                    return mesi.dicembre;
                default:
                    return mesi.gennaio;
            }
        }

        /// <summary>
        /// Returns the month as a plain number, from 1 to 12.
        /// </summary>
        public int mese_odierno_int()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Today;           
            return data_attuale.Month;                
        }

        /// <summary>
        /// Returns lowercase Italian names, the same strings Activity_archivio puts in its month
        /// spinner, so the result matches values of mese there.
        /// </summary>
        public string mese_odierno_testo()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Today;
            switch (data_attuale.Month)
            {
                case 1:
                    return "gennaio";
                case 2:
                    return "febbraio";
                case 3:
                    return "marzo";
                case 4:
                    return "aprile";
                case 5:
                    return "maggio";
                case 6:
                    return "giugno";
                case 7:
                    return "luglio";
                case 8:
                    return "agosto";
                case 9:
                    return "settembre";
                case 10:
                    return "ottobre";
                case 11:
                    return "novembre";
                case 12:
                    return "dicembre";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the current year as an int.
        /// </summary>
        public int anno_odierno()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Today;
            return data_attuale.Year;
        }

        /// <summary>
        /// Returns the year converted to decimal text with Convert.ToString.
        /// </summary>
        public string anno_odierno_testo()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Today;
            return Convert.ToString(data_attuale.Year);
        }

        /// <summary>
        /// Returns the day of the month, from 1 to 31.
        /// </summary>
        public int giorno_odierno()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Today;
            return data_attuale.Day;

        }

        public string giorno_odierno_testo()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Today;
            return Convert.ToString(data_attuale.Day);
        }

        /// <summary>
        /// Uses the long time pattern of the thread's current culture, which usually includes
        /// seconds. The short variant below usually omits them.
        /// </summary>
        public string orario_odierno_testo_lungo()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Now;
            CultureInfo myCI = new CultureInfo("it-IT");
            data_attuale.ToString(myCI);

            return data_attuale.ToLongTimeString();
        }

        public string orario_odierno_testo_corto()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Now;
            CultureInfo myCI = new CultureInfo("it-IT");
            data_attuale.ToString(myCI);
            return data_attuale.ToShortTimeString();
        }

        /// <summary>
        /// DateTime.Today carries a midnight time. In common current-culture formats its text puts
        /// the date before a space, so splitting on spaces and taking the first piece keeps only
        /// the date part.
        /// </summary>
        public string testo_data_odierna()
        {
            DateTime data_attuale = new DateTime();           
            data_attuale = DateTime.Today;

            string[] split = data_attuale.ToString().Split(new Char[] { ' ' });
            return split[0];
        }

        /// <summary>
        /// Returns the full date and time of DateTime.Now, formatted with the current culture.
        /// </summary>
        public string testo_data_odierna_piu_ora()
        {
            DateTime data_attuale = new DateTime();
            data_attuale = DateTime.Now;
            CultureInfo myCI = new CultureInfo("it-IT");
            data_attuale.ToString(myCI);

            return Convert.ToString(data_attuale);
        }

        /// <summary>
        /// The values equal the DateTime.Month numbers, so (mesi)3 is marzo and (int)mesi.dicembre
        /// is 12.
        /// </summary>
        public enum mesi
        {
            gennaio =1,
            febbraio=2,
            marzo =3,
            aprile =4,
            maggio =5,
            giugno =6,
            luglio =7,
            agosto =8,
            settembre =9,
            ottobre =10,
            novembre =11,
            dicembre =12
        }
    }
}
