/*
 * Builds a dialog that edits the generator settings held in the shared
 * MainActivity.opzioni_compilatore object. The settings are a stake and a favourites count set by
 * sliders, three five-step risk sliders, one switch per size from 10 down to 2 with prize
 * checkboxes for each size, and three fixed numbers, each with an include switch and a spinner
 * over the numbers of MainActivity.SISTEMA_GLOBALE. OnCreateView first attaches every handler and
 * only then pushes the saved values into the widgets, so loading goes through the same handlers
 * that user input does. Each handler writes its widget's state straight into the options object at
 * once. There is no separate save or cancel step: the options object is the dialog's state.
 */
using System;
using System.Collections.Generic;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Content.Res;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Widget;
using Newtonsoft.Json;
using Android.Gms.Ads;
using Android.Support.V7.Widget;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System.Xml.Serialization;

using sistemi_free.opz_3gen;

namespace sistemi_free.opz_3gen
{
    /// <summary>
    /// The fields keep only the labels and spinners that are needed after OnCreateView returns.
    /// Every setting itself is read from and written to MainActivity.opzioni_compilatore, never
    /// stored in this class.
    /// </summary>
    public class Fragment_op3_tipo_ele : Android.App.DialogFragment
    {

        /// <summary>
        /// Labels next to the sliders. The ProgressChanged handlers rewrite them, so they must be
        /// fields rather than locals of OnCreateView.
        /// </summary>
        TextView rischio_50;
        TextView rischio_25_1;
        TextView rischio_25_2;
        TextView inserisci_preferiti;
        TextView inserisci_giocata;

        /// <summary>
        /// Spinners for the three fixed numbers, filled with adapters and given their saved
        /// selection in OnCreateView.
        /// </summary>
        Android.Widget.Spinner spinner_fisso1;
        Android.Widget.Spinner spinner_fisso2;
        Android.Widget.Spinner spinner_fisso3;
        /// <summary>
        /// Each list holds the system numbers as strings, in the same order as the items handed to
        /// its spinner's adapter. A spinner position is therefore also an index into the matching
        /// list, both in the ItemSelected handlers and in the ritorna_posizione lookups. The lists
        /// stay empty until OnCreateView fills them.
        /// </summary>
        List<string> lista_numeri_fissi1 = new List<string>();
        List<string> lista_numeri_fissi2 = new List<string>();
        List<string> lista_numeri_fissi3 = new List<string>();

        /// <summary>
        /// Adds nothing to the base lifecycle; all widget setup happens in OnCreateView, where the
        /// view exists.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Inflates the layout, finds each widget and attaches its handler, builds the spinner
        /// data, and then restores the saved options into the widgets. Handlers must be attached
        /// before the restore. Each programmatic change then runs its handler, which fills the
        /// label and writes the same value back into the options.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment returns the view and the framework adds
            // it to the dialog itself.
            View view = inflater.Inflate(Resource.Layout.opzione3gen, container, false);

            #region SeekBar


            // Each slider stays local because its handler gets it back through the sender
            // argument; only its label is kept in a field.
            rischio_50 = view.FindViewById<TextView>(Resource.Id.text_seekbar_rischio_50);
            SeekBar sk_rischio_50 = view.FindViewById<SeekBar>(Resource.Id.seekBar_50);
            sk_rischio_50.ProgressChanged += Sk_rischio_50_ProgressChanged;


            rischio_25_1 = view.FindViewById<TextView>(Resource.Id.text_seekbar_rischio_25_1);
            SeekBar sk_rischio_25_1 = view.FindViewById<SeekBar>(Resource.Id.seekBar_25_1);
            sk_rischio_25_1.ProgressChanged += Sk_rischio_25_1_ProgressChanged;


            rischio_25_2 = view.FindViewById<TextView>(Resource.Id.text_seekbar_rischio_25_2);
            SeekBar sk_rischio_25_2 = view.FindViewById<SeekBar>(Resource.Id.seekBar_25_2);
            sk_rischio_25_2.ProgressChanged += Sk_rischio_25_2_ProgressChanged;


            inserisci_preferiti = view.FindViewById<TextView>(Resource.Id.text_op_3_gen_seekbar_selezione_preferiti);
            SeekBar sk_inserisci_preferiti = view.FindViewById<SeekBar>(Resource.Id.seekBar_selezione_preferiti);
            sk_inserisci_preferiti.ProgressChanged += Sk_inserisci_preferiti_ProgressChanged;






            // One switch per size, from 10 down to 2. Their handlers write preferisci_N fields for
            // sizes 6 to 10 and inserisci_N fields for sizes 2 to 5.
            Switch preferisci_10 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_10);
            preferisci_10.CheckedChange += Preferisci_10_CheckedChange;

