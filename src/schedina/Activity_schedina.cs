/*
 * Runs the screen that hosts a toolbar, a navigation drawer, a banner ad and three tabs. OnCreate
 * wires these views in order. The home button opens the drawer, and the banner is paused and
 * resumed with the activity. Pressing back always starts Activity_principale and closes this
 * screen. OnDestroy replaces the shared MainActivity.SCHEDINA_GLOBALE with a new stru_schedina, so
 * whatever the tabs built is dropped when the activity is destroyed. TabAdapter supplies the pages
 * and titles, both looked up by tab position.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Gms.Ads;

using sistemi_free.pubblicita;
using sistemi_free.principale;
using Java.Lang;



namespace sistemi_free.schedina
{
    /// <summary>
    /// The ConfigurationChanges flags cover orientation, screen size and keyboard-hidden, so a
    /// rotation does not recreate the activity. OnCreate and the tab fragments therefore run once
    /// per instance, and the OnDestroy reset does not fire on rotation.
    /// </summary>
    [Activity(Label = "Home Schedina",
        Theme = "@style/Theme.DesignDemo",
        ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden))]
    public class Activity_schedina : AppCompatActivity
    {

        DrawerLayout mDrawerLayout;
        private AdView _bannerad1;
        private LinearLayout pubblicit;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Main);
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            var ab = SupportActionBar;
            // Showing ic_menu as the home-as-up indicator makes the button arrive in
            // OnOptionsItemSelected as Android.Resource.Id.Home, where it opens the drawer instead
            // of navigating up.
            ab.SetHomeAsUpIndicator(Resource.Drawable.ic_menu);
            ab.SetDisplayHomeAsUpEnabled(true);
            // Kept in a field because both OnOptionsItemSelected and the drawer item handler reach
            // it after OnCreate returns.
            mDrawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerLayout);




            pubblicit = FindViewById<LinearLayout>(Resource.Id.linpubbli);

            // The banner uses SmartBanner size and the unit from Class_settaggi.Banner, and goes
            // into the linpubbli container. It is kept in _bannerad1 so OnPause and OnResume can
            // forward the lifecycle to it.
            _bannerad1 = AdWrapper_banner.ConstructStandardBanner(this, AdSize.SmartBanner, Class_settaggi.Banner);
            AdWrapper_banner.CustomBuild(_bannerad1);
            pubblicit.AddView(_bannerad1);



            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            // The drawer menu listener is attached only when the layout actually contains
            // nav_view.
            if (navigationView != null)
            {
                SetUpDrawerContent(navigationView);
            }
            TabLayout tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);
            ViewPager viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            // The pager must have its adapter before SetupWithViewPager, because the tabs are
            // built from the adapter's page count and titles.
            SetUpViewPager(viewPager);

            tabLayout.SetupWithViewPager(viewPager);
            FloatingActionButton floatingActionButton = FindViewById<FloatingActionButton>(Resource.Id.fab);
            floatingActionButton.Click += delegate
            {
                return;
            };

        }
        public override void OnBackPressed()
        {
          
            // The base call finishes this activity. StartActivity then opens Activity_principale
            // explicitly, so back lands there whatever the back stack holds.
            base.OnBackPressed();
            StartActivity(typeof(Activity_principale));
            this.Finish();
           
        }
        protected override void OnPause()
        {
            // The null check covers a pause arriving before OnCreate has built the banner.
            if (_bannerad1 != null) { _bannerad1.Pause(); }
            base.OnPause();
        }
        protected override void OnResume()
        {

            if (_bannerad1 != null) { _bannerad1.Resume(); }

            base.OnResume();
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
          
            // The reset runs after base.OnDestroy, so the next time this screen opens, its
            // fragments start from an empty stru_schedina rather than the previous one.
            MainActivity.SCHEDINA_GLOBALE = new stru_schedina();
            GC.Collect();
        }
        private void SetUpViewPager(ViewPager viewPager)
        {
            // The order of AddFragment calls is the tab order: position 0 Numeri, 1 Ope, 2
            // Salvataggi.
            TabAdapter adapter = new TabAdapter(SupportFragmentManager);
            adapter.AddFragment(new Fragment_sche_numeri(), "Numeri");
            adapter.AddFragment(new Fragment_schedina_operazioni(), "Ope");
            adapter.AddFragment(new Fragment_sche_salvataggi(), "Salvataggi");
           

            viewPager.Adapter = adapter;
        }
      
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // Returning true consumes the event, so the base handler never sees the home
                    // press.
                    mDrawerLayout.OpenDrawer((int)GravityFlags.Left);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Selecting a drawer item only marks it checked and closes the drawer. No navigation
        /// happens here.
        /// </summary>
        private void SetUpDrawerContent(NavigationView navigationView)
        {
            navigationView.NavigationItemSelected += delegate(object sender, NavigationView.NavigationItemSelectedEventArgs e)
            {
                e.MenuItem.SetChecked(true);
                mDrawerLayout.CloseDrawers();
            };
        }
        /// <summary>
        /// Fragments and FragmentNames are parallel lists: AddFragment appends to both, so index i
        /// is both page i and title i. Replacing either list through its public setter can break
        /// that pairing.
        /// </summary>
        public class TabAdapter : FragmentPagerAdapter
        {
            public List<Android.Support.V4.App.Fragment> Fragments { get; set; }
            public List<string> FragmentNames { get; set; }
            public TabAdapter(Android.Support.V4.App.FragmentManager sfm)
                : base(sfm)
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
                // FragmentPagerAdapter asks for an item only when it holds no fragment for that
                // position, and gets the instance created in SetUpViewPager.
                return Fragments[position];
            }
            public override ICharSequence GetPageTitleFormatted(int position)
            {
                // GetPageTitleFormatted must return an ICharSequence, so the .NET string is
                // wrapped in a Java.Lang.String.
                return new Java.Lang.String(FragmentNames[position]);
            }
        }
    }
}
