/*
 * Downloads a JSON statistics document and stores it in a static field for the statistic dialogs.
 * OnCreate wires eight buttons and then starts the asynchronous load. Four buttons open
 * dialog_visualizza_statistica and four open dialog_statistsiche_combinazioni, each passing its
 * kind through a static field of the dialog. Until the load succeeds, statistiche_caricate stays
 * false and every button only shows a toast. If the load fails, the status text reports that the
 * server cannot be reached.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Newtonsoft.Json.Linq;

using sistemi_free.principale;

namespace sistemi_free.statistica
{
    /// <summary>
    /// Statistiche scaricate da Class_settaggi.link_statistiche in Stattistiche_stru; ogni pulsante
    /// apre il dialogo che ne mostra una parte.
    /// </summary>
    [Activity(Label = "Statistiche", Theme = "@style/Theme.DesignDemo", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class Activity_statistica : AppCompatActivity
    {
        /// <summary>
        /// This field is static, so it outlives the activity. A failed load returns before the
        /// assignment, which leaves any earlier download in place.
        /// </summary>
        public static struttura_statistiche Stattistiche_stru;

        private TextView stato;
        /// <summary>
        /// This flag is per instance, unlike Stattistiche_stru. A new activity therefore keeps its
        /// buttons blocked until its own download succeeds, even when older data is already in the
        /// static field.
        /// </summary>
        private bool statistiche_caricate = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_statistica);
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            stato = FindViewById<TextView>(Resource.Id.textView_statistica_stato);

            FindViewById<Button>(Resource.Id.button_statistica_fre_17).Click += (s, e) => apri_statistica(dialog_visualizza_statistica.tip.fre_17);
            FindViewById<Button>(Resource.Id.button_statistica_fre_3).Click += (s, e) => apri_statistica(dialog_visualizza_statistica.tip.fre_3);
            FindViewById<Button>(Resource.Id.button_statistica_fre_ass).Click += (s, e) => apri_statistica(dialog_visualizza_statistica.tip.fre_ass);
            FindViewById<Button>(Resource.Id.button_statistica_rit).Click += (s, e) => apri_statistica(dialog_visualizza_statistica.tip.rit);
            FindViewById<Button>(Resource.Id.button_statistica_ambo).Click += (s, e) => apri_combinazioni(dialog_statistsiche_combinazioni.tip.ambo);
            FindViewById<Button>(Resource.Id.button_statistica_terno).Click += (s, e) => apri_combinazioni(dialog_statistsiche_combinazioni.tip.terno);
            FindViewById<Button>(Resource.Id.button_statistica_quaterna).Click += (s, e) => apri_combinazioni(dialog_statistsiche_combinazioni.tip.quaterna);
            FindViewById<Button>(Resource.Id.button_statistica_ambi_rit).Click += (s, e) => apri_combinazioni(dialog_statistsiche_combinazioni.tip.ambi_rit);

            carica_statistiche();
        }

        /// <summary>
        /// async void: the method returns to OnCreate at the first await. The rest runs later on
        /// the UI thread, which the TextView and Toast calls need.
        /// </summary>
        private async void carica_statistiche()
        {
            stato.Text = "Caricamento statistiche...";
            JObject dati = await leggi_statistiche();
            if (dati == null)
            {
                stato.Text = "Statistiche non disponibili: server non raggiungibile";
                Toast.MakeText(this, "Statistiche non disponibili", ToastLength.Long).Show();
                return;
            }
            // Json.NET matches JSON properties to struttura_statistiche members by name. The flag
            // is set only after this conversion has finished.
            Stattistiche_stru = dati.ToObject<struttura_statistiche>();
            statistiche_caricate = true;
            stato.Text = "Statistiche aggiornate";
        }

        /// <summary>
        /// GET di link_statistiche come MainActivity.leggi_estrazione; null per ogni errore.
        /// </summary>
        public async Task<JObject> leggi_statistiche()
        {
            try
            {
                // Both timeouts are in milliseconds: 9000 for the request and 5000 for each read
                // of the body.
                HttpWebRequest richiesta = (HttpWebRequest)WebRequest.Create(Class_settaggi.link_statistiche);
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
                // Any failure becomes null. That includes a bad link, a network error, a timeout,
                // an HTTP error status (which HttpWebRequest throws as WebException) or text that
                // is not a JSON object. carica_statistiche shows null as an unreachable server.
                return null;
            }
        }

        private void apri_statistica(dialog_visualizza_statistica.tip tipo)
        {
            // Keeps the dialog closed until this instance's download has succeeded.
            if (!statistiche_caricate)
            {
                Toast.MakeText(this, "Statistiche non disponibili", ToastLength.Short).Show();
                return;
            }
            // The kind travels in a static field, so it has to be set before Show. Android builds
            // the dialog later, when the transaction runs.
            dialog_visualizza_statistica.tipo_statistica = tipo;
            var trans = FragmentManager.BeginTransaction();
            new dialog_visualizza_statistica().Show(trans, "Statistica");
        }

        private void apri_combinazioni(dialog_statistsiche_combinazioni.tip tipo)
        {
            if (!statistiche_caricate)
            {
                Toast.MakeText(this, "Statistiche non disponibili", ToastLength.Short).Show();
                return;
            }
            // Follows the same pattern as apri_statistica, using the combination kinds ambo,
            // terno, quaterna and ambi_rit.
            dialog_statistsiche_combinazioni.tipo = tipo;
            var trans = FragmentManager.BeginTransaction();
            new dialog_statistsiche_combinazioni().Show(trans, "Combinazioni");
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Home starts Activity_principale and finishes this activity. The back key is
                    // not overridden here, so it keeps its default behaviour.
                    StartActivity(typeof(Activity_principale));
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
