/*
 * Builds the app's main screen: a toolbar whose menu icon opens a navigation drawer, a banner ad
 * placed in a container and paused or resumed with the activity, and a ViewPager of four fragments
 * linked to a tab strip. TabAdapter supplies those pages from two parallel lists of fragments and
 * titles. Choosing a drawer item opens a web page in a browser, shows the saved-numbers dialog,
 * starts another activity or finishes this one. After any choice the item is marked checked and
 * the drawer closes. OnCreate must run first, because it assigns the drawer and banner fields that
 * the other handlers use.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content.PM;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Gms.Ads;
using Android.Widget;
using Android.Content;
using sistemi_free.pubblicita;

using Android.Net;

namespace sistemi_free.principale
{
    /// <summary>
    /// Because these configuration changes are declared as handled, rotation, screen-size and
    /// keyboard changes do not recreate the activity, so the banner, pager and fragments built in
    /// OnCreate are kept.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/Theme.DesignDemo", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize|ConfigChanges.Orientation|ConfigChanges.KeyboardHidden )]
    public class Activity_principale : AppCompatActivity
    {
        private DrawerLayout mDrawerLayout;
        public static bool controllo_vincite_ok;
        LinearLayout pubblicit;
        /// <summary>
        /// Created once in OnCreate; the null checks in OnPause and OnResume cover the case where
        /// OnCreate never got that far.
        /// </summary>
        private AdView _bannerad1;
        protected override void OnCreate(Bundle savedInstanceState)
        {          
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity_View);
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.vt);
            // The toolbar must be installed as the support action bar before SupportActionBar is
            // read on the next line.
            SetSupportActionBar(toolbar);

            Android.Support.V7.App.ActionBar ab = SupportActionBar;
            ab.SetHomeAsUpIndicator(Resource.Drawable.ic_menu);
            // With home-as-up enabled, a tap on the left icon arrives in OnOptionsItemSelected as
            // Android.Resource.Id.Home, which opens the drawer.
            ab.SetDisplayHomeAsUpEnabled(true);

                mDrawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            pubblicit = FindViewById<LinearLayout>(Resource.Id.Pubblicit);
            // The banner is built with the smart size and the unit from Class_settaggi.Banner,
            // then finished by CustomBuild before it is added to the Pubblicit container.
            _bannerad1 = AdWrapper_banner.ConstructStandardBanner(this, AdSize.SmartBanner, Class_settaggi.Banner);
            AdWrapper_banner.CustomBuild(_bannerad1);
            var Pubblicit = FindViewById<LinearLayout>(Resource.Id.Pubblicit);
            pubblicit.AddView(_bannerad1);
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            // The drawer handlers are attached only when the layout contains a navigation view.
            if (navigationView != null)
            {
                SetUpDrawerContent(navigationView);
            }
            TabLayout tabLayout  = FindViewById<TabLayout>(Resource.Id.tabs);
            ViewPager viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            // The adapter has to be set before SetupWithViewPager, because the tabs are created
            // from the adapter's page count and titles.
            SetUpViewPager(viewPager);
            tabLayout.SetupWithViewPager(viewPager);

        }

       

        /// <summary>
        /// The ad is paused before the base call and resumed before the base call in OnResume,
        /// following the activity lifecycle.
        /// </summary>
        protected override void OnPause()
        {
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
        /// <summary>
        /// Keeps two parallel lists in which Fragments[i] is titled FragmentNames[i], and
        /// AddFragment keeps their lengths equal. Count comes from Fragments, and a position
        /// outside the lists throws in GetItem or GetPageTitleFormatted.
        /// </summary>
        public class TabAdapter : FragmentPagerAdapter
        {
            public List<Android.Support.V4.App.Fragment> Fragments { set; get; }
            public List<string> FragmentNames { set; get; }

            public TabAdapter(Android.Support.V4.App.FragmentManager sfm) : base(sfm)
            {
                Fragments = new List<Android.Support.V4.App.Fragment>();
                FragmentNames = new List<string>();
            }

            public void AddFragment(Android.Support.V4.App.Fragment fragment, string name)
            {
                Fragments.Add(fragment);
                FragmentNames.Add(name);
            }

            public override int Count
            {
                get { return Fragments.Count; }
            }

            public override Android.Support.V4.App.Fragment GetItem(int position)
            {
                return Fragments[position];
            }

            public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
            {
                return new Java.Lang.String(FragmentNames[position]);
            }
        }
        /// <summary>
        /// Pages are added in this order, so the tabs show Home, Sistemi, Vin and Pro from left to
        /// right, and each fragment receives this activity.
        /// </summary>
        private void SetUpViewPager(ViewPager viewPager)
        {
            var adapter = new TabAdapter(SupportFragmentManager);
            adapter.AddFragment(new Fragment_home(this), "Home");
            adapter.AddFragment(new Fragment_sistemi(this), "Sistemi");
            adapter.AddFragment(new Fragment_vincita(this), "Vin");
            adapter.AddFragment(new Fragment_tool_pro(this), "Pro");
            viewPager.Adapter = adapter;
        }
       
        /// <summary>
        /// Only the home icon is handled here, by sliding the drawer in from the left; every other
        /// item goes to the base implementation.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    mDrawerLayout.OpenDrawer((int)GravityFlags.Left);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void SetUpDrawerContent(NavigationView navigationView)
        {
            // Each case performs one action. The statements after the switch then run for every
            // selection, including unknown ids.
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                switch (e.MenuItem.ItemId)
                {
                    case Resource.Id.call_us:
                        Android.Net.Uri uri0 = Android.Net.Uri.Parse("https://lotto-systems.example/blog/?page_id=175");
                        Intent intent0 = new Intent(Intent.ActionView, uri0);
                        // NewTask starts the browser activity in its own task.
                        intent0.AddFlags(ActivityFlags.NewTask);
                        StartActivity(intent0);

                        break;
                    case Resource.Id.salva_numeri:
                       

                        // The dialog is shown through a FragmentManager transaction under the tag
                        // "Visualizza lista".
                        var trans = FragmentManager.BeginTransaction();
                        salva_numeri.Fragment_dialog_numeri_salvati dialogss = new salva_numeri.Fragment_dialog_numeri_salvati(this, false);
                        dialogss.Show(trans, "Visualizza lista");
                        break;




                    case Resource.Id.Openfile:
                        StartActivity(typeof(Activity_carica_sistemi));
                        break;

                    case Resource.Id.schedina_fissa:
                        Class_operazioni opx1 = new  Class_operazioni();
                        opx1.inizializza_schedina_e_apri(this);



                        break;

                    case Resource.Id.partite_in_corso:
                        StartActivity(typeof(archivio.Activity_archivio));
                        break;
                    case Resource.Id.statistiche:
                        StartActivity(typeof(statistica.Activity_statistica));
                        break;
                   
                    case Resource.Id.Tools:
                        Android.Net.Uri uri = Android.Net.Uri.Parse("https://lotto-systems.example/index.php/category/sistemi-lotto/");
                        Intent intent = new Intent(Intent.ActionView, uri);
                        intent.AddFlags(ActivityFlags.NewTask);
                        StartActivity(intent);
                        break;
                    case Resource.Id.Sistemi_free:
                        Android.Net.Uri uri1 = Android.Net.Uri.Parse("https://lotto-systems.example/index.php/mondo-sistemi/");
                        Intent intent1 = new Intent(Intent.ActionView, uri1); ;
                        intent1.AddFlags(ActivityFlags.NewTask);
                        StartActivity(intent1);
                        break;

                    case Resource.Id.Sistemi_pro:
                        Android.Net.Uri uri2 = Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=sistemi_pro.sistemi_pro");
                        Intent intent2 = new Intent(Intent.ActionView, uri2);
                        intent2.AddFlags(ActivityFlags.NewTask);
                        StartActivity(intent2);
                        break;
                    case Resource.Id.Exit:
                        // Finish closes only this activity, and the item is still checked and the
                        // drawer closed afterwards.
                        Finish();
                        break;
                }

                e.MenuItem.SetChecked(true);
                mDrawerLayout.CloseDrawers();
            };
        }
    }
}
