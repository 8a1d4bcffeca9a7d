/*
 * Builds a toolbar and a tab pager whose pages come from the virtual aggiungi_schede. Subclasses
 * such as Activity_spia can change the pages and inherit everything else. The back key and the
 * Home arrow both start Activity_principale and finish this activity.
 */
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
    /// Statistiche dall'archivio: le schede Classiche e Assoluto calcolano, Visualizza mostra.
    /// </summary>
    [Activity(Label = "Statistiche", Theme = "@style/Theme.DesignDemo", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class Activity_statistiche : AppCompatActivity
    {
        public enum tip_statistica { pro }

        public static tip_statistica tipo_statistica;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_statistiche);
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            TabLayout tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);
            ViewPager viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            Activity_principale.TabAdapter adapter = new Activity_principale.TabAdapter(SupportFragmentManager);
            // All pages must be added before the adapter is given to the pager. SetupWithViewPager
            // then creates one tab per page, using the title passed to AddFragment.
            aggiungi_schede(adapter);
            viewPager.Adapter = adapter;
            tabLayout.SetupWithViewPager(viewPager);
        }

        // le schede che calcolano, poi Visualizza che mostra
        protected virtual void aggiungi_schede(Activity_principale.TabAdapter adapter)
        {
            // Passing this activity to each constructor also sets the static attivita of
            // Fragment_visualizza_lista for the Visualizza page. Its toasts use that activity.
            adapter.AddFragment(new Fragment_classiche(this), "Classiche");
            adapter.AddFragment(new Fragment_assoluto(this), "Assoluto");
            adapter.AddFragment(new Fragment_visualizza_statistiche(this), "Visualizza");
        }

        public override void OnBackPressed()
        {
            // base.OnBackPressed finishes this activity first. Starting Activity_principale then
            // lands on the main screen rather than on the previous activity.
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
