/*
 * Shows a screen with a banner ad above a scrolling layout and a toolbar whose up arrow leads back
 * to the main screen. The banner is built once in OnCreate, and OnPause and OnResume then pause
 * and resume it with the activity. A list of lista_previsioni_utente entries is kept in a field:
 * carica_da_server posts a small JSON body to a server, reads the whole reply as a JSON array and
 * turns each object into an entry, while carica resets the list to empty. Both methods put a new
 * list in the field rather than clearing the old one.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using static sistemi_free.GLOBALI;
using sistemi_free.componenti;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System.IO;

using Android.Graphics;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Threading;

using Android.Support.Design.Widget;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;

using System.Net.Http;
using Android.Gms.Ads;

namespace sistemi_free.previsioni_utente
{
    /// <summary>
    /// Declaring orientation, keyboard and screen size changes means Android does not recreate the
    /// activity on rotation, so OnCreate does not run again and the banner is not rebuilt.
    /// </summary>
    [Activity(Label = "Previsioni Utente", Theme = "@style/Theme.DesignDemo",ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class Activity_previsioni_utente : Android.Support.V7.App.AppCompatActivity
    {
        static RecyclerView lista;
        private Android.Support.V7.Widget.RecyclerView.LayoutManager layoutManager;

        private Android.Gms.Ads.AdView _bannerad1;
        private LinearLayout pubblicit;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.scrollable);

           

            pubblicit = FindViewById<LinearLayout>(Resource.Id.banner_scrollable);
            // The banner gets the smart size and the unit id from the settings class, is set up by
            // CustomBuild, and only then is added to the layout's banner container.
            _bannerad1 = sistemi_free.pubblicita.AdWrapper_banner.ConstructStandardBanner(this, AdSize.SmartBanner, sistemi_free.Class_settaggi.Banner);
            sistemi_free.pubblicita.AdWrapper_banner.CustomBuild(_bannerad1);
            pubblicit.AddView(_bannerad1);

          
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar2);
            // SetSupportActionBar must come first, because SupportActionBar is null until a
            // toolbar has been set, and the next line would then throw.
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);


            CollapsingToolbarLayout collapsingToolbar = FindViewById<CollapsingToolbarLayout>(Resource.Id.collapsingToolbarLayout);



        }

        /// <summary>
        /// Holds the entries loaded by carica_da_server; it starts empty and is replaced, not
        /// cleared, on each load.
        /// </summary>
        private List<lista_previsioni_utente> list = new List<lista_previsioni_utente>();
        

        private void carica()
        {
            
            list = new List<lista_previsioni_utente>();
          
        }
        private void carica_da_server()
        {

            JObject json = new
                   JObject(
                       new JProperty("host", "localhost"),
                       new JProperty("database", "app")
                           );
            // The body is the JSON object's text, sent as UTF-8 bytes in one write.
            string url = "http://apps.example/dev/super_sistemi/read_blog.php";
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;



            request.Method = "POST";
            // Timeout bounds the wait for the request stream and the response, in milliseconds (6
            // seconds); ReadWriteTimeout bounds each stream read or write (3 seconds).
            request.ReadWriteTimeout = 3000;
            request.Timeout = 6000;
            string body2 = json.ToString();
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body2);

            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength is the UTF-8 byte count, not the character count, and must be set
            // before GetRequestStream; a character such as "è" counts as two bytes.
            request.ContentLength = bytes.Length;
            Stream stream = request.GetRequestStream();
            stream.Write(bytes, 0, bytes.Length);

            // GetResponse throws a WebException on timeout or on an HTTP error status, and nothing
            // here catches it, so it reaches the caller.
            WebResponse response = request.GetResponse();

            Stream s = response.GetResponseStream();
            StreamReader sr = new StreamReader(s);
            string txt = sr.ReadToEnd();


            // The list is replaced before parsing, so if the reply is not valid JSON the field is
            // left empty.
            list = new List<lista_previsioni_utente>();
            GC.Collect();
            // The reply must be a top-level JSON array; a single object or plain text makes Parse
            // throw.
            JArray array = JArray.Parse(txt);
            GC.Collect();


            for (int i = 0; i < array.Count; i++)
            {


                lista_previsioni_utente c = new lista_previsioni_utente();
                // Each element must be a JSON object, otherwise the cast throws; a missing key
                // gives an empty string through Convert.ToString rather than null.
                JObject o = (JObject)array[i];
                c.data = Convert.ToString(o["data"]);

                c.id = Convert.ToString(o["id"]);
                c.nome_utente = Convert.ToString(o["nome"]);

                c.titolo = Convert.ToString(o["tipo"]);
                c.titolo = Convert.ToString(o["titolo"]);
                c.descrizione = Convert.ToString(o["descrizione"]);
                list.Add(c);

            }
            GC.Collect();

        }
        protected override void OnPause()
        {
            // The null check skips the banner if OnCreate did not get as far as creating it.
            if (_bannerad1 != null)
            {
                _bannerad1.Pause();
            }
            base.OnPause();
        }
        protected override void OnResume()
        {
            if (_bannerad1 != null)
            {
                _bannerad1.Resume();
            }
            base.OnResume();
        }
        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            // Any id other than the up arrow is handed to the base class.
            int id = item.ItemId;
            // Home is the id of the toolbar up arrow, which returns to the main screen and
            // closes this one.
            if (id == Android.Resource.Id.Home)
            {

                StartActivity(typeof(sistemi_free.principale.Activity_principale));
                Finish();
                return true;
            }
            else
                return base.OnOptionsItemSelected(item);
        }
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.tastocomment, menu);


            // Returning true makes the inflated menu visible.
            return true;
        }
    }
}
