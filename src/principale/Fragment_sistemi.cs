/*
 * Offers seven buttons for custom systems of different sizes; each click creates a new
 * Class_operazioni and passes it the matching enum_sistemi value together with the host activity.
 * The 35, 40 and 45 buttons first check the app type held in Class_settaggi and, unless it
 * contains "pro", show a toast and stop; the 15 to 30 buttons have no such check. The activity
 * given to the constructor is the one used for toasts and the one passed on, so a fragment built
 * for one activity keeps working with that activity.
 */
using System;
using System.Linq;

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
using Android.Views.Animations;
using Android.Support.V4.App;

using System.Net.Http.Headers;
using static Android.Content.Res.Resources;
namespace sistemi_free.principale
{
    public class Fragment_sistemi : Android.Support.V4.App.Fragment
    {
        Android.Views.View view;
        Android.App.Activity attivita;
        /// <summary>
        /// The activity is stored so the click handlers can show toasts and hand it to
        /// Class_operazioni.
        /// </summary>
        public Fragment_sistemi(Android.App.Activity act)
        {
            attivita = act;
        }
        Button pers15, pers20, pers25, pers30, pers35, pers40, pers45;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {

            // The inflated view is kept in a field as well as returned to the fragment manager.
            view = inflater.Inflate(Resource.Layout.principale2, container, false);

            pers15 = view.FindViewById<Button>(Resource.Id.btn_pers15);
            pers20 = view.FindViewById<Button>(Resource.Id.btn_pers20);
            pers25 = view.FindViewById<Button>(Resource.Id.btn_pers25);
            pers30 = view.FindViewById<Button>(Resource.Id.btn_pers30);
            pers35 = view.FindViewById<Button>(Resource.Id.btn_pers35);
            pers40 = view.FindViewById<Button>(Resource.Id.btn_pers40);
            pers45 = view.FindViewById<Button>(Resource.Id.btn_pers45);
            // The handlers are attached to buttons from the freshly inflated view, so a recreated
            // view does not pile up duplicate subscriptions.
            pers15.Click += Pers15_Click;
            pers20.Click += Pers20_Click;
            pers25.Click += Pers25_Click;
            pers30.Click += Pers30_Click;
            pers35.Click += Pers35_Click;
            pers40.Click += Pers40_Click;
            pers45.Click += Pers45_Click;

            return view;
        }

        private void Pers45_Click(object sender, EventArgs e)
        {
            // Contains is an ordinal, case-sensitive substring test: a type of "pro" or "free_pro"
            // passes, while "Pro" or "free" fails and shows the toast.
            if (!sistemi_free.Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(attivita, "Opzione usabile solo con la versione pro", ToastLength.Short).Show();
                // Returning here stops before any Class_operazioni is created, so nothing is
                // started for a non-pro app.
                return;

            }

            // A new Class_operazioni is made for each click; nothing is kept between clicks.
            Class_operazioni op = new Class_operazioni();
            op.inizializza_sistema_e_apri(sistemi_free.Class_operazioni.enum_sistemi.personalizzato45, attivita);

        }

        private void Pers40_Click(object sender, EventArgs e)
        {
            if (!sistemi_free.Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(attivita, "Opzione usabile solo con la versione pro", ToastLength.Short).Show();
                return;

            }

            Class_operazioni op = new Class_operazioni();
            op.inizializza_sistema_e_apri(sistemi_free.Class_operazioni.enum_sistemi.personalizzato40, attivita);

        }

        private void Pers35_Click(object sender, EventArgs e)
        {
            if (!sistemi_free.Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(attivita, "Opzione usabile solo con la versione pro", ToastLength.Short).Show();
                return;

            }

            Class_operazioni op = new Class_operazioni();
            op.inizializza_sistema_e_apri(sistemi_free.Class_operazioni.enum_sistemi.personalizzato35, attivita);


        }

        private void Pers30_Click(object sender, EventArgs e)
        {
            // Sizes 30 and below open for any app type, with no pro check.
            Class_operazioni op = new Class_operazioni();
            op.inizializza_sistema_e_apri(sistemi_free.Class_operazioni.enum_sistemi.personalizzato30, attivita);

        }

        private void Pers25_Click(object sender, EventArgs e)
        {
            Class_operazioni op = new Class_operazioni();
            op.inizializza_sistema_e_apri(sistemi_free.Class_operazioni.enum_sistemi.personalizzato25, attivita);

        }

        private void Pers20_Click(object sender, EventArgs e)
        {
            Class_operazioni op = new Class_operazioni();
            op.inizializza_sistema_e_apri(sistemi_free.Class_operazioni.enum_sistemi.personalizzato20, attivita);

        }

        private void Pers15_Click(object sender, EventArgs e)
        {
            Class_operazioni op = new Class_operazioni();
            op.inizializza_sistema_e_apri(sistemi_free.Class_operazioni.enum_sistemi.personalizzato15, attivita);


        }
    }

}
