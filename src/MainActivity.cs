/*
 * Startup screen that prepares local storage, downloads the latest draw data and then hands over
 * to Activity_principale. OnCreate shows a spinning loading screen and calls permesso, which on
 * Android 6.0 and later asks for storage permissions and waits for OnRequestPermissionsResult
 * before calling operazioni. operazioni creates the folders, copies bundled yearly archives from
 * the app assets, refreshes the archive file for Class_settaggi.anno_odierno and parses the latest
 * "lotto" and "simbolotto" responses into the static VALORI_SERVER and GLOBALI.ULTIMA_ESTRAZIONE.
 * A successful parse is saved as XML so a later start without network can reload it through
 * leggi_offline.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sistemi_free.classi;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Android.Support.V4.App;
using Android.Content.PM;
using System.Collections.Generic;
using Android.Gms.Ads;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Android.Views.Animations;
using Android.Graphics;
using Android.Net;
using Android.Text;
using Android.Content.Res;

namespace sistemi_free
{
    /// <summary>
    /// NoHistory drops this activity from the back stack once it starts the main activity, so Back
    /// from there does not return to the loading screen.
    /// </summary>
    [Activity(Label = "@string/app_name", MainLauncher = true, NoHistory = true, Theme = "@style/Theme.DesignDemo",ScreenOrientation =ScreenOrientation.Portrait, Icon = "@mipmap/logo")]
    public class MainActivity : Activity
    {
        /// <summary>
        /// Folder in the app's private data area; crea_cartella checks only this folder's creation
        /// to decide its result.
        /// </summary>
        public static string cartella_sistemi = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "sistemi");
        /// <summary>
        /// XML copy of VALORI_SERVER written by scrivi_offline and read back by leggi_offline when
        /// the server cannot be reached.
        /// </summary>
        public static string percorso_file_offline = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "sistemi/off.i");
        public static string file_tempo_aggiornamento = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "sistemi/temp.i");
        /// <summary>
        /// The folders under external storage need the read and write permissions requested in
        /// permesso.
        /// </summary>
        public static readonly string percorso_cartella_sistemi = Android.OS.Environment.ExternalStorageDirectory + "/sistemi";
        public static readonly string percorso_cartella_progetti = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/projects";
        public static readonly string percorso_cartella_archivio = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/archivio";
        public static readonly string percorso_cartella_schedine = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/schedine";
        public static readonly string percorso_file_imp_stampante_lotto_singolo = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/imp1.imp";
        public static readonly string percorso_cartella_elaborazioni = Android.OS.Environment.ExternalStorageDirectory + "/sistemi/ele";

        /// <summary>
        /// Replaced as a whole by aggiorna_estrazione on a successful download or by leggi_offline
        /// on the fallback path.
        /// </summary>
        public static struttura_connessione VALORI_SERVER = new struttura_connessione();

        TextView testo_caricamento;

        public static bool archivio_aggiornato = false;

        public static sistema SISTEMA_GLOBALE = new sistema();

        public static stru_schedina SCHEDINA_GLOBALE = new stru_schedina();

        public static List<componenti.Class_lista_numeri> LISTA_NUMERI_SALVATI = new List<componenti.Class_lista_numeri>();

        public static opz_3gen.opzione_3gen opzioni_compilatore = new opz_3gen.opzione_3gen();
             


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Started before the layout is set, so crashes during the rest of startup can be
            // reported through the Crashes module.
            AppCenter.Start("APPCENTER_APP_SECRET", typeof(Analytics), typeof(Crashes));
            
           

            SetContentView(Resource.Layout.loading_screen);

            testo_caricamento = FindViewById<TextView>(Resource.Id.testo_caricamento_mainactivity);

            var ruota = FindViewById<ImageView>(Resource.Id.ruota_img_mainactivity);
            // The spinner keeps turning while the asynchronous startup work runs, and stops only
            // when the activity finishes.
            var animazione = Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.ruota_caricamento);
            ruota.StartAnimation(animazione);

            permesso();
        }
            
        /// <summary>
        /// Runtime permission checks only exist from API 23; older versions got the permissions at
        /// install and go straight to operazioni.
        /// </summary>
        private async void permesso()
        {

            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                //verifico i permessi
                if (this.CheckSelfPermission(Android.Manifest.Permission.ReadExternalStorage) == Android.Content.PM.Permission.Granted && this.CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Granted)
                {
                    // Both permissions already granted: startup proceeds without showing any
                    // dialog.
                    await operazioni();
                }
                else {
                    //richiedo i permessi
                    ActivityCompat.RequestPermissions(this, new String[] { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.WriteExternalStorage }, 200);
                }
            }
            else {
                // Below API 23 there is nothing to ask, so operazioni runs directly.
                await operazioni();
            }
        }
               
        /// <summary>
        /// Called after the dialog opened by permesso; startup only continues from here when both
        /// permissions were granted.
        /// </summary>
        public async override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // 200 is the request code passed in permesso, so results of other requests are
            // ignored.
            if (requestCode == 200)
            {
                // Index 0 is read and index 1 is write, matching the order of the array passed to
                // RequestPermissions.
                bool lettura_concessa = grantResults[0] == Android.Content.PM.Permission.Granted;
                bool scrittura_concessa = grantResults[1] == Android.Content.PM.Permission.Granted;
                if (lettura_concessa == true && scrittura_concessa == true)
                {
                   await operazioni();
                }
                else {
                    // The user is asked to restart, and nothing is retried here.
                    testo_caricamento.Text = "Senza le autorizzazioni non posso avviare l' app, reavvia l' app";
                }
            }
            // The base call runs for every request code, after the startup logic.
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Returns false only when the private folder cannot be created; the external folders are
        /// created without checking the outcome.
        /// </summary>
        private bool crea_cartella()
        {
            if (!Directory.Exists(cartella_sistemi))
            {
                Directory.CreateDirectory(cartella_sistemi);
            }

            // Checked again after the create call, so a failed creation is detected by the result
            // instead of by an exception.
            if (!Directory.Exists(cartella_sistemi))
            {
                return false;
            }

            if (!Directory.Exists(percorso_cartella_sistemi))
            {
                // The parent is created before its subfolders, although CreateDirectory also
                // creates missing parents on its own.
                Directory.CreateDirectory(percorso_cartella_sistemi);
            }

            if (!Directory.Exists(percorso_cartella_schedine))
            {
                Directory.CreateDirectory(percorso_cartella_schedine);
            }

            if (!Directory.Exists(percorso_cartella_progetti))
            {
                Directory.CreateDirectory(percorso_cartella_progetti);
            }

            if (!Directory.Exists(percorso_cartella_archivio))
            {
                Directory.CreateDirectory(percorso_cartella_archivio);
            }

            if (!Directory.Exists(percorso_cartella_elaborazioni))
            {
                Directory.CreateDirectory(percorso_cartella_elaborazioni);
            }

            return true;
        }

        /// <summary>
        /// Order matters: folders must exist before the archive files are written, and the main
        /// activity only starts once VALORI_SERVER has been filled either from the server or from
        /// the offline copy.
        /// </summary>
        private async Task operazioni()
        {
            bool esito = crea_cartella();

            // On failure only the text changes; the method carries on with the remaining steps.
            if (!esito) {
                testo_caricamento.Text = "Archivio non aggiornato reavvia l' app";
            }
            
            // The returned value is not checked; an exception thrown while copying an asset is not
            // caught here.
            aggiorna_archivio();
            // A failed refresh of the yearly archive only updates the message and does not stop
            // startup.
            esito = await aggiorna_archivio_anno_corrente("lotto");
            if (!esito)
            {
                testo_caricamento.Text = "Senza le autorizzazioni non posso avviare l' app, reavvia l' app";
            }
            // This is the step that decides the path: success opens the main activity, failure
            // tries the saved offline data.
            esito = await aggiorna_estrazione("lotto");
            if (!esito)
            {
                // Fallback: loads the last successful download from off.i, so the app can start
                // without network after at least one good run.
                esito = leggi_offline();
                if (!esito)
                {
                    // Error text set on the UI thread; the activity stays open on the loading
                    // screen.
                    this.RunOnUiThread(delegate
                    {
                        testo_caricamento.Text = "Errore riavvia l app";
                    });
                    return;
                }
                else
                {
                    // Offline data loaded, so the main activity starts as it would after a
                    // download.
                    StartActivity(typeof(principale.Activity_principale));
                    Finish();
                }    
                return;
            }
            
            //avvio l' activity principele
            StartActivity(typeof(principale.Activity_principale));
            // Finish closes the loading screen after the main activity has been started.
            Finish();
        }

        /// <summary>
        /// For each year from 2009 to 2021, copies the asset of the same name into the archive
        /// folder only when that file is missing, so existing files are never overwritten. Always
        /// returns true once every copy has completed.
        /// </summary>
        private bool aggiorna_archivio()
        {
            string valore_caricato = "";
            Class_io scrittore = new Class_io();

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2009.txt"))
            {
                // The asset is read into memory in full before the target file is created and
                // written.
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2009.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                // Creates an empty file and releases its handle at once, so Class_io can open the
                // path for writing.
                System.IO.File.Create(percorso_cartella_archivio + "/2009.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2009.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2010.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2010.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2010.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2010.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2011.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2011.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2011.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2011.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2012.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2012.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2012.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2012.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2013.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2013.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2013.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2013.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2014.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2014.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2014.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2014.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2015.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2015.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2015.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2015.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2016.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2016.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2016.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2016.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2017.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2017.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2017.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2017.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2018.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2018.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2018.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2018.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2019.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2019.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2019.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2019.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2020.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2020.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2020.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2020.txt", valore_caricato);
            }

            if (!System.IO.File.Exists(percorso_cartella_archivio + "/2021.txt"))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(this.Assets.Open("2021.txt")))
                {
                    valore_caricato = reader.ReadToEnd();
                }

                System.IO.File.Create(percorso_cartella_archivio + "/2021.txt").Dispose();
                scrittore.scrivi_testo(percorso_cartella_archivio + "/2021.txt", valore_caricato);
            }

            return true;
        }

        /// <summary>
        /// Makes sure the archive file for Class_settaggi.anno_odierno exists, then replaces its
        /// content with the "valore" field from the server. Returns false when the request fails or
        /// the field is empty, leaving the file as it was.
        /// </summary>
        private async Task<bool> aggiorna_archivio_anno_corrente(string tipo)
        {
            //creo il file dell' anno corrente se non esiste e lo aggiorno dal server
            Class_tempo gestore_tempo = new Class_tempo();


            // Created before the download, so the file exists even when the server cannot be
            // reached.
            if (!System.IO.File.Exists(percorso_cartella_archivio + "/" + Class_settaggi.anno_odierno.ToString() + ".txt"))
            {
                System.IO.File.Create(percorso_cartella_archivio + "/" + Class_settaggi.anno_odierno.ToString() + ".txt").Dispose();
            }

            // leggi_archivio returns null on any network or parse error instead of throwing.
            JObject primo_giro = await leggi_archivio(tipo, Class_settaggi.anno_odierno.ToString());

            if (primo_giro == null)
            {
                return false;
            }

            // A missing "valore" key gives a null token, and Convert.ToString turns it into an
            // empty string, so the check below catches it.
            string valore_caricato = Convert.ToString(primo_giro["valore"]);

            if (valore_caricato == null || valore_caricato == string.Empty)
            {
                return false;
            }

            Class_io scrittore1 = new Class_io();
            scrittore1.scrivi_testo(percorso_cartella_archivio + "/" + Class_settaggi.anno_odierno.ToString() + ".txt", valore_caricato);


            return true;

        }

        //richiedo il set di estrazioni al server e lo scompongo nei suoi componenti
        private async Task<bool> aggiorna_estrazione(string tipo)
        {
            //leggo l' estrazione
            JObject primo_giro = await leggi_estrazione(tipo);

            if (primo_giro == null)
            {
                return false;
            }

            string valore_caricato = Convert.ToString(primo_giro["valore"]);

            if (valore_caricato == string.Empty || valore_caricato == null)
            {
                return false;
            }

            //salvo la versione attuale per vedere se ci sono nuove estrazioni
            string versione_attuale = Convert.ToString(primo_giro["versione"]);
            // Prefixing the version makes a[0] the version, a[1] the first @-section of "valore"
            // (main draw) and a[2] the second (dieci). For example "v1" and "X@Y" give a = [v1, X,
            // Y].
            versione_attuale = versione_attuale + "@" + Convert.ToString(primo_giro["valore"]);

            string[] a = versione_attuale.Split(new char[] { '@' });

            //scompongo l' estrazione
            string[] b = a[1].Split(new char[] { ':' });

            // A fresh instance, so no values from a previous parse or offline load remain.
            VALORI_SERVER = new struttura_connessione();
            // Fields 0 and 1 hold the date and the draw value; each wheel then takes six
            // consecutive fields starting at 2 + 6·(wheel − 1), e.g. the eleventh, nazionale,
            // starts at 2 + 6·10 = 62 and ends at 67.
            VALORI_SERVER.data = b[0];
            VALORI_SERVER.estrazione = b[1];
            VALORI_SERVER.bari = new string[] { b[2], b[3], b[4], b[5], b[6], b[7] };
            VALORI_SERVER.cagliari = new string[] { b[8], b[9], b[10], b[11], b[12], b[13] };
            VALORI_SERVER.firenze = new string[] { b[14], b[15], b[16], b[17], b[18], b[19] };
            VALORI_SERVER.genova = new string[] { b[20], b[21], b[22], b[23], b[24], b[25] };
            VALORI_SERVER.milano = new string[] { b[26], b[27], b[28], b[29], b[30], b[31] };
            VALORI_SERVER.napoli = new string[] { b[32], b[33], b[34], b[35], b[36], b[37] };
            VALORI_SERVER.palermo = new string[] { b[38], b[39], b[40], b[41], b[42], b[43] };
            VALORI_SERVER.roma = new string[] { b[44], b[45], b[46], b[47], b[48], b[49] };
            VALORI_SERVER.torino = new string[] { b[50], b[51], b[52], b[53], b[54], b[55] };
            VALORI_SERVER.venezia = new string[] { b[56], b[57], b[58], b[59], b[60], b[61] };
            VALORI_SERVER.nazionale = new string[] { b[62], b[63], b[64], b[65], b[66], b[67] };

            //scompongo dieci
            string[] c = a[2].Split(new char[] { ':' });

            VALORI_SERVER.datadieci = c[0];
            VALORI_SERVER.estrazionedieci = c[1];
            VALORI_SERVER.numeri_dieci = new string[] { c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12], c[13], c[14], c[15], c[16], c[17], c[18], c[19], c[20], c[21], c[22], c[23] };

            //salvo solo i numeri delle ruote nella struttura delle vincite
            GLOBALI.ULTIMA_ESTRAZIONE = new vin.struttura_vincite();
            // Each wheel here keeps only the last five of its six fields, skipping the first field
            // of every group, e.g. ruota1 takes b[3]..b[7] and ruota11 takes b[63]..b[67].
            GLOBALI.ULTIMA_ESTRAZIONE.ruota1 = new string[] { b[3], b[4], b[5], b[6], b[7] };

            GLOBALI.ULTIMA_ESTRAZIONE.ruota2 = new string[] { b[9], b[10], b[11], b[12], b[13] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota3 = new string[] { b[15], b[16], b[17], b[18], b[19] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota4 = new string[] { b[21], b[22], b[23], b[24], b[25] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota5 = new string[] { b[27], b[28], b[29], b[30], b[31] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota6 = new string[] { b[33], b[34], b[35], b[36], b[37] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota7 = new string[] { b[39], b[40], b[41], b[42], b[43] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota8 = new string[] { b[45], b[46], b[47], b[48], b[49] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota9 = new string[] { b[51], b[52], b[53], b[54], b[55] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota10 = new string[] { b[57], b[58], b[59], b[60], b[61] };
            GLOBALI.ULTIMA_ESTRAZIONE.ruota11 = new string[] { b[63], b[64], b[65], b[66], b[67] };

            //leggo il simbolotto
            JObject secondo_giro = await leggi_estrazione("simbolotto");
            
            if(secondo_giro == null)
            {
                // On this failure VALORI_SERVER already holds the new lotto values, but operazioni
                // then falls back to leggi_offline, which replaces them with the saved copy;
                // GLOBALI.ULTIMA_ESTRAZIONE keeps the values just parsed.
                return false;
            }

            valore_caricato = Convert.ToString(secondo_giro["valore"]);
            if (valore_caricato == string.Empty || valore_caricato == null)
            {
                return false;
            }

            // Expected as a date followed by five values separated by '@', so at least six
            // segments are needed.
            a = valore_caricato.Split(new char[] { '@' });

            VALORI_SERVER.simbolotto_data = a[0];
            VALORI_SERVER.simbolotto = new string[5];
            VALORI_SERVER.simbolotto[0] = a[1];
            VALORI_SERVER.simbolotto[1] = a[2];
            VALORI_SERVER.simbolotto[2] = a[3];
            VALORI_SERVER.simbolotto[3] = a[4];
            VALORI_SERVER.simbolotto[4] = a[5];

            //salvo l' estrazioene per il funzionamento offline
            scrivi_offline();

            return true;
        }

        /// <summary>
        /// GET on Class_settaggi.link_estrazione followed by the type; any exception, including a
        /// timeout or invalid JSON, becomes null for the caller.
        /// </summary>
        public async Task<JObject> leggi_estrazione(string tipo)
        {
            try
            {
                HttpWebRequest richiesta = (HttpWebRequest)WebRequest.Create(Class_settaggi.link_estrazione + "/" + tipo);
                richiesta.Method = "GET";
                // 9000 ms for the request and response, and 5000 ms for each stream read or write.
                richiesta.ReadWriteTimeout = 5000;
                richiesta.Timeout = 9000;

                WebResponse response = await richiesta.GetResponseAsync();
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string testo = await reader.ReadToEndAsync();
                return JObject.Parse(testo);

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern as leggi_estrazione, with the URL made from Class_settaggi.link_archivio,
        /// the type and the year; failures also return null.
        /// </summary>
        public async Task<JObject> leggi_archivio(string tipo, string anno)
        {

            try
            {
                HttpWebRequest richiesta = (HttpWebRequest)WebRequest.Create(Class_settaggi.link_archivio + "/" + tipo + "/" + anno);
                richiesta.Method = "GET";
                richiesta.ReadWriteTimeout = 5000;
                richiesta.Timeout = 9000;

                WebResponse response = await richiesta.GetResponseAsync();
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string testo = await reader.ReadToEndAsync();
                return JObject.Parse(testo);

            }
            catch (Exception)
            {
                return null;
            }
        }

        //funzioni per il funznionamento offline

        private bool scrivi_offline()
        {
            if (!File.Exists(percorso_file_offline))
            {
                File.Create(percorso_file_offline).Dispose();
            }

            try
            {

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(struttura_connessione));

                // FileMode.Create truncates the old content, so a shorter document leaves no bytes
                // from the earlier copy.
                using (Stream writer = new FileStream(percorso_file_offline, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    xmlSerializer.Serialize(writer, VALORI_SERVER);
                }

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when off.i does not exist or cannot be deserialised, for example when it
        /// is empty or malformed; on success VALORI_SERVER is replaced with the saved values.
        /// </summary>
        private bool leggi_offline()
        {
            if (!File.Exists(percorso_file_offline))
            {
                return false;
            }

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(struttura_connessione));

                using (Stream rider = new FileStream(percorso_file_offline, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                {
                    // The deserialised object replaces the static instance, so all readers see the
                    // saved draw from here on.
                    VALORI_SERVER = (struttura_connessione)xmlSerializer.Deserialize(rider);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
    
}
