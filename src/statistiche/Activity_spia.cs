using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;
using Android.Content.PM;
using sistemi_free.principale;

namespace sistemi_free.statistiche
{
    /// <summary>
    /// Numeri spia dall'archivio: la scheda Spia calcola, Visualizza mostra.
    /// </summary>
    [Activity(Label = "Numeri spia", Theme = "@style/Theme.DesignDemo", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class Activity_spia : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_spia);
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            TabLayout tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);
            ViewPager viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            Activity_principale.TabAdapter adapter = new Activity_principale.TabAdapter(SupportFragmentManager);
            adapter.AddFragment(new Fragment_spia(this), "Spia");
            adapter.AddFragment(new Fragment_visualizza_spia(this), "Visualizza");
            viewPager.Adapter = adapter;
            tabLayout.SetupWithViewPager(viewPager);
        }

        public override void OnBackPressed()
        {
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
    }
}
