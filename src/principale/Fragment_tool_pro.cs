/*
 * Builds the pro tools page with four buttons. Three of them open a statistics activity and then
 * close the host activity, so the back button does not return to it; the fourth only shows a
 * "under development" toast. The statistics button first sets a static mode on
 * Activity_statistiche to pro, so the value is already in place when that activity starts.
 */
using System;

using Android.App;
using Android.Content;

using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;

using Newtonsoft.Json.Linq;
using static sistemi_free.GLOBALI;
using Android.Graphics.Drawables;
using Android.Graphics;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using Android.Gms.Ads;

using Android.Support.Design.Widget;
using System.Net.Http;
using static sistemi_free.principale.Fragment_previsioni;
using Android.Support.V4.App;

namespace sistemi_free.principale
{
    public class Fragment_tool_pro : Android.Support.V4.App.Fragment
    {
        Android.App.Activity attivita;
        /// <summary>
        /// The host activity is kept for starting activities, finishing itself and showing toasts.
        /// </summary>
        public Fragment_tool_pro(Android.App.Activity act)
        {
            attivita = act;

        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // The buttons are local to this method, since only their click handlers are needed
            // after inflation.
            View view = inflater.Inflate(Resource.Layout.principale5, container, false);

            Button sta = view.FindViewById<Button>(Resource.Id.sta_pro);
            Button ana = view.FindViewById<Button>(Resource.Id.ana_pro);

            Button num_spia = view.FindViewById<Button>(Resource.Id.num_spia);
            Button prev = view.FindViewById<Button>(Resource.Id.previs);


            sta.Click += Sta_pro_Click;
            ana.Click += Ana_pro_Click;
            num_spia.Click += Num_spia_Click;
            prev.Click += Prev_Click;

            return view;
        }

        private void Prev_Click(object sender, EventArgs e)
        {
            // This button starts nothing and only tells the user that the feature is being
            // developed.
            Toast.MakeText(attivita, "In fase di sviluppo", ToastLength.Short).Show();
        }

        private void Num_spia_Click(object sender, EventArgs e)
        {

            // StartActivity comes before Finish so the new screen is launched from the host
            // activity before the host closes.
            attivita.StartActivity(typeof(sistemi_free.statistiche.Activity_spia));
            attivita.Finish();
            System.GC.Collect();

        }

        private void Ana_pro_Click(object sender, EventArgs e)
        {

            attivita.StartActivity(typeof(sistemi_free.statistiche.Activity_analisi));
            attivita.Finish();
            System.GC.Collect();
        }

        private void Sta_pro_Click(object sender, EventArgs e)
        {
            // The mode is static, so it must be set before StartActivity; setting it afterwards
            // would leave the previous value in place.
            sistemi_free.statistiche.Activity_statistiche.tipo_statistica = sistemi_free.statistiche.Activity_statistiche.tip_statistica.pro;

            attivita.StartActivity(typeof(sistemi_free.statistiche.Activity_statistiche));
            attivita.Finish();
            System.GC.Collect();

        }
    }
}
