/*
 * Shows an analysis screen where the user picks a wheel name in either of two spinners and presses
 * a button to see per-draw figures and six range totals for that wheel. OnCreate wires the views,
 * fills one list of eleven names and binds it to both spinners through a single adapter; the
 * ItemSelected handlers copy the chosen name into text_100 or text_200. Each button handler checks
 * the app type, loads archive data through Class_statistiche, builds per-wheel results and uses
 * the stored name to pick which wheel's list to print. The Up button and the back key both start
 * Activity_principale.
 */
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content.PM;
using System;
using Android.Content;
using sistemi_free.componenti;
using sistemi_free.principale;
using static Android.Widget.AdapterView;

namespace sistemi_free.statistiche
{
    /// <summary>
    /// ConfigurationChanges stops Android from recreating the activity on rotation, screen size or
    /// keyboard changes. The chosen names in text_100 and text_200 and the text already shown in
    /// the result views therefore survive those changes without any saved state.
    /// </summary>
    [Activity(Label = "Analisi", Theme = "@style/Theme.DesignDemo", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
    public class Activity_analisi : AppCompatActivity
    {
        /// <summary>
        /// The _100 spinner, text field and button belong together and drive Ana1_Click; the _200
        /// set drives Ana5_Click. Keep the pairs matched when rewiring handlers.
        /// </summary>
        private Spinner spinner_100;
        private Spinner spinner_200;
        /// <summary>
        /// Each holds the testo of the last item selected in its spinner. Both stay null until the
        /// spinner reports a selection, and they are read only when a button is pressed.
        /// </summary>
        private string text_100;
        private string text_200;
        /// <summary>
        /// comp receives one alti/bassi pair per draw. num1 to num50 receive the six range totals
        /// in the order val1 to val6, so num1 shows the 1 to 15 total and num50 the 76 to 90 total.
        /// </summary>
        private TextView comp, num1;
        private TextView num10;
        private TextView num20;
        private TextView num30;
        private TextView num40;
        private TextView num50;
        /// <summary>
        /// Backs both spinners and is indexed by the selected position, so its order must match
        /// what the adapter displays. Its testo values are also the case labels in both button
        /// handlers.
        /// </summary>
        private List<lista_semplice> lista_ruota = new List<lista_semplice>();
       

        /// <summary>
        /// SetContentView has to come before every FindViewById, and every view the handlers write
        /// to is fetched here before the handlers are attached. All wiring happens once per
        /// activity instance.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Android requires the base OnCreate to run before the rest of an activity's setup.
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.activity_analisi);
            // The toolbar becomes the action bar, so the Up arrow enabled below appears. Pressing
            // it reaches OnOptionsItemSelected with Android.Resource.Id.Home.
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.Toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            CollapsingToolbarLayout collapsingToolbarLayout = FindViewById<CollapsingToolbarLayout>(Resource.Id.collapsingToolbarLayout);
            Button bottone100 = FindViewById<Button>(Resource.Id.bottone100);
            Button bottone200 = FindViewById<Button>(Resource.Id.bottone200);
            comp = FindViewById<TextView>(Resource.Id.comp);
            num1 = FindViewById<TextView>(Resource.Id.num1);
            num10 = FindViewById<TextView>(Resource.Id.num10);
            num20 = FindViewById<TextView>(Resource.Id.num20);
            num30 = FindViewById<TextView>(Resource.Id.num30);
            num40 = FindViewById<TextView>(Resource.Id.num40);
            num50 = FindViewById<TextView>(Resource.Id.num50);
            // bottone100 runs Ana1_Click and bottone200 runs Ana5_Click. The handler names do not
            // follow the button numbers.
            bottone100.Click += Ana1_Click;
            bottone200.Click += Ana5_Click;
            spinner_100 = FindViewById<Spinner>(Resource.Id.spinner_100);
            spinner_200 = FindViewById<Spinner>(Resource.Id.spinner_200);
            // Replaces the list created at the field declaration, so the adapter and both
            // ItemSelected handlers share this instance.
            lista_ruota = new List<lista_semplice>();
            // The spelling here must match the case labels exactly, because a C# switch on a
            // string is case-sensitive. Renaming "Milano" to "milano", for example, would make
            // both buttons skip that wheel without any error.
            lista_ruota.Add(new lista_semplice() { testo = "Bari" });
            lista_ruota.Add(new lista_semplice() { testo = "Cagliari" });
            lista_ruota.Add(new lista_semplice() { testo = "Firenze" });
            lista_ruota.Add(new lista_semplice() { testo = "Genova" });
            lista_ruota.Add(new lista_semplice() { testo = "Milano" });
            lista_ruota.Add(new lista_semplice() { testo = "Napoli" });
            lista_ruota.Add(new lista_semplice() { testo = "Palermo" });
            lista_ruota.Add(new lista_semplice() { testo = "Roma" });
            lista_ruota.Add(new lista_semplice() { testo = "Torino" });
            lista_ruota.Add(new lista_semplice() { testo = "Venezia" });
            lista_ruota.Add(new lista_semplice() { testo = "Nazionale" });
            // One adapter instance serves both spinners, so they show the same eleven entries in
            // the same order and read the same list.
            Class_custom_listview adapter = new Class_custom_listview(this, lista_ruota);
            spinner_100.Adapter = adapter;
            spinner_200.Adapter = adapter;
            // The handlers only store the selected name. No analysis runs until a button is
            // pressed.
            spinner_100.ItemSelected += Spinner_100_ItemSelected;
            spinner_200.ItemSelected += Spinner_200_ItemSelected;
            



        }
        /// <summary>
        /// Maps the position reported by spinner_200 back to lista_ruota. Position 2, for example,
        /// gives "Firenze".
        /// </summary>
        private void Spinner_200_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            text_200 = lista_ruota[e.Position].testo;
        }
        /// <summary>
        /// Same mapping for spinner_100, stored in text_100 for Ana1_Click.
        /// </summary>
        private void Spinner_100_ItemSelected(object sender, ItemSelectedEventArgs e)
        {
            text_100 = lista_ruota[e.Position].testo;
        }
        /// <summary>
        /// The base call keeps the default back behaviour, which finishes this activity.
        /// StartActivity then opens Activity_principale explicitly, so the back key leads to that
        /// screen and not to whatever came before.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            
            StartActivity(typeof(Activity_principale));
        }
        //questa è la funzione del bottone 200
        private void Ana5_Click(object sender, EventArgs e)
        {
            // Contains is an ordinal, case-sensitive substring test. If tipo_app lacks "pro", a
            // toast is shown and nothing is loaded or cleared, so the results of an earlier press
            // stay on screen.
            if (!Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(this, "Per usare questa opzione devi passare alla versione pro", ToastLength.Long).Show();
                // Returning here skips the archive read entirely.
                return;
            }
            
                // A new Class_statistiche is created and the archive is read again on every press;
                // nothing is cached between clicks. This handler passes 5 to
                // carica_estrazioni_archivio while Ana1_Click passes 1. That argument is the only
                // difference in how the two buttons load their data.
                Class_statistiche sta = new Class_statistiche();
                List<Class_lista_archivio> lettura_archiviolista;
                // The list read here is used only as the input to carica_analizza_da_archivio.
                lettura_archiviolista= sta.carica_estrazioni_archivio(5);
                                                                                      
                // ruote_analisi holds one list per wheel, and each entry carries alti, bassi and the
                // counters d1 to d6. Only the list for the chosen wheel is read below.
                ruote_analizza_estrazione ruote_analisi = sta.carica_analizza_da_archivio(lettura_archiviolista);
            
            // comp is cleared before the switch, so the per-draw pairs start over on each press.
            // When no case matches, num1 to num50 keep the totals from the previous press.
            comp.Text = "";




            // The totals start at zero on every click, so results never build up across presses.
            // val1 to val6 add up d1 to d6 over all draws in the chosen list.
            int val1 = 0;
            int val2 = 0;
            int val3 = 0;
            int val4 = 0;
            int val5 = 0;
            int val6 = 0;
           
            // The wheel name is read at click time, so changing the spinner has no effect until
            // the button is pressed again.
            // A C# switch on a null string matches no case and throws nothing. Pressing before any
            // selection therefore only clears comp.
            switch (text_200)
            {
                //inizio bari
                case "Bari":
                    // Each draw appends "alti/bassi " to comp, with a trailing space. For two
                    // draws with alti 3, bassi 2 and alti 1, bassi 4, comp ends as "3/2 1/4 ". An
                    // empty list leaves comp empty and all six totals at zero.
                    for (int t = 0; t < ruote_analisi.bari.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.bari[t].alti + "/" + ruote_analisi.bari[t].bassi + " ";
                        val1 = val1 + ruote_analisi.bari[t].d1;
                        val2 = val2 + ruote_analisi.bari[t].d2;
                        val3 = val3 + ruote_analisi.bari[t].d3;
                        val4 = val4 + ruote_analisi.bari[t].d4;
                        val5 = val5 + ruote_analisi.bari[t].d5;
                        val6 = val6 + ruote_analisi.bari[t].d6;
                    }
                    // The label is joined to the total with no space, so a val1 of 7 prints
                    // "Numeri da 1 a 15:7". Each view gets the sum of one dN counter over every
                    // draw of this wheel.
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    // break ends the case. There is no default branch, so a name outside the
                    // eleven labels reaches no loop at all.
                    break;
                //fine bari
                //inizio Cagliari
                case "Cagliari":
                    // Every wheel case repeats the Bari pattern on its own list from ruote_analisi. A change
                    // to the output format must be made in all eleven cases of both handlers.
                    for (int t = 0; t < ruote_analisi.cagliari.Count; t++)
                    {
                        // Both the loop bound and the indexed entries come from the cagliari list,
                        // so t stays within range.
                        comp.Text = comp.Text + ruote_analisi.cagliari[t].alti + "/" + ruote_analisi.cagliari[t].bassi + " ";
                        val1 = val1 + ruote_analisi.cagliari[t].d1;
                        val2 = val2 + ruote_analisi.cagliari[t].d2;
                        val3 = val3 + ruote_analisi.cagliari[t].d3;
                        val4 = val4 + ruote_analisi.cagliari[t].d4;
                        val5 = val5 + ruote_analisi.cagliari[t].d5;
                        val6 = val6 + ruote_analisi.cagliari[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine Cagliari
                //inizio Firenze
                case "Firenze":
                    for (int t = 0; t < ruote_analisi.firenze.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.firenze[t].alti + "/" + ruote_analisi.firenze[t].bassi + " ";
                        val1 = val1 + ruote_analisi.firenze[t].d1;
                        val2 = val2 + ruote_analisi.firenze[t].d2;
                        val3 = val3 + ruote_analisi.firenze[t].d3;
                        val4 = val4 + ruote_analisi.firenze[t].d4;
                        val5 = val5 + ruote_analisi.firenze[t].d5;
                        val6 = val6 + ruote_analisi.firenze[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine Firenze
                //inizio genova
                case "Genova":
                    // Genova follows the same pattern. Its label must stay identical to the fourth
                    // testo added in OnCreate.
                    for (int t = 0; t < ruote_analisi.genova.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.genova[t].alti + "/" + ruote_analisi.genova[t].bassi + " ";
                        val1 = val1 + ruote_analisi.genova[t].d1;
                        val2 = val2 + ruote_analisi.genova[t].d2;
                        val3 = val3 + ruote_analisi.genova[t].d3;
                        val4 = val4 + ruote_analisi.genova[t].d4;
                        val5 = val5 + ruote_analisi.genova[t].d5;
                        val6 = val6 + ruote_analisi.genova[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine genova
                //inizio Milano
                case "Milano":
                    for (int t = 0; t < ruote_analisi.milano.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.milano[t].alti + "/" + ruote_analisi.milano[t].bassi + " ";
                        val1 = val1 + ruote_analisi.milano[t].d1;
                        val2 = val2 + ruote_analisi.milano[t].d2;
                        val3 = val3 + ruote_analisi.milano[t].d3;
                        val4 = val4 + ruote_analisi.milano[t].d4;
                        val5 = val5 + ruote_analisi.milano[t].d5;
                        val6 = val6 + ruote_analisi.milano[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine milano
                //inizio Napoli
                case "Napoli":
                    for (int t = 0; t < ruote_analisi.napoli.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.napoli[t].alti + "/" + ruote_analisi.napoli[t].bassi + " ";
                        val1 = val1 + ruote_analisi.napoli[t].d1;
                        val2 = val2 + ruote_analisi.napoli[t].d2;
                        val3 = val3 + ruote_analisi.napoli[t].d3;
                        val4 = val4 + ruote_analisi.napoli[t].d4;
                        val5 = val5 + ruote_analisi.napoli[t].d5;
                        val6 = val6 + ruote_analisi.napoli[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine Napoli
                //inizio Palermo
                case "Palermo":
                    for (int t = 0; t < ruote_analisi.palermo.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.palermo[t].alti + "/" + ruote_analisi.palermo[t].bassi + " ";
                        val1 = val1 + ruote_analisi.palermo[t].d1;
                        val2 = val2 + ruote_analisi.palermo[t].d2;
                        val3 = val3 + ruote_analisi.palermo[t].d3;
                        val4 = val4 + ruote_analisi.palermo[t].d4;
                        val5 = val5 + ruote_analisi.palermo[t].d5;
                        val6 = val6 + ruote_analisi.palermo[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine palermo
                //inizio roma
                case "Roma":
                    for (int t = 0; t < ruote_analisi.roma.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.roma[t].alti + "/" + ruote_analisi.roma[t].bassi + " ";
                        val1 = val1 + ruote_analisi.roma[t].d1;
                        val2 = val2 + ruote_analisi.roma[t].d2;
                        val3 = val3 + ruote_analisi.roma[t].d3;
                        val4 = val4 + ruote_analisi.roma[t].d4;
                        val5 = val5 + ruote_analisi.roma[t].d5;
                        val6 = val6 + ruote_analisi.roma[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine roma
                //inizio torino
                case "Torino":
                    for (int t = 0; t < ruote_analisi.torino.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.torino[t].alti + "/" + ruote_analisi.torino[t].bassi + " ";
                        val1 = val1 + ruote_analisi.torino[t].d1;
                        val2 = val2 + ruote_analisi.torino[t].d2;
                        val3 = val3 + ruote_analisi.torino[t].d3;
                        val4 = val4 + ruote_analisi.torino[t].d4;
                        val5 = val5 + ruote_analisi.torino[t].d5;
                        val6 = val6 + ruote_analisi.torino[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine torino
                //inizio venezia
                case "Venezia":
                    for (int t = 0; t < ruote_analisi.venezia.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.venezia[t].alti + "/" + ruote_analisi.venezia[t].bassi + " ";
                        val1 = val1 + ruote_analisi.venezia[t].d1;
                        val2 = val2 + ruote_analisi.venezia[t].d2;
                        val3 = val3 + ruote_analisi.venezia[t].d3;
                        val4 = val4 + ruote_analisi.venezia[t].d4;
                        val5 = val5 + ruote_analisi.venezia[t].d5;
                        val6 = val6 + ruote_analisi.venezia[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine venezia
                //inizio nazionale
                case "Nazionale":
                    // Nazionale is read from ruote_analisi.nazionale in the same way as the city
                    // wheels. Its label must match the last testo in lista_ruota.
                    for (int t = 0; t < ruote_analisi.nazionale.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.nazionale[t].alti + "/" + ruote_analisi.nazionale[t].bassi + " ";
                        val1 = val1 + ruote_analisi.nazionale[t].d1;
                        val2 = val2 + ruote_analisi.nazionale[t].d2;
                        val3 = val3 + ruote_analisi.nazionale[t].d3;
                        val4 = val4 + ruote_analisi.nazionale[t].d4;
                        val5 = val5 + ruote_analisi.nazionale[t].d5;
                        val6 = val6 + ruote_analisi.nazionale[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    // This is the last case. Any other value of text_200, including null, leaves
                    // the switch with only comp cleared.
                    break;
                    //fine nazionale

            }

        }
        //Questa è la funzione per il bottone 100
        private void Ana1_Click(object sender, EventArgs e)
        {
            // Same pro check as in Ana5_Click. A non-pro app returns before any archive read or
            // screen update.
            if (!Class_settaggi.tipo_app.Contains("pro"))
            {
                Toast.MakeText(this, "Per usare questa opzione devi passare alla versione pro", ToastLength.Long).Show();
                return;
            }

                // Builds a fresh statistics object on each press, as in Ana5_Click, so repeated
                // presses reread the archive.
                Class_statistiche sta = new Class_statistiche();
                List<Class_lista_archivio> lettura_archiviolista;
                // Loads with argument 1 instead of 5. The per-wheel results are built from
                // whatever this call returns, in the same way as in the other handler.
                lettura_archiviolista= sta.carica_estrazioni_archivio(1);
                ruote_analizza_estrazione ruote_analisi = sta.carica_analizza_da_archivio(lettura_archiviolista);
 
            // Clearing comp before the switch gives the same behaviour as in Ana5_Click: a null or
            // unmatched selection leaves num1 to num50 unchanged.
            comp.Text = "";




            // Fresh totals on each press. val1 to val6 follow d1 to d6.
            int val1 = 0;
            int val2 = 0;
            int val3 = 0;
            int val4 = 0;
            int val5 = 0;
            int val6 = 0;
            
            // Reads the spinner_100 choice, not spinner_200. The two buttons can analyse different
            // wheels.
            // A null text_100 matches no case and throws no exception.
            switch (text_100)
            {
                //inizio bari
                case "Bari":
                    // Worked trace: with three Bari draws whose d2 values are 1, 0 and 2, val2
                    // ends at 3 and num10 shows "Numeri da 16 a 30:3".
                    for (int t = 0; t < ruote_analisi.bari.Count; t++)
                    {
                        // comp.Text is rebuilt by concatenation for each draw, so the pairs appear
                        // in the order of the wheel's list, one pair per entry.
                        comp.Text = comp.Text + ruote_analisi.bari[t].alti + "/" + ruote_analisi.bari[t].bassi + " ";
                        val1 = val1 + ruote_analisi.bari[t].d1;
                        val2 = val2 + ruote_analisi.bari[t].d2;
                        val3 = val3 + ruote_analisi.bari[t].d3;
                        val4 = val4 + ruote_analisi.bari[t].d4;
                        val5 = val5 + ruote_analisi.bari[t].d5;
                        val6 = val6 + ruote_analisi.bari[t].d6;
                    }
                    // The totals are written once, after the loop. The six views show only
                    // finished sums, never partial ones.
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine bari
                //inizio Cagliari
                case "Cagliari":
                    // The Cagliari case repeats the Bari logic on ruote_analisi.cagliari, reading
                    // its loop bound and its entries from the same list.
                    for (int t = 0; t < ruote_analisi.cagliari.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.cagliari[t].alti + "/" + ruote_analisi.cagliari[t].bassi + " ";
                        val1 = val1 + ruote_analisi.cagliari[t].d1;
                        val2 = val2 + ruote_analisi.cagliari[t].d2;
                        val3 = val3 + ruote_analisi.cagliari[t].d3;
                        val4 = val4 + ruote_analisi.cagliari[t].d4;
                        val5 = val5 + ruote_analisi.cagliari[t].d5;
                        val6 = val6 + ruote_analisi.cagliari[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine Cagliari
                //inizio Firenze
                case "Firenze":
                    for (int t = 0; t < ruote_analisi.firenze.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.firenze[t].alti + "/" + ruote_analisi.firenze[t].bassi + " ";
                        val1 = val1 + ruote_analisi.firenze[t].d1;
                        val2 = val2 + ruote_analisi.firenze[t].d2;
                        val3 = val3 + ruote_analisi.firenze[t].d3;
                        val4 = val4 + ruote_analisi.firenze[t].d4;
                        val5 = val5 + ruote_analisi.firenze[t].d5;
                        val6 = val6 + ruote_analisi.firenze[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine Firenze
                //inizio genova
                case "Genova":
                    for (int t = 0; t < ruote_analisi.genova.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.genova[t].alti + "/" + ruote_analisi.genova[t].bassi + " ";
                        val1 = val1 + ruote_analisi.genova[t].d1;
                        val2 = val2 + ruote_analisi.genova[t].d2;
                        val3 = val3 + ruote_analisi.genova[t].d3;
                        val4 = val4 + ruote_analisi.genova[t].d4;
                        val5 = val5 + ruote_analisi.genova[t].d5;
                        val6 = val6 + ruote_analisi.genova[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine genova
                //inizio Milano
                case "Milano":
                    for (int t = 0; t < ruote_analisi.milano.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.milano[t].alti + "/" + ruote_analisi.milano[t].bassi + " ";
                        val1 = val1 + ruote_analisi.milano[t].d1;
                        val2 = val2 + ruote_analisi.milano[t].d2;
                        val3 = val3 + ruote_analisi.milano[t].d3;
                        val4 = val4 + ruote_analisi.milano[t].d4;
                        val5 = val5 + ruote_analisi.milano[t].d5;
                        val6 = val6 + ruote_analisi.milano[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine milano
                //inizio Napoli
                case "Napoli":
                    for (int t = 0; t < ruote_analisi.napoli.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.napoli[t].alti + "/" + ruote_analisi.napoli[t].bassi + " ";
                        val1 = val1 + ruote_analisi.napoli[t].d1;
                        val2 = val2 + ruote_analisi.napoli[t].d2;
                        val3 = val3 + ruote_analisi.napoli[t].d3;
                        val4 = val4 + ruote_analisi.napoli[t].d4;
                        val5 = val5 + ruote_analisi.napoli[t].d5;
                        val6 = val6 + ruote_analisi.napoli[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine Napoli
                //inizio Palermo
                case "Palermo":
                    for (int t = 0; t < ruote_analisi.palermo.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.palermo[t].alti + "/" + ruote_analisi.palermo[t].bassi + " ";
                        val1 = val1 + ruote_analisi.palermo[t].d1;
                        val2 = val2 + ruote_analisi.palermo[t].d2;
                        val3 = val3 + ruote_analisi.palermo[t].d3;
                        val4 = val4 + ruote_analisi.palermo[t].d4;
                        val5 = val5 + ruote_analisi.palermo[t].d5;
                        val6 = val6 + ruote_analisi.palermo[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine palermo
                //inizio roma
                case "Roma":
                    for (int t = 0; t < ruote_analisi.roma.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.roma[t].alti + "/" + ruote_analisi.roma[t].bassi + " ";
                        val1 = val1 + ruote_analisi.roma[t].d1;
                        val2 = val2 + ruote_analisi.roma[t].d2;
                        val3 = val3 + ruote_analisi.roma[t].d3;
                        val4 = val4 + ruote_analisi.roma[t].d4;
                        val5 = val5 + ruote_analisi.roma[t].d5;
                        val6 = val6 + ruote_analisi.roma[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine roma
                //inizio torino
                case "Torino":
                    for (int t = 0; t < ruote_analisi.torino.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.torino[t].alti + "/" + ruote_analisi.torino[t].bassi + " ";
                        val1 = val1 + ruote_analisi.torino[t].d1;
                        val2 = val2 + ruote_analisi.torino[t].d2;
                        val3 = val3 + ruote_analisi.torino[t].d3;
                        val4 = val4 + ruote_analisi.torino[t].d4;
                        val5 = val5 + ruote_analisi.torino[t].d5;
                        val6 = val6 + ruote_analisi.torino[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine torino
                //inizio venezia
                case "Venezia":
                    for (int t = 0; t < ruote_analisi.venezia.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.venezia[t].alti + "/" + ruote_analisi.venezia[t].bassi + " ";
                        val1 = val1 + ruote_analisi.venezia[t].d1;
                        val2 = val2 + ruote_analisi.venezia[t].d2;
                        val3 = val3 + ruote_analisi.venezia[t].d3;
                        val4 = val4 + ruote_analisi.venezia[t].d4;
                        val5 = val5 + ruote_analisi.venezia[t].d5;
                        val6 = val6 + ruote_analisi.venezia[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                //fine venezia
                //inizio nazionale
                case "Nazionale":
                    // Nazionale is the last case here too. A text_100 outside the eleven labels
                    // produces no output beyond the cleared comp.
                    for (int t = 0; t < ruote_analisi.nazionale.Count; t++)
                    {
                        comp.Text = comp.Text + ruote_analisi.nazionale[t].alti + "/" + ruote_analisi.nazionale[t].bassi + " ";
                        val1 = val1 + ruote_analisi.nazionale[t].d1;
                        val2 = val2 + ruote_analisi.nazionale[t].d2;
                        val3 = val3 + ruote_analisi.nazionale[t].d3;
                        val4 = val4 + ruote_analisi.nazionale[t].d4;
                        val5 = val5 + ruote_analisi.nazionale[t].d5;
                        val6 = val6 + ruote_analisi.nazionale[t].d6;
                    }
                    num1.Text = "Numeri da 1 a 15:" + val1;
                    num10.Text = "Numeri da 16 a 30:" + val2;
                    num20.Text = "Numeri da 31 a 45:" + val3;
                    num30.Text = "Numeri da 46 a 60:" + val4;
                    num40.Text = "Numeri da 61 a 75:" + val5;
                    num50.Text = "Numeri da 76 a 90:" + val6;
                    break;
                    //fine nazionale

            }

        }
        /// <summary>
        /// Home is the id the Up arrow sends once SetDisplayHomeAsUpEnabled is on. This branch
        /// starts Activity_principale, finishes this activity and returns true to mark the item as
        /// handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                StartActivity(typeof(Activity_principale));
                // Finish after StartActivity removes this screen from the back stack, so pressing
                // Back from Activity_principale does not return here.
                Finish();
                return true;
            }
            // Every other item, including any added by menu_analisi_principale, goes to the base
            // implementation without handling here.
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Inflates menu_analisi_principale into the action bar menu.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_analisi_principale, menu);

            // Returning true tells Android to display the inflated menu.
            return true;
        }
    }
}