            Switch preferisci_9 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_9);
            preferisci_9.CheckedChange += Preferisci_9_CheckedChange;

            Switch preferisci_8 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_8);
            preferisci_8.CheckedChange += Preferisci_8_CheckedChange;

            Switch preferisci_7 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_7);
            preferisci_7.CheckedChange += Preferisci_7_CheckedChange;

            Switch preferisci_6 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_6);
            preferisci_6.CheckedChange += Preferisci_6_CheckedChange;

            Switch preferisci_5 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_5);
            preferisci_5.CheckedChange += Preferisci_5_CheckedChange;

            Switch preferisci_4 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_4);
            preferisci_4.CheckedChange += Preferisci_4_CheckedChange;

            Switch preferisci_3 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_3);
            preferisci_3.CheckedChange += Preferisci_3_CheckedChange;

            Switch preferisci_2 = view.FindViewById<Switch>(Resource.Id.switchpreferisci_2);
            preferisci_2.CheckedChange += Preferisci_2_CheckedChange;




            // Prize checkboxes, one per size and prize. The prize rows shrink with the size:
            // estratto and ambo exist for sizes 2 to 10, terno for 3 to 10, quaterna for 4 to 10
            // and cinquina for 5 to 10. As with the switches, sizes 2 to 5 map to inserisci_
            // fields.
            CheckBox preferisci_10_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_10_estratto);
            preferisci_10_estratto.CheckedChange += Preferisci_10_estratto_CheckedChange;

            CheckBox preferisci_9_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_9_estratto);
            preferisci_9_estratto.CheckedChange += Preferisci_9_estratto_CheckedChange;

            CheckBox preferisci_8_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_8_estratto);
            preferisci_8_estratto.CheckedChange += Preferisci_8_estratto_CheckedChange;

            CheckBox preferisci_7_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_7_estratto);
            preferisci_7_estratto.CheckedChange += Preferisci_7_estratto_CheckedChange;

            CheckBox preferisci_6_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_6_estratto);
            preferisci_6_estratto.CheckedChange += Preferisci_6_estratto_CheckedChange;

            CheckBox preferisci_5_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_5_estratto);
            preferisci_5_estratto.CheckedChange += Preferisci_5_estratto_CheckedChange;

            CheckBox preferisci_4_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_4_estratto);
            preferisci_4_estratto.CheckedChange += Preferisci_4_estratto_CheckedChange;

            CheckBox preferisci_3_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_3_estratto);
            preferisci_3_estratto.CheckedChange += Preferisci_3_estratto_CheckedChange;

            CheckBox preferisci_2_estratto = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_2_estratto);
            preferisci_2_estratto.CheckedChange += Preferisci_2_estratto_CheckedChange;





            // Ambo row, sizes 10 down to 2.
            CheckBox preferisci_10_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_10_ambo);
            preferisci_10_ambo.CheckedChange += Preferisci_10_ambo_CheckedChange;

            CheckBox preferisci_9_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_9_ambo);
            preferisci_9_ambo.CheckedChange += Preferisci_9_ambo_CheckedChange;

            CheckBox preferisci_8_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_8_ambo);
            preferisci_8_ambo.CheckedChange += Preferisci_8_ambo_CheckedChange;

            CheckBox preferisci_7_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_7_ambo);
            preferisci_7_ambo.CheckedChange += Preferisci_7_ambo_CheckedChange;

            CheckBox preferisci_6_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_6_ambo);
            preferisci_6_ambo.CheckedChange += Preferisci_6_ambo_CheckedChange;

            CheckBox preferisci_5_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_5_ambo);
            preferisci_5_ambo.CheckedChange += Preferisci_5_ambo_CheckedChange;

            CheckBox preferisci_4_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_4_ambo);
            preferisci_4_ambo.CheckedChange += Preferisci_4_ambo_CheckedChange;

            CheckBox preferisci_3_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_3_ambo);
            preferisci_3_ambo.CheckedChange += Preferisci_3_ambo_CheckedChange;

            CheckBox preferisci_2_ambo = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_2_ambo);
            preferisci_2_ambo.CheckedChange += Preferisci_2_ambo_CheckedChange;






            // Terno row, sizes 10 down to 3; no size-2 box exists for this prize.
            CheckBox preferisci_10_terno = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_10_terno);
            preferisci_10_terno.CheckedChange += Preferisci_10_terno_CheckedChange;

            CheckBox preferisci_9_terno = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_9_terno);
            preferisci_9_terno.CheckedChange += Preferisci_9_terno_CheckedChange;

            CheckBox preferisci_8_terno = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_8_terno);
            preferisci_8_terno.CheckedChange += Preferisci_8_terno_CheckedChange;

            CheckBox preferisci_7_terno = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_7_terno);
            preferisci_7_terno.CheckedChange += Preferisci_7_terno_CheckedChange;

            CheckBox preferisci_6_terno = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_6_terno);
            preferisci_6_terno.CheckedChange += Preferisci_6_terno_CheckedChange;

            CheckBox preferisci_5_terno = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_5_terno);
            preferisci_5_terno.CheckedChange += Preferisci_5_terno_CheckedChange;

            CheckBox preferisci_4_terno = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_4_terno);
            preferisci_4_terno.CheckedChange += Preferisci_4_terno_CheckedChange;

            CheckBox preferisci_3_terno = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_3_terno);
            preferisci_3_terno.CheckedChange += Preferisci_3_terno_CheckedChange;







            // Quaterna row, sizes 10 down to 4.
            CheckBox preferisci_10_quaterna = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_10_quaterna);
            preferisci_10_quaterna.CheckedChange += Preferisci_10_quaterna_CheckedChange;

            CheckBox preferisci_9_quaterna = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_9_quaterna);
            preferisci_9_quaterna.CheckedChange += Preferisci_9_quaterna_CheckedChange;

            CheckBox preferisci_8_quaterna = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_8_quaterna);
            preferisci_8_quaterna.CheckedChange += Preferisci_8_quaterna_CheckedChange;

            CheckBox preferisci_7_quaterna = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_7_quaterna);
            preferisci_7_quaterna.CheckedChange += Preferisci_7_quaterna_CheckedChange;

            CheckBox preferisci_6_quaterna = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_6_quaterna);
            preferisci_6_quaterna.CheckedChange += Preferisci_6_quaterna_CheckedChange;

            CheckBox preferisci_5_quaterna = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_5_quaterna);
            preferisci_5_quaterna.CheckedChange += Preferisci_5_quaterna_CheckedChange;

            CheckBox preferisci_4_quaterna = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_4_quaterna);
            preferisci_4_quaterna.CheckedChange += Preferisci_4_quaterna_CheckedChange;





            // Cinquina row, sizes 10 down to 5.
            CheckBox preferisci_10_cinquina = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_10_cinquina);
            preferisci_10_cinquina.CheckedChange += Preferisci_10_cinquina_CheckedChange;

            CheckBox preferisci_9_cinquina = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_9_cinquina);
            preferisci_9_cinquina.CheckedChange += Preferisci_9_cinquina_CheckedChange;

            CheckBox preferisci_8_cinquina = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_8_cinquina);
            preferisci_8_cinquina.CheckedChange += Preferisci_8_cinquina_CheckedChange;

            CheckBox preferisci_7_cinquina = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_7_cinquina);
            preferisci_7_cinquina.CheckedChange += Preferisci_7_cinquina_CheckedChange;

            CheckBox preferisci_6_cinquina = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_6_cinquina);
            preferisci_6_cinquina.CheckedChange += Preferisci_6_cinquina_CheckedChange;

            CheckBox preferisci_5_cinquina = view.FindViewById<CheckBox>(Resource.Id.checkpreferisci_5_cinquina);
            preferisci_5_cinquina.CheckedChange += Preferisci_5_cinquina_CheckedChange;








            // Stake slider. Its handler copies the progress both to this label and to
            // opzioni_compilatore.giocata.
            inserisci_giocata = view.FindViewById<TextView>(Resource.Id.text_op_3_gen_seekbar_inserisci_giocata);
            SeekBar sk_inserisci_giocata = view.FindViewById<SeekBar>(Resource.Id.seekBar_inserisci_giocata);
            sk_inserisci_giocata.ProgressChanged += Sk_inserisci_giocata_ProgressChanged;
           





            // Each include switch is paired with one spinner, but the two are stored in separate
            // option fields. A chosen number therefore stays saved while its switch is off.
            Switch switch_fissi1 = view.FindViewById<Switch>(Resource.Id.checkincludi_fissi_1);
            switch_fissi1.CheckedChange += Fissi1_CheckedChange;

            Switch switch_fissi2 = view.FindViewById<Switch>(Resource.Id.checkincludi_fissi_2);
            switch_fissi2.CheckedChange += Fissi2_CheckedChange;

            Switch switch_fissi3 = view.FindViewById<Switch>(Resource.Id.checkincludi_fissi_3);
            switch_fissi3.CheckedChange += Fissi3_CheckedChange;

            // ItemSelected is attached before the adapter and the saved selection are set. Any
            // selection event raised by those steps goes through the handler and writes the number
            // into the options.
            spinner_fisso1 = view.FindViewById<Android.Widget.Spinner>(Resource.Id.spinnerfissi1);
            spinner_fisso1.ItemSelected += Spinner_fisso1_ItemSelected;

            spinner_fisso2 = view.FindViewById<Android.Widget.Spinner>(Resource.Id.spinnerfissi2);
            spinner_fisso2.ItemSelected += Spinner_fisso2_ItemSelected;

            spinner_fisso3 = view.FindViewById<Android.Widget.Spinner>(Resource.Id.spinnerfissi3);
            spinner_fisso3.ItemSelected += Spinner_fisso3_ItemSelected;

            // the fixed numbers are picked among the system's numbers
            List<componenti.lista_semplice> numeri_sistema = new List<componenti.lista_semplice>();
            // One list item per system number, kept in the order of SISTEMA_GLOBALE.numeri. With
            // no numbers, the spinners are empty and every position lookup returns -1.
            foreach (string numero in MainActivity.SISTEMA_GLOBALE.numeri)
            {
                numeri_sistema.Add(new componenti.lista_semplice() { testo = numero });
            }
            // Each of the three string lists gets the same numbers in the same order as
            // numeri_sistema. This keeps index i of each list in line with item i of its spinner.
            lista_numeri_fissi1.AddRange(MainActivity.SISTEMA_GLOBALE.numeri);
            lista_numeri_fissi2.AddRange(MainActivity.SISTEMA_GLOBALE.numeri);
            lista_numeri_fissi3.AddRange(MainActivity.SISTEMA_GLOBALE.numeri);
            // All three adapters are built over the same numeri_sistema instance, so the three
            // spinners offer identical choices.
            spinner_fisso1.Adapter = new componenti.Class_custom_listview(Activity, numeri_sistema);
            spinner_fisso2.Adapter = new componenti.Class_custom_listview(Activity, numeri_sistema);
            spinner_fisso3.Adapter = new componenti.Class_custom_listview(Activity, numeri_sistema);

         
       



            // SeekBar fires ProgressChanged only when the value actually changes. Stepping through
            // 0 and 1 makes sure at least one event fires, so the label is filled even if the
            // saved value equals the current progress. Each step also writes its value into the
            // options, so the saved values are read before the steps.
            int giocata = MainActivity.opzioni_compilatore.giocata;
            int preferiti = MainActivity.opzioni_compilatore.numeri_preferiti;
            sk_inserisci_giocata.Progress = 0;
            sk_inserisci_giocata.Progress = 1; //ho dovuto fare così perchè a seconda del progresso c'è un messaggio
            // SeekBar clamps the value into its own range, and the handler stores whatever
            // progress results. For example, with a saved stake of 0 on a slider already at 0:
            // setting 0 raises nothing, setting 1 raises an event, and setting 0 again raises one
            // more, leaving the label "0" and giocata 0.
            sk_inserisci_giocata.Progress = giocata;
               
            // Same step-through as for the stake, applied to the number of favourites.
            sk_inserisci_preferiti.Progress = 0;
            sk_inserisci_preferiti.Progress = 1; //ho dovuto fare così perchè a seconda del progresso c'è un messaggio
            // The favourites label and numeri_preferiti end up on the saved count, or on the
            // clamped value if the count is outside the slider's range.
            sk_inserisci_preferiti.Progress = preferiti;

            // Setting the progress to the level the slider already shows raises no event. A saved
            // level of basso maps to progress 0, which a fresh slider may already have, so these
            // preset texts keep the labels from staying blank. The option keeps its saved value,
            // since the handler does not run.
            rischio_25_1.Text = "Basso";
            rischio_25_2.Text = "Basso";
            rischio_50.Text = "Basso";

            // Reused for the three spinner lookups below; -1 means the saved number is not among
            // the spinner's items.
            int posizione;
           
            // Maps each risk level to progress 0 to 4, the inverse of the mapping in
            // Sk_rischio_25_1_ProgressChanged. A different progress runs the handler, which stores
            // the same level back. An enum value outside these five cases leaves the slider
            // untouched.
            switch (MainActivity.opzioni_compilatore.rischio_25_1) 
            {
                case opzione_3gen.tipo_rischio.basso:
                    sk_rischio_25_1.Progress = 0;
                    break;
                case opzione_3gen.tipo_rischio.medio_basso:
                    sk_rischio_25_1.Progress = 1;
                    break;
                case opzione_3gen.tipo_rischio.medio:
                    sk_rischio_25_1.Progress = 2;
                    break;
                case opzione_3gen.tipo_rischio.medio_alto:
                    sk_rischio_25_1.Progress = 3;
                    break;
                case opzione_3gen.tipo_rischio.alto:
                    sk_rischio_25_1.Progress = 4;
                    break;
            }

             // Same level-to-progress mapping for the second 25 slider, matching
             // Sk_rischio_25_2_ProgressChanged.
             switch (MainActivity.opzioni_compilatore.rischio_25_2) 
            {
                case opzione_3gen.tipo_rischio.basso:
                    sk_rischio_25_2.Progress = 0;
                    break;
                case opzione_3gen.tipo_rischio.medio_basso:
                    sk_rischio_25_2.Progress = 1;
                    break;
                case opzione_3gen.tipo_rischio.medio:
                    sk_rischio_25_2.Progress = 2;
                    break;
                case opzione_3gen.tipo_rischio.medio_alto:
                    sk_rischio_25_2.Progress = 3;
                    break;
                case opzione_3gen.tipo_rischio.alto:
                    sk_rischio_25_2.Progress = 4;
                    break;
            }

            // Same level-to-progress mapping for the 50 slider, matching
            // Sk_rischio_50_ProgressChanged.
            switch (MainActivity.opzioni_compilatore.rischio_50) 
            {
                case opzione_3gen.tipo_rischio.basso:
                    sk_rischio_50.Progress = 0;
                    break;
                case opzione_3gen.tipo_rischio.medio_basso:
                    sk_rischio_50.Progress = 1;
                    break;
                case opzione_3gen.tipo_rischio.medio:
                    sk_rischio_50.Progress = 2;
                    break;
                case opzione_3gen.tipo_rischio.medio_alto:
                    sk_rischio_50.Progress = 3;
                    break;
                case opzione_3gen.tipo_rischio.alto:
                    sk_rischio_50.Progress = 4;
                    break;
            }
           
            // Setting Checked raises CheckedChange only when the state actually changes. The
            // handler then writes the same boolean back, so loading leaves every option as saved.
            // Each row sets the size switch first and then that size's prize boxes.
            preferisci_10.Checked = MainActivity.opzioni_compilatore.preferisci_10;
            preferisci_10_estratto.Checked = MainActivity.opzioni_compilatore.preferisci_10_estratto;
            preferisci_10_ambo.Checked = MainActivity.opzioni_compilatore.preferisci_10_ambo;
            preferisci_10_terno.Checked = MainActivity.opzioni_compilatore.preferisci_10_terno;
            preferisci_10_quaterna.Checked = MainActivity.opzioni_compilatore.preferisci_10_quaterna;
            preferisci_10_cinquina.Checked = MainActivity.opzioni_compilatore.preferisci_10_cinquina;

            preferisci_9.Checked = MainActivity.opzioni_compilatore.preferisci_9;
            preferisci_9_estratto.Checked = MainActivity.opzioni_compilatore.preferisci_9_estratto;
            preferisci_9_ambo.Checked = MainActivity.opzioni_compilatore.preferisci_9_ambo;
            preferisci_9_terno.Checked = MainActivity.opzioni_compilatore.preferisci_9_terno;
            preferisci_9_quaterna.Checked = MainActivity.opzioni_compilatore.preferisci_9_quaterna;
            preferisci_9_cinquina.Checked = MainActivity.opzioni_compilatore.preferisci_9_cinquina;

            preferisci_8.Checked = MainActivity.opzioni_compilatore.preferisci_8;
            preferisci_8_estratto.Checked = MainActivity.opzioni_compilatore.preferisci_8_estratto;
            preferisci_8_ambo.Checked = MainActivity.opzioni_compilatore.preferisci_8_ambo;
            preferisci_8_terno.Checked = MainActivity.opzioni_compilatore.preferisci_8_terno;
            preferisci_8_quaterna.Checked = MainActivity.opzioni_compilatore.preferisci_8_quaterna;
            preferisci_8_cinquina.Checked = MainActivity.opzioni_compilatore.preferisci_8_cinquina;

            preferisci_7.Checked = MainActivity.opzioni_compilatore.preferisci_7;
            preferisci_7_estratto.Checked = MainActivity.opzioni_compilatore.preferisci_7_estratto;
            preferisci_7_ambo.Checked = MainActivity.opzioni_compilatore.preferisci_7_ambo;
            preferisci_7_terno.Checked = MainActivity.opzioni_compilatore.preferisci_7_terno;
            preferisci_7_quaterna.Checked = MainActivity.opzioni_compilatore.preferisci_7_quaterna;
            preferisci_7_cinquina.Checked = MainActivity.opzioni_compilatore.preferisci_7_cinquina;

            preferisci_6.Checked = MainActivity.opzioni_compilatore.preferisci_6;
            preferisci_6_estratto.Checked = MainActivity.opzioni_compilatore.preferisci_6_estratto;
            preferisci_6_ambo.Checked = MainActivity.opzioni_compilatore.preferisci_6_ambo;
            preferisci_6_terno.Checked = MainActivity.opzioni_compilatore.preferisci_6_terno;
            preferisci_6_quaterna.Checked = MainActivity.opzioni_compilatore.preferisci_6_quaterna;
            preferisci_6_cinquina.Checked = MainActivity.opzioni_compilatore.preferisci_6_cinquina;

            // From size 5 down, the widgets named preferisci_ read inserisci_ fields; the handlers
            // write to the same fields, so loading and editing stay in step.
            preferisci_5.Checked = MainActivity.opzioni_compilatore.inserisci_5;
            preferisci_5_estratto.Checked = MainActivity.opzioni_compilatore.inserisci_5_estratto;
            preferisci_5_ambo.Checked = MainActivity.opzioni_compilatore.inserisci_5_ambo;
            preferisci_5_terno.Checked = MainActivity.opzioni_compilatore.inserisci_5_terno;
            preferisci_5_quaterna.Checked = MainActivity.opzioni_compilatore.inserisci_5_quaterna;
            preferisci_5_cinquina.Checked = MainActivity.opzioni_compilatore.inserisci_5_cinquina;

            // Size 4 has no cinquina box, size 3 stops at terno and size 2 at ambo, matching the
            // widgets found earlier.
            preferisci_4.Checked = MainActivity.opzioni_compilatore.inserisci_4;
            preferisci_4_estratto.Checked = MainActivity.opzioni_compilatore.inserisci_4_estratto;
            preferisci_4_ambo.Checked = MainActivity.opzioni_compilatore.inserisci_4_ambo;
            preferisci_4_terno.Checked = MainActivity.opzioni_compilatore.inserisci_4_terno;
            preferisci_4_quaterna.Checked = MainActivity.opzioni_compilatore.inserisci_4_quaterna;

            preferisci_3.Checked = MainActivity.opzioni_compilatore.inserisci_3;
            preferisci_3_estratto.Checked = MainActivity.opzioni_compilatore.inserisci_3_estratto;
            preferisci_3_ambo.Checked = MainActivity.opzioni_compilatore.inserisci_3_ambo;
            preferisci_3_terno.Checked = MainActivity.opzioni_compilatore.inserisci_3_terno;

            preferisci_2.Checked = MainActivity.opzioni_compilatore.inserisci_2;
            preferisci_2_estratto.Checked = MainActivity.opzioni_compilatore.inserisci_2_estratto;
            preferisci_2_ambo.Checked = MainActivity.opzioni_compilatore.inserisci_2_ambo;
           



         
            // Restores only the include flags; the chosen numbers are restored separately below.
            switch_fissi1.Checked = MainActivity.opzioni_compilatore.includi_numero_fisso1;
            switch_fissi2.Checked = MainActivity.opzioni_compilatore.includi_numero_fisso2;
            switch_fissi3.Checked = MainActivity.opzioni_compilatore.includi_numero_fisso3;


            // The saved number is an int but the list holds strings, so it is turned into text and
            // matched exactly. For example, 7 becomes "7" and matches an entry "7" but not "07".
            // If there is no match, the spinner keeps its current position.
            posizione = ritorna_posizione_numero_fisso1(Convert.ToString(MainActivity.opzioni_compilatore.numero_fisso1));
            if (posizione != -1)
            {
                // Moving the selection runs Spinner_fisso1_ItemSelected, which stores the number
                // of that item back into numero_fisso1.
                spinner_fisso1.SetSelection(posizione);
            }

            // Same lookup for the second fixed number, against lista_numeri_fissi2.
            posizione = ritorna_posizione_numero_fisso2(Convert.ToString(MainActivity.opzioni_compilatore.numero_fisso2));
            if (posizione != -1)
            {
                spinner_fisso2.SetSelection(posizione);
            }

            // Same lookup for the third fixed number, against lista_numeri_fissi3.
            posizione = ritorna_posizione_numero_fisso3(Convert.ToString(MainActivity.opzioni_compilatore.numero_fisso3));
            if (posizione != -1)
            {
                spinner_fisso3.SetSelection(posizione);
            }
            #endregion

            // The returned view becomes the dialog's content; every widget in it is already wired
            // to the options.
            return view;
        }

        /// <summary>
        /// Linear search by exact string equality that returns the first matching index, or -1 if
        /// there is no match or the list is empty. The two methods below are identical except for
        /// the list they search.
        /// </summary>
        private int ritorna_posizione_numero_fisso1(string numero)
        {
            for (int i = 0; i < lista_numeri_fissi1.Count; i++)
            {
                if (numero == lista_numeri_fissi1[i])
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Searches lista_numeri_fissi2 with the same first-match, -1-if-absent rule.
        /// </summary>
        private int ritorna_posizione_numero_fisso2(string numero)
        {
            for (int i = 0; i < lista_numeri_fissi2.Count; i++)
            {
                if (numero == lista_numeri_fissi2[i])
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Searches lista_numeri_fissi3 with the same first-match, -1-if-absent rule.
        /// </summary>
        private int ritorna_posizione_numero_fisso3(string numero)
        {
            for (int i = 0; i < lista_numeri_fissi3.Count; i++)
            {
                if (numero == lista_numeri_fissi3[i])
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Runs for user drags and for the programmatic Progress sets in OnCreateView alike. The
        /// label and giocata always end up holding the same number.
        /// </summary>
        void Sk_inserisci_giocata_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var seekbar = (SeekBar)sender;
            inserisci_giocata.Text = seekbar.Progress.ToString();
            MainActivity.opzioni_compilatore.giocata = seekbar.Progress;
        }



        /// <summary>
        /// e.Position indexes lista_numeri_fissi3, which is valid because the list and the adapter
        /// share order. Convert.ToInt32 parses the entry as a decimal integer and throws
        /// FormatException for text that is not a number.
        /// </summary>
        void Spinner_fisso3_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Android.Widget.Spinner)sender;
            MainActivity.opzioni_compilatore.numero_fisso3 = Convert.ToInt32(lista_numeri_fissi3[e.Position]);
        }

        /// <summary>
        /// Same position-to-number conversion for the second fixed number, through
        /// lista_numeri_fissi2.
        /// </summary>
        void Spinner_fisso2_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Android.Widget.Spinner)sender;
            MainActivity.opzioni_compilatore.numero_fisso2 = Convert.ToInt32(lista_numeri_fissi2[e.Position]);
        }

        /// <summary>
        /// Same position-to-number conversion for the first fixed number, through
        /// lista_numeri_fissi1.
        /// </summary>
        void Spinner_fisso1_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var spinner = (Android.Widget.Spinner)sender;
            MainActivity.opzioni_compilatore.numero_fisso1 = Convert.ToInt32(lista_numeri_fissi1[e.Position]);
        }


        #region Switch Fissi ele


        /// <summary>
        /// Stores only whether the third fixed number is included; numero_fisso3 is left as last
        /// selected.
        /// </summary>
        void Fissi3_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.includi_numero_fisso3 = switch_.Checked;
        }


        /// <summary>
        /// Include flag for the second fixed number; numero_fisso2 is not changed here.
        /// </summary>
        void Fissi2_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.includi_numero_fisso2 = switch_.Checked;
        }


        /// <summary>
        /// Include flag for the first fixed number; numero_fisso1 is not changed here.
        /// </summary>
        void Fissi1_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.includi_numero_fisso1 = switch_.Checked;
        }
        #endregion



        #region Cinquina


        /// <summary>
        /// Each cinquina handler copies its checkbox state into one option field at the moment it
        /// changes. Sizes 10 to 6 write preferisci_N_cinquina and size 5 writes
        /// inserisci_5_cinquina.
        /// </summary>
        void Preferisci_10_cinquina_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_10_cinquina = op.Checked;
        }

        void Preferisci_9_cinquina_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_9_cinquina = op.Checked;
        }

        void Preferisci_8_cinquina_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_8_cinquina = op.Checked;
        }

        void Preferisci_7_cinquina_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_7_cinquina = op.Checked;
        }


        void Preferisci_6_cinquina_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_6_cinquina = op.Checked;
        }


        /// <summary>
        /// Size 5 uses the inserisci_ field, matching how OnCreateView restores this box.
        /// </summary>
        void Preferisci_5_cinquina_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_5_cinquina = op.Checked;
        }
        #endregion Cinquina



        #region Quaterna


        /// <summary>
        /// Quaterna handlers follow the same one-box-one-field rule. Sizes 10 to 6 write
        /// preferisci_ fields, and sizes 5 and 4 write inserisci_ fields.
        /// </summary>
        void Preferisci_10_quaterna_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_10_quaterna = op.Checked;
        }

        void Preferisci_9_quaterna_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_9_quaterna = op.Checked;
        }

        void Preferisci_8_quaterna_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_8_quaterna = op.Checked;
        }

        void Preferisci_7_quaterna_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_7_quaterna = op.Checked;
        }


        void Preferisci_6_quaterna_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_6_quaterna = op.Checked;
        }


        /// <summary>
        /// Sizes 5 and 4 store into inserisci_ fields.
        /// </summary>
        void Preferisci_5_quaterna_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_5_quaterna = op.Checked;
        }


        void Preferisci_4_quaterna_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_4_quaterna = op.Checked;
        }
        #endregion Quaterna


        #region Terno


        /// <summary>
        /// Terno handlers: sizes 10 to 6 write preferisci_N_terno, and sizes 5 to 3 write
        /// inserisci_N_terno.
        /// </summary>
        void Preferisci_10_terno_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_10_terno = op.Checked;
        }

        void Preferisci_9_terno_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_9_terno = op.Checked;
        }

        void Preferisci_8_terno_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_8_terno = op.Checked;
        }

        void Preferisci_7_terno_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_7_terno = op.Checked;
        }


        void Preferisci_6_terno_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_6_terno = op.Checked;
        }


        /// <summary>
        /// From size 5 down, the stored field is inserisci_N_terno.
        /// </summary>
        void Preferisci_5_terno_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_5_terno = op.Checked;
        }


        void Preferisci_4_terno_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_4_terno = op.Checked;
        }


        void Preferisci_3_terno_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_3_terno = op.Checked;
        }

        #endregion Terno

        #region Ambo


        /// <summary>
        /// Ambo handlers: sizes 10 to 6 write preferisci_N_ambo, and sizes 5 to 2 write
        /// inserisci_N_ambo.
        /// </summary>
        void Preferisci_10_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_10_ambo = op.Checked;
        }

        void Preferisci_9_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_9_ambo = op.Checked;
        }

        void Preferisci_8_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_8_ambo = op.Checked;
        }

        void Preferisci_7_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_7_ambo = op.Checked;
        }


        void Preferisci_6_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_6_ambo = op.Checked;
        }


        /// <summary>
        /// From size 5 down, the stored field is inserisci_N_ambo.
        /// </summary>
        void Preferisci_5_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_5_ambo = op.Checked;
        }


        void Preferisci_4_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_4_ambo = op.Checked;
        }


        void Preferisci_3_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_3_ambo = op.Checked;
        }

        void Preferisci_2_ambo_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_2_ambo = op.Checked;
        }
        #endregion Ambo

        #region estratto


        /// <summary>
        /// Estratto handlers run from size 2 upward: sizes 2 to 5 write inserisci_N_estratto, and
        /// sizes 6 to 10 write preferisci_N_estratto.
        /// </summary>
        void Preferisci_2_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_2_estratto = op.Checked;
        }



        void Preferisci_3_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_3_estratto = op.Checked;
        }


        void Preferisci_4_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_4_estratto = op.Checked;
        }


        void Preferisci_5_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.inserisci_5_estratto = op.Checked;
        }


        /// <summary>
        /// From size 6 up, the stored field is preferisci_N_estratto.
        /// </summary>
        void Preferisci_6_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_6_estratto = op.Checked;
        }


        void Preferisci_7_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_7_estratto = op.Checked;
        }


        void Preferisci_8_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_8_estratto = op.Checked;
        }


        void Preferisci_9_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_9_estratto = op.Checked;
        }


        void Preferisci_10_estratto_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var op = (CheckBox)sender;
            MainActivity.opzioni_compilatore.preferisci_10_estratto = op.Checked;
        }
        #endregion

        #region Switch Inserisci
        /// <summary>
        /// Size switches store only the switch state. The prize boxes of that size keep their own
        /// values whether the switch is on or off.
        /// </summary>
        void Preferisci_2_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.inserisci_2 = switch_.Checked;
        }

        void Preferisci_3_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.inserisci_3 = switch_.Checked;
        }



        void Preferisci_4_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.inserisci_4 = switch_.Checked;
        }

        void Preferisci_5_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.inserisci_5 = switch_.Checked;
        }



        /// <summary>
        /// From size 6 up, the stored field is preferisci_N instead of inserisci_N.
        /// </summary>
        void Preferisci_6_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.preferisci_6 = switch_.Checked;
        }

        void Preferisci_7_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.preferisci_7 = switch_.Checked;
        }


        void Preferisci_8_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.preferisci_8 = switch_.Checked;
        }

        void Preferisci_9_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.preferisci_9 = switch_.Checked;
        }


        void Preferisci_10_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var switch_ = (Switch)sender;
            MainActivity.opzioni_compilatore.preferisci_10 = switch_.Checked;
        }
        #endregion

        /// <summary>
        /// Same pattern as the stake slider: the label and numeri_preferiti both take the current
        /// progress, including during the step-through in OnCreateView.
        /// </summary>
        void Sk_inserisci_preferiti_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var seekbar = (SeekBar)sender;
            inserisci_preferiti.Text = seekbar.Progress.ToString();
            MainActivity.opzioni_compilatore.numeri_preferiti = seekbar.Progress;
        }

        /// <summary>
        /// Maps progress 0 to 4 onto the five risk levels and their label texts. For example,
        /// progress 3 shows "Medio-Alto" and stores medio_alto. Case -1 blanks the label without
        /// touching the option, and any other progress changes nothing.
        /// </summary>
        void Sk_rischio_25_2_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var seekbar = (SeekBar)sender;
            
            switch(seekbar.Progress)
            {
                case -1:
                rischio_25_2.Text = "";
                break;
                case 0:
                rischio_25_2.Text = "Basso";
                MainActivity.opzioni_compilatore.rischio_25_2 = opzione_3gen.tipo_rischio.basso;
                break;
                case 1:
                    rischio_25_2.Text = "Medio-Basso";
                    MainActivity.opzioni_compilatore.rischio_25_2 = opzione_3gen.tipo_rischio.medio_basso;
                    break;
                case 2:
                    rischio_25_2.Text = "Medio";
                    MainActivity.opzioni_compilatore.rischio_25_2 = opzione_3gen.tipo_rischio.medio;
                    break;
                case 3:
                    rischio_25_2.Text = "Medio-Alto";
                    MainActivity.opzioni_compilatore.rischio_25_2 = opzione_3gen.tipo_rischio.medio_alto;
                    break;
                case 4:
                    rischio_25_2.Text = "Alto";
                    MainActivity.opzioni_compilatore.rischio_25_2 = opzione_3gen.tipo_rischio.alto;
                    break;
            }
        }

        /// <summary>
        /// Same five-step mapping for the first 25 slider. Progress 0 to 4 sets both the
        /// rischio_25_1 label and the rischio_25_1 option.
        /// </summary>
        void Sk_rischio_25_1_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var seekbar = (SeekBar)sender;

            switch (seekbar.Progress)
            {
                case -1:
                    rischio_25_2.Text = "";
                    break;
                case 0:
                    rischio_25_1.Text = "Basso";
                    MainActivity.opzioni_compilatore.rischio_25_1 = opzione_3gen.tipo_rischio.basso;
                    break;
                case 1:
                    rischio_25_1.Text = "Medio-Basso";
                    MainActivity.opzioni_compilatore.rischio_25_1 = opzione_3gen.tipo_rischio.medio_basso;
                    break;
                case 2:
                    rischio_25_1.Text = "Medio";
                    MainActivity.opzioni_compilatore.rischio_25_1 = opzione_3gen.tipo_rischio.medio;
                    break;
                case 3:
                    rischio_25_1.Text = "Medio-Alto";
                    MainActivity.opzioni_compilatore.rischio_25_1 = opzione_3gen.tipo_rischio.medio_alto;
                    break;
                case 4:
                    rischio_25_1.Text = "Alto";
                    MainActivity.opzioni_compilatore.rischio_25_1 = opzione_3gen.tipo_rischio.alto;
                    break;
            }
        }

        /// <summary>
        /// Same five-step mapping for the 50 slider. Progress 0 to 4 sets the label and rischio_50
        /// together, and -1 only blanks the label.
        /// </summary>
        void Sk_rischio_50_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var seekbar = (SeekBar)sender;

            switch (seekbar.Progress)
            {
                case -1:
                    rischio_50.Text = "";
                    break;
                case 0:
                    rischio_50.Text = "Basso";
                    MainActivity.opzioni_compilatore.rischio_50 = opzione_3gen.tipo_rischio.basso;
                    break;
                case 1:
                    rischio_50.Text = "Medio-Basso";
                    MainActivity.opzioni_compilatore.rischio_50 = opzione_3gen.tipo_rischio.medio_basso;
                    break;
                case 2:
                    rischio_50.Text = "Medio";
                    MainActivity.opzioni_compilatore.rischio_50 = opzione_3gen.tipo_rischio.medio;
                    break;
                case 3:
                    rischio_50.Text = "Medio-Alto";
                    MainActivity.opzioni_compilatore.rischio_50 = opzione_3gen.tipo_rischio.medio_alto;
                    break;
                case 4:
                    rischio_50.Text = "Alto";
                    MainActivity.opzioni_compilatore.rischio_50 = opzione_3gen.tipo_rischio.alto;
                    break;
            }
        }
    }
}
