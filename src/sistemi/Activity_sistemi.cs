/*
 * Hosts the system editor as four tab pages in a ViewPager, with a smart banner ad above them.
 * OnCreate sets up the toolbar, then the ad, then the tab adapter, and finally reads the static
 * Tipo_apert to pick the first page. The back key and the Home arrow both start
 * Activity_principale and finish this activity. The banner is paused and resumed along with the
 * activity.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using Android.Gms.Ads;

using sistemi_free.pubblicita;
using sistemi_free.principale;

namespace sistemi_free.sistemi
{
    /// <summary>
    /// Editor del sistema in MainActivity.SISTEMA_GLOBALE: numeri, opzioni, combinazioni e
    /// operazioni, una scheda ciascuno.
    /// </summary>
    [Activity(Label = "Sistemi",
        Theme = "@style/Theme.DesignDemo",
        ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden))]
    public class Activity_sistemi : AppCompatActivity
    {
        public enum tipo_apertura { inizio, carica }

        /// <summary>
        /// Impostato da Class_operazioni prima di aprire: carica apre sulla scheda delle combinazioni.
        /// </summary>
        public static tipo_apertura Tipo_apert;
        public static bool combinazioni_vincite;

        private AdView _bannerad1;
        private LinearLayout pubblicit;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_sistemi);
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            pubblicit = FindViewById<LinearLayout>(Resource.Id.linpubbli);
            // The ad unit id comes from Class_settaggi.Banner, and the ad is added to the
            // linpubbli container. Its refresh is paused and resumed in OnPause and OnResume
            // below.
            _bannerad1 = AdWrapper_banner.ConstructStandardBanner(this, AdSize.SmartBanner, Class_settaggi.Banner);
            AdWrapper_banner.CustomBuild(_bannerad1);
            pubblicit.AddView(_bannerad1);

            TabLayout tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);
            ViewPager viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            Activity_principale.TabAdapter adapter = new Activity_principale.TabAdapter(SupportFragmentManager);
            // Each page gets this activity in its constructor except the last. Tab order matters:
            // index 2 is the Combinazioni page that carica selects below.
            adapter.AddFragment(new Fragment_numeri(this), "Numeri");
            adapter.AddFragment(new Fragment_opzioni(this), "Opzioni");
            adapter.AddFragment(new Fragment_visualizza_combinazioni(this), "Combinazioni");
            adapter.AddFragment(new Fragment_operazioni(), "Ope");
            viewPager.Adapter = adapter;
            tabLayout.SetupWithViewPager(viewPager);

            // Tipo_apert is static and is not reset here, so it keeps its last value for later
            // openings until a caller sets it again. With carica, the pager opens on index 2
            // instead of 0.
            if (Tipo_apert == tipo_apertura.carica)
            {
                viewPager.CurrentItem = 2;
            }
        }

        public override void OnBackPressed()
        {
            // base.OnBackPressed already finishes this activity. Starting Activity_principale
            // afterwards sends the user to the main screen rather than to whatever activity was
            // below this one.
            base.OnBackPressed();
            StartActivity(typeof(Activity_principale));
            Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    StartActivity(typeof(Activity_principale));
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnPause()
        {
            // The banner's pause and resume follow the activity's, so the ad stops refreshing
            // while the screen is not in the foreground.
            if (_bannerad1 != null) { _bannerad1.Pause(); }
            base.OnPause();
        }

        protected override void OnResume()
        {
            if (_bannerad1 != null) { _bannerad1.Resume(); }
            base.OnResume();
        }
    }
}
