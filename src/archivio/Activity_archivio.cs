/*
 * Shows an archive screen where the user picks a year and a month and loads the stored draws for
 * that pair into a list. OnCreate sets everything up once: a toolbar with an up arrow, a banner ad
 * in the pubblicit container, a year spinner built from Class_settaggi.lista_anni, a month spinner
 * with twelve Italian month names, the RecyclerView and the button. The spinner handlers keep the
 * anno and mese strings current. The button passes them to Class_operazioni.carica_anno_archivio
 * and hands the result to Recyclerview_ada_archivio, or shows a toast when the result is null.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Runtime;
using Android.Widget;
using System;
using System.Collections.Generic;
using Android.Views;
using sistemi_free.principale;
using Android.Content;
using sistemi_free.salva_numeri;
using sistemi_free.componenti;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;
using sistemi_free.classi;
using Microsoft.AppCenter.Analytics;
using sistemi_free.pubblicita;
using Android.Gms.Ads;

namespace sistemi_free.archivio
                                             
{
    //Android Manifest Strings
    [Activity(Label = "Archvivio",Theme = "@style/Theme.DesignDemo", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.KeyboardHidden)]

    public class Activity_archivio : Android.Support.V7.App.AppCompatActivity
    {
        /// <summary>
        /// These lists back the two spinners. The ItemSelected handlers index them by spinner
        /// position, so they must stay in the same order as the adapters built from them.
        /// </summary>
        private List<lista_semplice> lista_anno = new List<lista_semplice>();
        private List<lista_semplice> lista_mese = new List<lista_semplice>();
        /// <summary>
        /// This field is static, so one reference is shared by the whole class. OnCreate reassigns
        /// it and the button handler sets its adapter.
        /// </summary>
        private static RecyclerView lista;
        private RecyclerView.LayoutManager layoutManager;

        private Android.Widget.Spinner spin_anno;
        private Android.Widget.Spinner spin_mese;
        private Android.Widget.Button esegui_test;

        /// <summary>
        /// These hold the current query values. anno is the year as text and mese is an Italian
        /// month name such as "marzo"; both go unchanged to carica_anno_archivio.
        /// </summary>
        string anno;
        string mese;

        private LinearLayout pubblicit;
        AdView _bannerad1;

        /// <summary>
        /// The ConfigurationChanges flags on the activity keep rotation, screen-size and keyboard
        /// changes from recreating it, so this runs once per launch and a loaded list survives a
        /// rotation.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Activity_archivio);

            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.main_toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            CollapsingToolbarLayout collapsingToolbar = FindViewById<CollapsingToolbarLayout>(Resource.Id.collapsing_toolbar);

            pubblicit = FindViewById<LinearLayout>(Resource.Id.pubblicit);
            // CustomBuild runs on the banner before AddView places it in the pubblicit layout.
            _bannerad1 = AdWrapper_banner.ConstructStandardBanner(this, AdSize.SmartBanner, Class_settaggi.Banner);
            AdWrapper_banner.CustomBuild(_bannerad1);

            Android.Widget.LinearLayout banner = FindViewById<LinearLayout>(Resource.Id.pubblicit);
            pubblicit.AddView(_bannerad1);

            LoadBackDrop();

            //caricamneto spinner
            spin_anno = FindViewById<Android.Widget.Spinner>(Resource.Id.spin_anno);
            this.lista_anno = new List<lista_semplice>();

            // This adds one spinner entry per element of Class_settaggi.lista_anni, in the same
            // order and converted to text. An empty array leaves the year spinner with no entries.
            for (int i = 0; i < Class_settaggi.lista_anni.Length; i++)
            {
                this.lista_anno.Add(new lista_semplice()
                {
                    testo = Convert.ToString(Class_settaggi.lista_anni[i])
                });               
            }

            //carica la lista e la attacca allo spinner
            Class_custom_listview schr = new Class_custom_listview(this, this.lista_anno);
            spin_anno.Adapter = schr;

            spin_mese = FindViewById<Android.Widget.Spinner>(Resource.Id.spin_mese);
            this.lista_mese = new List<lista_semplice>();

            // The twelve entries go in calendar order, so position 0 is "gennaio" and position 11
            // is "dicembre". These exact strings become mese.
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "gennaio"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "febbraio"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "marzo"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "aprile"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "maggio"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "giugno"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "luglio"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "agosto"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "settembre"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "ottobre"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "novembre"
            });
            this.lista_mese.Add(new lista_semplice()
            {
                testo = "dicembre"
            });

            //carica la lista e la attacca allo spinner
            Class_custom_listview schr1 = new Class_custom_listview(this, this.lista_mese);
            spin_mese.Adapter = schr1;

            //Eventi
            spin_anno.ItemSelected += Spin_anno_ItemSelected;
            spin_mese.ItemSelected += Spin_mese_ItemSelected;

            // These are the values used if the button is pressed before any selection event: the
            // year from Class_settaggi.anno_odierno and "gennaio". A Spinner normally reports its
            // first selection after layout, and that replaces these with the entries at position
            // 0.
            anno = Convert.ToString(Class_settaggi.anno_odierno);
            mese = "gennaio";

            //listview
            lista = FindViewById<RecyclerView>(Resource.Id.reci);

            //mostro la lista
            layoutManager = new LinearLayoutManager(this, LinearLayoutManager.Vertical, false);
            lista.SetLayoutManager(layoutManager);

            // Nested scrolling of the list is turned off only on API level 21 and above; older
            // releases keep the default.
            if( (int)Android.OS.Build.VERSION.SdkInt >= 21)
                lista.NestedScrollingEnabled = false;

            //test del selettore
            esegui_test = FindViewById<Android.Widget.Button>(Resource.Id.salva);
            esegui_test.Click += Esegui_test_Click;
        }

        private void Spin_mese_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            // The spinner position maps straight into lista_mese, so selecting position 2 sets
            // mese to "marzo".
            mese = this.lista_mese[e.Position].testo;
        }

        private void Spin_anno_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            anno = this.lista_anno[e.Position].testo;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow enabled in OnCreate starts Activity_principale and finishes this
                // activity. Returning true skips the base handling.
                case Android.Resource.Id.Home:
                    StartActivity(typeof(Activity_principale));
                    this.Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);

        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.main, menu);
            return true;
        }

        private void LoadBackDrop()
        {
        }

        private void Esegui_test_Click(object sender, EventArgs e)
        {
            Class_operazioni schr = new Class_operazioni();
            // Each click creates a new Class_operazioni and queries it with the anno and mese
            // strings current at that moment.
            var lista_da_mostrare = schr.carica_anno_archivio(anno, mese);

            // A null result shows a toast and leaves whatever adapter the list already had. A
            // non-null empty list goes on and simply yields zero rows.
            if (lista_da_mostrare == null)
            {
                Toast toast = Toast.MakeText(this, "Valori non trovati", ToastLength.Long);
                toast.Show();
                return;
            }

            // A new adapter replaces the old one on every successful click. It also receives the
            // RecyclerView so its click handler can map a tapped row back to its position.
            lista.SetAdapter(new Recyclerview_ada_archivio(this, lista_da_mostrare, lista));
        }

        

    }
}
