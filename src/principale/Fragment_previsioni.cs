/*
 * Inflates the forecasts page, keeps references to its four radio buttons and attaches a click
 * handler to its process button. The handler takes the click event from that button, but its body
 * performs no work.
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
    public class Fragment_previsioni : Android.Support.V4.App.Fragment
    {

        RadioButton rad5, rad10, rad15, rad20;
        Button elabora;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        /// <summary>
        /// The view is inflated without attaching it to the container, because the fragment manager
        /// adds the returned view itself.
        /// </summary>
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.principale1, container, false);

            rad5 = view.FindViewById<RadioButton>(Resource.Id.radio5);
            rad10 = view.FindViewById<RadioButton>(Resource.Id.radio10);
            rad15 = view.FindViewById<RadioButton>(Resource.Id.radio15);
            rad20 = view.FindViewById<RadioButton>(Resource.Id.radio20);

            elabora = view.FindViewById<Button>(Resource.Id.btn_previsioni);
            // The handler is attached to the button from the view inflated just above, so a fresh
            // view gets exactly one subscription.
            elabora.Click += Elabora_Click;
            
            return view;
        }

        private void Elabora_Click(object sender, EventArgs e)
        {

        }

    }
}
