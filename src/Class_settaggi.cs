/*
 * Fixed settings read elsewhere as static fields: the selectable years, the app's own name and its
 * other edition's name, a store link, the archive endpoints and the ad unit identifiers.
 */
namespace sistemi_free
{
    class Class_settaggi
    {

        public static readonly int anno_odierno = 2021;
        public static readonly int[] lista_anni = new int[]{2021,2020,2019,2018,2017,2016,2015,2014};
        public static readonly string tipo_app = "Sistemi free";
        public static readonly string tipo_app_altraversione = "Sistemi pro";
        public static readonly bool apri_altraversione = false;
        public static readonly string link_download = "https://play.google.com/store/apps/details?id=sistemi.sistemi";
        /// <summary>
        /// The only field here that is not readonly, so other code can change it at run time.
        /// </summary>
        public static bool aggiorna_versione = false;

        // Base address of the data server; the SISTEMI_SERVER environment variable can set it.
        static readonly string indirizzo_server = System.Environment.GetEnvironmentVariable("SISTEMI_SERVER") ?? "https://zaldalia.example/supersistemi/api";
        /// <summary>
        /// Static initializers run in declaration order, so indirizzo_server must stay above these
        /// three links; the environment variable is read once, and later changes to it are not
        /// seen.
        /// </summary>
        public static readonly string link_estrazione = indirizzo_server + "/estrazione";
        public static readonly string link_archivio = indirizzo_server + "/archivio";
        public static readonly string link_statistiche = indirizzo_server + "/statistiche_lotto_old";

        public static readonly string video = "YOUR_ADMOB_VIDEO_UNIT_ID";
        public static readonly string Banner = "YOUR_ADMOB_BANNER_UNIT_ID";



    }
}
