/*
 * Drives the home screen. It fills the layout with the latest results held in
 * MainActivity.VALORI_SERVER (eleven wheel arrays, five symbol entries and the 22 values of
 * numeri_dieci), then wires buttons to a results dialog, fixed web pages and a random-number
 * generator. Genera_numeri_Click starts a worker thread that runs progesso_generatore. That method
 * animates the five slots by posting every view change to the UI thread, then settles on five
 * distinct numbers from 1 to 90. The fields gen_attivo, numeri_generati and numeri_attivi carry
 * the run state to the edit and save handlers. Random draws happen on both threads, so they all go
 * through one lock.
 */
using System;
using System.Threading;
using Android.Views;
using Android.OS;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using Android.Content;
using Android.Content.PM;
using Android.Text;
using Android.Graphics;
using Android.Net;
using sistemi_free.salva_numeri;
using Android.App;
using Android.Views.Animations;

using Newtonsoft.Json;

namespace sistemi_free.principale
{
#pragma warning disable CS0618 // Il tipo o il membro è obsoleto
    public class Fragment_home : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Root view inflated in OnCreateView and returned to the framework; every FindViewById
        /// lookup in that method searches this tree.
        /// </summary>
        View view;
        // nuovo metodo
        TextView[] dieci_lotto;
        /// <summary>
        /// Header texts for the numeri_dieci block, filled once in OnCreateView from VALORI_SERVER;
        /// the 22 value slots live in dieci_lotto just above.
        /// </summary>
        TextView concorso_dieci, data_dieci;
        /// <summary>
        /// Host activity from the constructor. It is used to post work to the UI thread, to show
        /// toasts, to read the package manager and to reach the framework FragmentManager that
        /// shows the results dialog.
        /// </summary>
        Activity attivita;
        /// <summary>
        /// Static, so one array is shared by every instance of this fragment. progesso_generatore
        /// replaces it after each run with a new array holding the five final numbers in slot
        /// order.
        /// </summary>
        static string[] salva_numeri_generati = new string[0];
        /// <summary>
        /// numeri_generati turns true at the end of a finished run and is not reset anywhere in
        /// this class; edit_generatore is the button whose handler sends the shown numbers to a
        /// slip.
        /// </summary>
        bool numeri_generati=false; ImageButton edit_generatore;

        // NUOVO METODO ESTRAZIONE
        bool video_attivo = false;

        // random 2
        private TextView[] generatore_numeri = new TextView[5];
        /// <summary>
        /// numeri_attivi is the slot count (2 to 5) of the last run that started, and 0 before any
        /// run. gen_attivo is volatile because the worker thread writes it while UI-thread handlers
        /// read it.
        /// </summary>
        int numeri_attivi; volatile bool gen_attivo = false;
        /// <summary>
        /// Pool of candidate values indexed by random_1_numero; it is refilled with 1 to 90 at the
        /// start of each run, so draws stay in that range.
        /// </summary>
        int[] numeri_90 = new int[90];
        /// <summary>
        /// One Random shared by the worker thread and the UI thread. System.Random is not built for
        /// concurrent calls, so every draw goes through RandomNumber under syncLock.
        /// </summary>
        private readonly Random random = new Random();
        private readonly object syncLock = new object(); // locks RandomNumber

        /// <summary>
        /// Keeps the host activity; every handler and the background run depend on it, so it must
        /// be the activity that hosts this fragment.
        /// </summary>
        public Fragment_home(Activity act)
        {
            attivita = act;
        }

        /// <summary>
        /// Only forwards to the base; all view setup happens in OnCreateView.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }


        /// <summary>
        /// Builds the screen in one pass: inflate, look up views, copy server values into them,
        /// attach click handlers, return the root. It reads MainActivity.VALORI_SERVER directly, so
        /// that object must be filled before the view is created. A short array or a symbol entry
        /// without a colon throws inside this method, and then no view is returned.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Generatore
            view = inflater.Inflate(Resource.Layout.Fragment_home_layout, container, false);

            // NUOVO METODO ESTRAZIONE
            data_dieci = view.FindViewById<TextView>(Resource.Id.textView65);
            concorso_dieci = view.FindViewById<TextView>(Resource.Id.textView63);
            // Slot i shows numeri_dieci[i], so the order of these lookups decides where each value
            // appears on screen, and numeri_dieci needs at least 22 entries.
            dieci_lotto = new TextView[22];
            dieci_lotto[0] = view.FindViewById<TextView>(Resource.Id.textView10); dieci_lotto[1] = view.FindViewById<TextView>(Resource.Id.textView21);
            dieci_lotto[2] = view.FindViewById<TextView>(Resource.Id.textView23); dieci_lotto[3] = view.FindViewById<TextView>(Resource.Id.textView24);
            dieci_lotto[4] = view.FindViewById<TextView>(Resource.Id.textView25); dieci_lotto[5] = view.FindViewById<TextView>(Resource.Id.textView26);
            dieci_lotto[6] = view.FindViewById<TextView>(Resource.Id.textView27); dieci_lotto[7] = view.FindViewById<TextView>(Resource.Id.textView28);
            dieci_lotto[8] = view.FindViewById<TextView>(Resource.Id.textView29); dieci_lotto[9] = view.FindViewById<TextView>(Resource.Id.textView11);
            dieci_lotto[10] = view.FindViewById<TextView>(Resource.Id.textView12); dieci_lotto[11] = view.FindViewById<TextView>(Resource.Id.textView13);
            dieci_lotto[12] = view.FindViewById<TextView>(Resource.Id.textView14); dieci_lotto[13] = view.FindViewById<TextView>(Resource.Id.textView15);
            dieci_lotto[14] = view.FindViewById<TextView>(Resource.Id.textView16); dieci_lotto[15] = view.FindViewById<TextView>(Resource.Id.textView17);
            dieci_lotto[16] = view.FindViewById<TextView>(Resource.Id.textView18); dieci_lotto[17] = view.FindViewById<TextView>(Resource.Id.textView19);
            dieci_lotto[18] = view.FindViewById<TextView>(Resource.Id.textView20); dieci_lotto[19] = view.FindViewById<TextView>(Resource.Id.textView22);
            dieci_lotto[20] = view.FindViewById<TextView>(Resource.Id.textView30); dieci_lotto[21] = view.FindViewById<TextView>(Resource.Id.textView31);

            LinearLayout linear_modalita = view.FindViewById<LinearLayout>(Resource.Id.linear_selezione_numeri);
            // Tapping anywhere on this block opens the results dialog built in
            // Linear_selezione_numeri_Click.
            linear_modalita.Click += Linear_selezione_numeri_Click;

            TextView estrazione = view.FindViewById<TextView>(Resource.Id.textView61), data = view.FindViewById<TextView>(Resource.Id.textView64);
            // Five views per wheel. The wheel arrays are read at indexes 1 to 5 further down, so
            // element 0 is not shown and each array needs at least six elements.
            TextView b1 = view.FindViewById<TextView>(Resource.Id.textView_bari_1), b2 = view.FindViewById<TextView>(Resource.Id.textView_bari_2), b3 = view.FindViewById<TextView>(Resource.Id.textView_bari_3), b4 = view.FindViewById<TextView>(Resource.Id.textView_bari_4), b5 = view.FindViewById<TextView>(Resource.Id.textView_bari_5);
            TextView c1 = view.FindViewById<TextView>(Resource.Id.textView_cagliari_1), c2 = view.FindViewById<TextView>(Resource.Id.textView_cagliari_2), c3 = view.FindViewById<TextView>(Resource.Id.textView_cagliari_3), c4 = view.FindViewById<TextView>(Resource.Id.textView_cagliari_4), c5 = view.FindViewById<TextView>(Resource.Id.textView_cagliari_5);
            TextView fi_1 = view.FindViewById<TextView>(Resource.Id.textView_firenze_1), fi_2 = view.FindViewById<TextView>(Resource.Id.textView_firenze_2), fi_3 = view.FindViewById<TextView>(Resource.Id.textView_firenze_3), fi_4 = view.FindViewById<TextView>(Resource.Id.textView_firenze_4), fi_5 = view.FindViewById<TextView>(Resource.Id.textView_firenze_5);
            TextView g_1= view.FindViewById<TextView>(Resource.Id.textView_genova_1), g_2 = view.FindViewById<TextView>(Resource.Id.textView_genova_2), g_3 = view.FindViewById<TextView>(Resource.Id.textView_genova_3), g_4 = view.FindViewById<TextView>(Resource.Id.textView_genova_4), g_5 = view.FindViewById<TextView>(Resource.Id.textView_genova_5);
            TextView m1 = view.FindViewById<TextView>(Resource.Id.textView_milano_1), m2 = view.FindViewById<TextView>(Resource.Id.textView_milano_2), m3 = view.FindViewById<TextView>(Resource.Id.textView_milano_3), m4 = view.FindViewById<TextView>(Resource.Id.textView_milano_4), m5 = view.FindViewById<TextView>(Resource.Id.textView_milano_5);
            TextView n1 = view.FindViewById<TextView>(Resource.Id.textView_napoli_1), n2 = view.FindViewById<TextView>(Resource.Id.textView_napoli_2), n3 = view.FindViewById<TextView>(Resource.Id.textView_napoli_3), n4 = view.FindViewById<TextView>(Resource.Id.textView_napoli_4), n5 = view.FindViewById<TextView>(Resource.Id.textView_napoli_5);
            TextView pal_1 = view.FindViewById<TextView>(Resource.Id.textView_palermo_1), pal_2= view.FindViewById<TextView>(Resource.Id.textView_palermo_2), pal_3 = view.FindViewById<TextView>(Resource.Id.textView_palermo_3), pal_4 = view.FindViewById<TextView>(Resource.Id.textView_palermo_4), pal_5 = view.FindViewById<TextView>(Resource.Id.textView_palermo_5);
            TextView r_1 = view.FindViewById<TextView>(Resource.Id.textView_roma_1), r_2 = view.FindViewById<TextView>(Resource.Id.textView_roma_2), r_3 = view.FindViewById<TextView>(Resource.Id.textView_roma_3), r_4 = view.FindViewById<TextView>(Resource.Id.textView_roma_4), r_5 = view.FindViewById<TextView>(Resource.Id.textView_roma_5);
            TextView to_1 = view.FindViewById<TextView>(Resource.Id.textView_torino_1), to_2 = view.FindViewById<TextView>(Resource.Id.textView_torino_2), to_3 = view.FindViewById<TextView>(Resource.Id.textView_torino_3), to_4 = view.FindViewById<TextView>(Resource.Id.textView_torino_4), to_5 = view.FindViewById<TextView>(Resource.Id.textView_torino_5);
            TextView v_1 = view.FindViewById<TextView>(Resource.Id.textView_venezia_1), v_2 = view.FindViewById<TextView>(Resource.Id.textView_venezia_2), v_3 = view.FindViewById<TextView>(Resource.Id.textView_venezia_3), v_4 = view.FindViewById<TextView>(Resource.Id.textView_venezia_4), v_5 = view.FindViewById<TextView>(Resource.Id.textView_venezia_5);
            TextView nz_1 = view.FindViewById<TextView>(Resource.Id.textView_nazionale_1), nz_2 = view.FindViewById<TextView>(Resource.Id.textView_nazionale_2), nz_3 = view.FindViewById<TextView>(Resource.Id.textView_nazionale_3), nz_4 = view.FindViewById<TextView>(Resource.Id.textView_nazionale_4), nz_5 = view.FindViewById<TextView>(Resource.Id.textView_nazionale_5);


            // Each symbol position has one text view for the split entry and one image view for
            // its picture; both are filled from the same simbolotto element.
            TextView simbolotto_valore_1 = view.FindViewById<TextView>(Resource.Id.textView_simbolotto_valore_1), simbolotto_valore_2 = view.FindViewById<TextView>(Resource.Id.textView_simbolotto_valore_2), simbolotto_valore_3 = view.FindViewById<TextView>(Resource.Id.textView_simbolotto_valore_3), simbolotto_valore_4 = view.FindViewById<TextView>(Resource.Id.textView_simbolotto_valore_4), simbolotto_valore_5 = view.FindViewById<TextView>(Resource.Id.textView_simbolotto_valore_5);
            ImageView simbolotto1 = view.FindViewById<ImageView>(Resource.Id.imageView_simbolotto_valore_1), simbolotto2 = view.FindViewById<ImageView>(Resource.Id.imageView_simbolotto_valore_2), simbolotto3 = view.FindViewById<ImageView>(Resource.Id.imageView_simbolotto_valore_3), simbolotto4 = view.FindViewById<ImageView>(Resource.Id.imageView_simbolotto_valore_4), simbolotto5 = view.FindViewById<ImageView>(Resource.Id.imageView_simbolotto_valore_5);
            TextView simbolo_data = view.FindViewById<TextView>(Resource.Id.textView_simbolotto_data);
            //-----------------
            string[] sim1 = MainActivity.VALORI_SERVER.simbolotto[0].Split(":".ToCharArray());
            // Each entry is split on ':' and shown as two lines. For the entry "12:abc" the text
            // becomes "12", a newline, then "abc". An entry with no colon gives a one-element
            // array, and reading index 1 then throws IndexOutOfRangeException.
            simbolotto_valore_1.Text = sim1[0] + System.Environment.NewLine + sim1[1];
            string[] sim2 = MainActivity.VALORI_SERVER.simbolotto[1].Split(":".ToCharArray());
            simbolotto_valore_2.Text = sim2[0] + System.Environment.NewLine + sim2[1];
            string[] sim3 = MainActivity.VALORI_SERVER.simbolotto[2].Split(":".ToCharArray());
            simbolotto_valore_3.Text = sim3[0] + System.Environment.NewLine + sim3[1];
            string[] sim4 = MainActivity.VALORI_SERVER.simbolotto[3].Split(":".ToCharArray());
            simbolotto_valore_4.Text = sim4[0] + System.Environment.NewLine + sim4[1];
            string[] sim5 = MainActivity.VALORI_SERVER.simbolotto[4].Split(":".ToCharArray());
            simbolotto_valore_5.Text = sim5[0] + System.Environment.NewLine + sim5[1];


            //--------------------------------
            simbolo_data.Text = MainActivity.VALORI_SERVER.simbolotto_data;


            //-----------------------------------------
            string[] sim_r1 = MainActivity.VALORI_SERVER.simbolotto[0].Split(":".ToCharArray());
            // The part before the colon picks the picture. For "12:abc", Convert.ToInt32("12")
            // gives 12 and ritorna_simbolotto(12) returns s12. A part that is not an integer makes
            // Convert.ToInt32 throw FormatException. Each entry is split again here instead of
            // reusing sim1 to sim5, with the same result.
            simbolotto1.SetImageResource(ritorna_simbolotto(Convert.ToInt32(sim_r1[0])));
            string[] sim_r2 = MainActivity.VALORI_SERVER.simbolotto[1].Split(":".ToCharArray());
            simbolotto2.SetImageResource(ritorna_simbolotto(Convert.ToInt32(sim_r2[0])));
            string[] sim_r3 = MainActivity.VALORI_SERVER.simbolotto[2].Split(":".ToCharArray());
            simbolotto3.SetImageResource(ritorna_simbolotto(Convert.ToInt32(sim_r3[0])));
            string[] sim_r4 = MainActivity.VALORI_SERVER.simbolotto[3].Split(":".ToCharArray());
            simbolotto4.SetImageResource(ritorna_simbolotto(Convert.ToInt32(sim_r4[0])));
            string[] sim_r5 = MainActivity.VALORI_SERVER.simbolotto[4].Split(":".ToCharArray());
            simbolotto5.SetImageResource(ritorna_simbolotto(Convert.ToInt32(sim_r5[0])));


            //-------------------------------
            data.Text = MainActivity.VALORI_SERVER.data;
            estrazione.Text = MainActivity.VALORI_SERVER.estrazione;
            // Positions 1 to 5 of each wheel array go to that wheel's five views in order; the
            // same pattern repeats for all eleven wheels.
            b1.Text = MainActivity.VALORI_SERVER.bari[1]; b2.Text = MainActivity.VALORI_SERVER.bari[2]; b3.Text = MainActivity.VALORI_SERVER.bari[3]; b4.Text = MainActivity.VALORI_SERVER.bari[4]; b5.Text = MainActivity.VALORI_SERVER.bari[5];
            c1.Text = MainActivity.VALORI_SERVER.cagliari[1]; c2.Text = MainActivity.VALORI_SERVER.cagliari[2]; c3.Text = MainActivity.VALORI_SERVER.cagliari[3]; c4.Text = MainActivity.VALORI_SERVER.cagliari[4]; c5.Text = MainActivity.VALORI_SERVER.cagliari[5];
            fi_1.Text = MainActivity.VALORI_SERVER.firenze[1]; fi_2.Text = MainActivity.VALORI_SERVER.firenze[2]; fi_3.Text = MainActivity.VALORI_SERVER.firenze[3]; fi_4.Text = MainActivity.VALORI_SERVER.firenze[4]; fi_5.Text = MainActivity.VALORI_SERVER.firenze[5];
            g_1.Text = MainActivity.VALORI_SERVER.genova[1]; g_2.Text = MainActivity.VALORI_SERVER.genova[2]; g_3.Text = MainActivity.VALORI_SERVER.genova[3]; g_4.Text = MainActivity.VALORI_SERVER.genova[4]; g_5.Text = MainActivity.VALORI_SERVER.genova[5];
            m1.Text = MainActivity.VALORI_SERVER.milano[1]; m2.Text = MainActivity.VALORI_SERVER.milano[2]; m3.Text = MainActivity.VALORI_SERVER.milano[3]; m4.Text = MainActivity.VALORI_SERVER.milano[4]; m5.Text = MainActivity.VALORI_SERVER.milano[5];
            n1.Text = MainActivity.VALORI_SERVER.napoli[1]; n2.Text = MainActivity.VALORI_SERVER.napoli[2]; n3.Text = MainActivity.VALORI_SERVER.napoli[3]; n4.Text = MainActivity.VALORI_SERVER.napoli[4]; n5.Text = MainActivity.VALORI_SERVER.napoli[5];
            pal_1.Text = MainActivity.VALORI_SERVER.palermo[1]; pal_2.Text = MainActivity.VALORI_SERVER.palermo[2]; pal_3.Text = MainActivity.VALORI_SERVER.palermo[3]; pal_4.Text = MainActivity.VALORI_SERVER.palermo[4]; pal_5.Text = MainActivity.VALORI_SERVER.palermo[5];
            r_1.Text = MainActivity.VALORI_SERVER.roma[1]; r_2.Text = MainActivity.VALORI_SERVER.roma[2]; r_3.Text = MainActivity.VALORI_SERVER.roma[3]; r_4.Text = MainActivity.VALORI_SERVER.roma[4]; r_5.Text = MainActivity.VALORI_SERVER.roma[5];
            to_1.Text = MainActivity.VALORI_SERVER.torino[1]; to_2.Text = MainActivity.VALORI_SERVER.torino[2]; to_3.Text = MainActivity.VALORI_SERVER.torino[3]; to_4.Text = MainActivity.VALORI_SERVER.torino[4]; to_5.Text = MainActivity.VALORI_SERVER.torino[5];
            v_1.Text = MainActivity.VALORI_SERVER.venezia[1]; v_2.Text = MainActivity.VALORI_SERVER.venezia[2]; v_3.Text = MainActivity.VALORI_SERVER.venezia[3]; v_4.Text = MainActivity.VALORI_SERVER.venezia[4]; v_5.Text = MainActivity.VALORI_SERVER.venezia[5];
            nz_1.Text = MainActivity.VALORI_SERVER.nazionale[1]; nz_2.Text = MainActivity.VALORI_SERVER.nazionale[2]; nz_3.Text = MainActivity.VALORI_SERVER.nazionale[3]; nz_4.Text = MainActivity.VALORI_SERVER.nazionale[4]; nz_5.Text = MainActivity.VALORI_SERVER.nazionale[5];

            // NUOVO METODO
            concorso_dieci.Text = MainActivity.VALORI_SERVER.estrazionedieci;
            // These two header values are strings from the server shown as received, with no
            // parsing or formatting.
            data_dieci.Text = MainActivity.VALORI_SERVER.datadieci;
            dieci_lotto[0].Text = MainActivity.VALORI_SERVER.numeri_dieci[0];
            dieci_lotto[1].Text = MainActivity.VALORI_SERVER.numeri_dieci[1];
            dieci_lotto[2].Text = MainActivity.VALORI_SERVER.numeri_dieci[2];
            dieci_lotto[3].Text = MainActivity.VALORI_SERVER.numeri_dieci[3];
            dieci_lotto[4].Text = MainActivity.VALORI_SERVER.numeri_dieci[4];
            dieci_lotto[5].Text = MainActivity.VALORI_SERVER.numeri_dieci[5];
            dieci_lotto[6].Text = MainActivity.VALORI_SERVER.numeri_dieci[6];
            dieci_lotto[7].Text = MainActivity.VALORI_SERVER.numeri_dieci[7];
            dieci_lotto[8].Text = MainActivity.VALORI_SERVER.numeri_dieci[8];
            dieci_lotto[9].Text = MainActivity.VALORI_SERVER.numeri_dieci[9];
            dieci_lotto[10].Text = MainActivity.VALORI_SERVER.numeri_dieci[10];
            dieci_lotto[11].Text = MainActivity.VALORI_SERVER.numeri_dieci[11];
            dieci_lotto[12].Text = MainActivity.VALORI_SERVER.numeri_dieci[12];
            dieci_lotto[13].Text = MainActivity.VALORI_SERVER.numeri_dieci[13];
            dieci_lotto[14].Text = MainActivity.VALORI_SERVER.numeri_dieci[14];
            dieci_lotto[15].Text = MainActivity.VALORI_SERVER.numeri_dieci[15];
            dieci_lotto[16].Text = MainActivity.VALORI_SERVER.numeri_dieci[16];
            dieci_lotto[17].Text = MainActivity.VALORI_SERVER.numeri_dieci[17];
            dieci_lotto[18].Text = MainActivity.VALORI_SERVER.numeri_dieci[18];
            dieci_lotto[19].Text = MainActivity.VALORI_SERVER.numeri_dieci[19];
            dieci_lotto[20].Text = MainActivity.VALORI_SERVER.numeri_dieci[20];
            dieci_lotto[21].Text = MainActivity.VALORI_SERVER.numeri_dieci[21];
            // This static flag is set only after every server value above has been written to the
            // views; an exception earlier in the method stops execution before this line.
            Activity_principale.controllo_vincite_ok = true;


            // video--------------------------------------------
            Button vai_video = view.FindViewById<Button>(Resource.Id.vai_video);
            // The vai_video button is wired to Sistemi_lite_Click, which opens a store listing
            // page.
            vai_video.Click += Sistemi_lite_Click;

            // random 2--------------------------
            generatore_numeri[0] = view.FindViewById<TextView>(Resource.Id.textView_generatore_1); generatore_numeri[1] = view.FindViewById<TextView>(Resource.Id.textView_generatore_2); generatore_numeri[2] = view.FindViewById<TextView>(Resource.Id.textView_generatore_3); generatore_numeri[3] = view.FindViewById<TextView>(Resource.Id.textView_generatore_4); generatore_numeri[4] = view.FindViewById<TextView>(Resource.Id.textView_generatore_5);
            // Kept in a field because its handler is attached after the count buttons; it is never
            // disabled here, and its handler does its own checks.
            edit_generatore = view.FindViewById<ImageButton>(Resource.Id.edit_numero_generatore);

            // All four count buttons share Genera_numeri_Click, which tells them apart by view id.
            Button bttn_10 = view.FindViewById<Button>(Resource.Id.numeri10);
            bttn_10.Click += Genera_numeri_Click;
            Button bttn_15 = view.FindViewById<Button>(Resource.Id.numeri15);
            bttn_15.Click += Genera_numeri_Click;
            Button bttn_20 = view.FindViewById<Button>(Resource.Id.numeri20);
            bttn_20.Click += Genera_numeri_Click;
            Button bttn_25 = view.FindViewById<Button>(Resource.Id.numeri25);
            bttn_25.Click += Genera_numeri_Click;
            Button bttn_salva_r = view.FindViewById<Button>(Resource.Id.sav_numeri_random);
            bttn_salva_r.Click += Salva_numeri_generatore_Click;

            // Attached last; Edit_generatore_Click guards on the run flags, so tapping before any
            // run shows a prompt instead.
            edit_generatore.Click += Edit_generatore_Click;
            //----------------------------------------------
            
        
            TextView numero_v = view.FindViewById<TextView>(Resource.Id.textView_numero_v);
            // Shows the installed app's version name, read from the package manager for this app's
            // own package name.
            numero_v.Text = attivita.PackageManager.GetPackageInfo(attivita.PackageName, 0).VersionName;
            TextView vai_versione = view.FindViewById<TextView>(Resource.Id.vai_versione);
            // Tapping the version text opens a fixed web page through an ACTION_VIEW intent.
            vai_versione.Click += Vai_versione_Click;

            return view;
        }

        /// <summary>
        /// Maps symbol numbers 1 to 45 to the drawables s1 to s45. Any other number, including 0
        /// and negatives, matches no case and falls through to return 0.
        /// </summary>
        int ritorna_simbolotto(int numero)
        {
            switch (numero)
            {
                case 1:
                    return Resource.Drawable.s1;

                case 2:
                    return Resource.Drawable.s2;

                case 3:
                    return Resource.Drawable.s3;

                case 4:
                    return Resource.Drawable.s4;

                case 5:
                    return Resource.Drawable.s5;

                case 6:
                    return Resource.Drawable.s6;

                case 7:
                    return Resource.Drawable.s7;

                case 8:
                    return Resource.Drawable.s8;

                case 9:
                    return Resource.Drawable.s9;

                case 10:
                    return Resource.Drawable.s10;

                case 11:
                    return Resource.Drawable.s11;

                case 12:
                    return Resource.Drawable.s12;

                case 13:
                    return Resource.Drawable.s13;

                case 14:
                    return Resource.Drawable.s14;

                case 15:
                    return Resource.Drawable.s15;

                case 16:
                    return Resource.Drawable.s16;

                case 17:
                    return Resource.Drawable.s17;

                case 18:
                    return Resource.Drawable.s18;

                case 19:
                    return Resource.Drawable.s19;

                case 20:
                    return Resource.Drawable.s20;

                case 21:
                    return Resource.Drawable.s21;

                case 22:
                    return Resource.Drawable.s22;

                case 23:
                    return Resource.Drawable.s23;

                case 24:
                    return Resource.Drawable.s24;

                case 25:
                    return Resource.Drawable.s25;

                case 26:
                    return Resource.Drawable.s26;

                case 27:
                    return Resource.Drawable.s27;

                case 28:
                    return Resource.Drawable.s28;

                case 29:
                    return Resource.Drawable.s29;

                case 30:
                    return Resource.Drawable.s30;

                case 31:
                    return Resource.Drawable.s31;

                case 32:
                    return Resource.Drawable.s32;

                case 33:
                    return Resource.Drawable.s33;

                case 34:
                    return Resource.Drawable.s34;

                case 35:
                    return Resource.Drawable.s35;

                case 36:
                    return Resource.Drawable.s36;

                case 37:
                    return Resource.Drawable.s37;

                case 38:
                    return Resource.Drawable.s38;

                case 39:
                    return Resource.Drawable.s39;

                case 40:
                    return Resource.Drawable.s40;

                case 41:
                    return Resource.Drawable.s41;

                case 42:
                    return Resource.Drawable.s42;

                case 43:
                    return Resource.Drawable.s43;

                case 44:
                    return Resource.Drawable.s44;

                case 45:
                    return Resource.Drawable.s45;

            }

            return 0;
        }


        /// <summary>
        /// Packs the date and the eleven wheel arrays of VALORI_SERVER into a
        /// struttura_selettore_estrazione. It then shows Fragment_selettore_estrazione as a dialog,
        /// passing "Ultima Estrazione" as its second argument. The dialog goes through the
        /// activity's framework FragmentManager rather than this support fragment's manager, and
        /// "Visualizza lista" is its tag there.
        /// </summary>
        private void Linear_selezione_numeri_Click(object sender, EventArgs e)
        {
            struttura_selettore_estrazione sele_struct = new struttura_selettore_estrazione
            {
                data = MainActivity.VALORI_SERVER.data,
                bari = MainActivity.VALORI_SERVER.bari,
                cagliari = MainActivity.VALORI_SERVER.cagliari,
                firenze = MainActivity.VALORI_SERVER.firenze,
                genova = MainActivity.VALORI_SERVER.genova,
                milano = MainActivity.VALORI_SERVER.milano,
                napoli = MainActivity.VALORI_SERVER.napoli,
                nazionale = MainActivity.VALORI_SERVER.nazionale,
                palermo = MainActivity.VALORI_SERVER.palermo,
                roma = MainActivity.VALORI_SERVER.roma,
                torino = MainActivity.VALORI_SERVER.torino,
                venezia = MainActivity.VALORI_SERVER.venezia
            };

            Android.App.FragmentTransaction transaction = attivita.FragmentManager.BeginTransaction();
            Fragment_selettore_estrazione dialogFragment = new Fragment_selettore_estrazione(sele_struct, "Ultima Estrazione");
            dialogFragment.Show(transaction, "Visualizza lista");

        }

        /// <summary>
        /// Opens a fixed page through an ACTION_VIEW intent. StartActivity throws
        /// ActivityNotFoundException if no installed app can handle the address.
        /// </summary>
        private void Vai_versione_Click(object sender, EventArgs e)
        {
            Android.Net.Uri link = Android.Net.Uri.Parse("https://studio-site.example/index.php/2018/04/02/sistemi-millionday-aggiornamento/");
            Intent openlink = new Intent(Intent.ActionView, link);
            StartActivity(openlink);
        }

        /// <summary>
        /// Same pattern as Vai_versione_Click with a different fixed address.
        /// </summary>
        private void Mio_sito_Click(object sender, EventArgs e)
        {
            Android.Net.Uri link = Android.Net.Uri.Parse("https://studio-site.example");
            Intent openlink = new Intent(Intent.ActionView, link);
            StartActivity(openlink);
        }

        /// <summary>
        /// Same ACTION_VIEW pattern; the app that handles the address decides whether it opens in a
        /// browser or another app.
        /// </summary>
        private void Telegram_Click(object sender, EventArgs e)
        {
            Android.Net.Uri link = Android.Net.Uri.Parse("https://t.me/example_channel");
            Intent openlink = new Intent(Intent.ActionView, link);
            StartActivity(openlink);
        }

        /// <summary>
        /// Same ACTION_VIEW pattern with another fixed address.
        /// </summary>
        private void Facebook_gruppo_Click(object sender, EventArgs e)
        {
            Android.Net.Uri link = Android.Net.Uri.Parse("https://www.facebook.com/groups/000000000000000/");
            Intent openlink = new Intent(Intent.ActionView, link);
            StartActivity(openlink);
        }

        /// <summary>
        /// Same ACTION_VIEW pattern with another fixed address.
        /// </summary>
        private void Facebook_Click(object sender, EventArgs e)
        {
            Android.Net.Uri link = Android.Net.Uri.Parse("https://www.facebook.com/example_page/");
            Intent openlink = new Intent(Intent.ActionView, link);
            StartActivity(openlink);
        }

        /// <summary>
        /// Sends the numbers now shown in the generator to a slip through
        /// Class_operazioni.apri_schedina_con_numeri. MainActivity.SCHEDINA_GLOBALE is passed by
        /// ref, so the callee may replace the shared slip object.
        /// </summary>
        private void Edit_generatore_Click(object sender,EventArgs e)
        {
            // numeri_generati turns true only after the first complete run, and gen_attivo holds
            // during every run, so the slip never opens on values from an unfinished animation.
            if (gen_attivo) return;
            if (!numeri_generati)
            {
                Android.Widget.Toast.MakeText(attivita.ApplicationContext, "Genera i numeri", ToastLength.Long).Show();
                return;
            }
            // A second guard on the first slot's text: a view with no text gets the same prompt
            // instead of producing an empty slip.
            if (generatore_numeri[0].Text == string.Empty || generatore_numeri[0].Text == null)
            {
                Android.Widget.Toast.MakeText(attivita.ApplicationContext, "Genera i numeri", ToastLength.Long).Show();
                return;
            }

            Class_operazioni clas_ope = new Class_operazioni();
            // This handler runs on the UI thread, so the texts read here are the values that the
            // generator's last posts applied.
            string[] numeri = { generatore_numeri[0].Text, generatore_numeri[1].Text, generatore_numeri[2].Text, generatore_numeri[3].Text, generatore_numeri[4].Text };
            // All five slot texts are read, including slots hidden with Gone, because the
            // animation writes to every slot. Trimming to numeri_attivi keeps only the shown ones:
            // after a run started with 3, slots 0 to 2 remain.
            Array.Resize<string>(ref numeri, numeri_attivi);
            clas_ope.apri_schedina_con_numeri(attivita, numeri, ref MainActivity.SCHEDINA_GLOBALE);
        }


       


        // RANDOM 
        private void Genera_numeri_Click(object sender, EventArgs e)
        {
            // Starts at 2, which also covers a sender whose id matches no case.
            int numeri = 2;
            // The ids map to slot counts: numeri10 gives 2, numeri15 gives 3, numeri20 gives 4 and
            // numeri25 gives 5.
            switch (((Button)sender).Id)
            {
                case Resource.Id.numeri10:
                    numeri = 2;
                    break;
                case Resource.Id.numeri15:
                    numeri = 3;
                    break;
                case Resource.Id.numeri20:
                    numeri = 4;
                    break;
                case Resource.Id.numeri25:
                    numeri = 5;
                    break;
            }
            // thread 1
            var t = new Thread(() => { try { progesso_generatore(numeri); } catch (Exception) { } });
            // The run sleeps for several seconds, so it goes on a new thread to keep the UI thread
            // free. Each tap starts a thread; a thread that finds gen_attivo already true returns
            // at once. The lambda discards every exception, so a failed run shows the user
            // nothing.
            t.Start();
        }

        /// <summary>
        /// Saves the generator's numbers under the label "Numeri casuali" through
        /// Class_numeri_salvati.inserisci_numeri, then confirms with a toast.
        /// </summary>
        private void Salva_numeri_generatore_Click(object sender, EventArgs e)
        {
            // Prompts only when all five slots are empty; a single filled slot is enough to
            // continue.
            if (generatore_numeri[0].Text == string.Empty && generatore_numeri[1].Text == string.Empty && generatore_numeri[2].Text == string.Empty && generatore_numeri[3].Text == string.Empty && generatore_numeri[4].Text == string.Empty)
            {
                Toast.MakeText(Android.App.Application.Context, "Genera i tuoi numeri prima di salvare", ToastLength.Long).Show();
                return;
            }
            // During a run the handler returns without a message, because the slots still show
            // animation values.
            if (gen_attivo) return;
            string[] numeri = { };

            // Appends each non-empty slot in order, growing the array by one each time. Hidden
            // slots count too, since they keep their text.
            if (generatore_numeri[0].Text != string.Empty) { Array.Resize<string>(ref numeri, numeri.Length + 1); numeri[numeri.Length - 1] = generatore_numeri[0].Text; }
            if (generatore_numeri[1].Text != string.Empty) { Array.Resize<string>(ref numeri, numeri.Length + 1); numeri[numeri.Length - 1] = generatore_numeri[1].Text; }
            if (generatore_numeri[2].Text != string.Empty) { Array.Resize<string>(ref numeri, numeri.Length + 1); numeri[numeri.Length - 1] = generatore_numeri[2].Text; }
            if (generatore_numeri[3].Text != string.Empty) { Array.Resize<string>(ref numeri, numeri.Length + 1); numeri[numeri.Length - 1] = generatore_numeri[3].Text; }
            if (generatore_numeri[4].Text != string.Empty) { Array.Resize<string>(ref numeri, numeri.Length + 1); numeri[numeri.Length - 1] = generatore_numeri[4].Text; }
            // Cuts the list to the last run's slot count. After a 2-number run all five slots hold
            // text, so five entries shrink to the first two. The numeri_generati and numeri_attivi
            // tests skip the trim before any run has finished.
            if (numeri_generati && numeri_attivi > 0 && numeri.Length > numeri_attivi) Array.Resize<string>(ref numeri, numeri_attivi);

            Class_numeri_salvati cla_num_sav = new Class_numeri_salvati();
            cla_num_sav.inserisci_numeri(numeri, "Numeri casuali");

            Toast.MakeText(Android.App.Application.Context, "Numeri Salvati", ToastLength.Long).Show(); 
        }

        /// <summary>
        /// Runs on the worker thread started by Genera_numeri_Click and touches views only inside
        /// RunOnUiThread posts, which the UI thread runs in posting order. num, from 2 to 5, is the
        /// number of slots to show. The sleeps add up to 6400 ms: 5500 in the loop and 900 in the
        /// blink.
        /// </summary>
        void progesso_generatore(int num)
        {
            // Returns at once while another run is active, so that run's visibility and count stay
            // as they are.
            if (gen_attivo) return;
            // First makes all five slots visible, then hides those beyond num. A run for 2 after a
            // run for 5 therefore ends with slots 2 to 4 Gone. A num outside 2 to 5 leaves all
            // five visible.
            attivita.RunOnUiThread(() => { generatore_numeri[0].Visibility = ViewStates.Visible; generatore_numeri[1].Visibility = ViewStates.Visible; generatore_numeri[2].Visibility = ViewStates.Visible; generatore_numeri[3].Visibility = ViewStates.Visible; generatore_numeri[4].Visibility = ViewStates.Visible;});
            switch (num)
            {
                case 2:
                        attivita.RunOnUiThread(() => { generatore_numeri[2].Visibility = ViewStates.Gone; generatore_numeri[3].Visibility = ViewStates.Gone; generatore_numeri[4].Visibility = ViewStates.Gone; });
                    break;
                case 3:
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Visibility = ViewStates.Gone; generatore_numeri[4].Visibility = ViewStates.Gone;});
                    break;
                case 4:
                    attivita.RunOnUiThread(() => {  generatore_numeri[4].Visibility = ViewStates.Gone;});
                    break;
                case 5:

                    break;
            }


            // Set only after the visibility posts, so while the flag is true the UI already shows
            // the right number of slots; it is cleared only at the very end, after the blink
            // sequence. The count is stored only for a run that starts, so the edit and save
            // handlers trim to the slots shown; a tap during a run changes nothing.
            numeri_attivi = num;
            gen_attivo = true;


            // preparo i 90 numeri sia alla fine che all'inizio, visto che è usato su diversi task qua lo genero fuori dai due task
            for (int i = 0; i < 90; i++)
            {
                // Slot i holds i + 1, so a random index from 0 to 89 yields a number from 1 to 90.
                numeri_90[i] = i + 1;
            }


            // START
            for (int ciclo = 0; ciclo < 30; ciclo++)
            {
                // rallentamento  1----------
                if (ciclo >= 0 && ciclo <= 10)
                {
                    // The delay grows with the cycle count, so the numbers change more slowly
                    // towards the end: 11 cycles at 100 ms, 6 at 150, 5 at 200, 4 at 250, then one
                    // cycle each at 300, 350, 400 and 450 ms. These add up to 1100 + 900 + 1000 +
                    // 1000 + 1500 = 5500 ms.
                    Thread.Sleep(100);
                    // The draw happens when the UI thread runs this lambda, not on the worker,
                    // which is why RandomNumber takes a lock. All five slots change, hidden ones
                    // too. Values shown during the animation may repeat; only the final draw is
                    // checked.
                    attivita.RunOnUiThread(() => { generatore_numeri[0].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[1].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[2].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[4].Text = random_1_numero(numeri_90); });
                }


                // rallentamento  1----------
                if (ciclo >= 11 && ciclo <= 16)
                {
                    // Second step, cycles 11 to 16: the same five posts after a 150 ms pause.
                    Thread.Sleep(150);
                    attivita.RunOnUiThread(() => { generatore_numeri[0].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[1].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[2].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[4].Text = random_1_numero(numeri_90); });
                }


                // rallentamento  1----------
                if (ciclo >= 17 && ciclo <= 21)
                {
                    // Cycles 17 to 21 at 200 ms each.
                    Thread.Sleep(200);
                    attivita.RunOnUiThread(() => { generatore_numeri[0].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[1].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[2].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[4].Text = random_1_numero(numeri_90); });
                }

                // rallentamento  1----------
                if (ciclo >= 22 && ciclo <= 25)
                {
                    // Cycles 22 to 25 at 250 ms each.
                    Thread.Sleep(250);
                    attivita.RunOnUiThread(() => { generatore_numeri[0].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[1].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[2].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[4].Text = random_1_numero(numeri_90); });
                }

                // rallentamento  1----------
                if (ciclo == 26)
                {
                    // Cycles 26 to 29 each have their own branch, and each adds 50 ms to the pause
                    // before the slots change.
                    Thread.Sleep(300);
                    attivita.RunOnUiThread(() => { generatore_numeri[0].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[1].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[2].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[4].Text = random_1_numero(numeri_90); });
                }


                // rallentamento  1----------
                if (ciclo == 27)
                {
                    Thread.Sleep(350);
                    attivita.RunOnUiThread(() => { generatore_numeri[0].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[1].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[2].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[4].Text = random_1_numero(numeri_90); });
                }


                // rallentamento  1----------
                if (ciclo == 28)
                {
                    Thread.Sleep(400);
                    attivita.RunOnUiThread(() => { generatore_numeri[0].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[1].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[2].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[4].Text = random_1_numero(numeri_90); });
                }

                // rallentamento  1----------
                if (ciclo == 29)
                {
                    Thread.Sleep(450);
                    attivita.RunOnUiThread(() => { generatore_numeri[0].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[1].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[2].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[3].Text = random_1_numero(numeri_90); });
                    attivita.RunOnUiThread(() => { generatore_numeri[4].Text = random_1_numero(numeri_90); });
                }

            }

            // END

            bool reset_t = false;
            // Five separate locals rather than an array; the lambdas that write the slots capture
            // them, and they are not changed after the loop ends.
            string primo_numero = "";    string secondo_numero = "";    string terzo_numero = "";    string quarto_numero = "";    string quinto_numero = "";

            // verifico sta cippa no doppioni
            do
            {
                // Draws five values and repeats the whole draw whenever any pair is equal. The
                // chance that five draws from 90 are all distinct is 90*89*88*87*86 / 90^5, about
                // 0.89, so most runs need one pass. Five are drawn even when fewer slots are
                // shown, and any shown prefix is also distinct.
                primo_numero = random_1_numero(numeri_90);
                secondo_numero = random_1_numero(numeri_90);
                terzo_numero = random_1_numero(numeri_90);
                quarto_numero = random_1_numero(numeri_90);
                quinto_numero = random_1_numero(numeri_90);

                reset_t = false;

                // check doppioni
                if (primo_numero == secondo_numero) reset_t = true;
                // The ten checks cover every pair of the five values. Comparing strings is enough
                // because each number from 1 to 90 has only one text form from Convert.ToString.
                if (primo_numero == terzo_numero) reset_t = true;
                if (primo_numero == quarto_numero) reset_t = true;
                if (primo_numero == quinto_numero) reset_t = true;

                if (secondo_numero == terzo_numero) reset_t = true;
                if (secondo_numero == quarto_numero) reset_t = true;
                if (secondo_numero == quinto_numero) reset_t = true;

                if (terzo_numero == quarto_numero) reset_t = true;
                if (terzo_numero == quinto_numero) reset_t = true;

                if (quarto_numero == quinto_numero) reset_t = true;

            } while (reset_t);

            // Posted after every animation post, so the UI thread applies these last and the slots
            // end on the final values.
            attivita.RunOnUiThread(() => { generatore_numeri[0].Text = primo_numero; });
            attivita.RunOnUiThread(() => { generatore_numeri[1].Text = secondo_numero; });
            attivita.RunOnUiThread(() => { generatore_numeri[2].Text = terzo_numero; });
            attivita.RunOnUiThread(() => { generatore_numeri[3].Text = quarto_numero; });
            attivita.RunOnUiThread(() => { generatore_numeri[4].Text = quinto_numero; });

            // Carico i numeri generati per l'ordinamento futuro e la registrazione

            salva_numeri_generati = new string[6];
            // A new array is allocated on each run rather than reused, so code holding the earlier
            // array still sees the earlier numbers.
            salva_numeri_generati[0] = primo_numero;
            salva_numeri_generati[1] = secondo_numero;
            salva_numeri_generati[2] = terzo_numero;
            salva_numeri_generati[3] = quarto_numero;
            salva_numeri_generati[4] = quinto_numero;

            // AZIONE 2
            attivita.RunOnUiThread(() => { generatore_numeri[0].SetTextColor(Color.Fuchsia); });
            // Blinks all five slots fuchsia, black, fuchsia, black with 300 ms pauses between the
            // changes. This adds 900 ms to the run, and the text ends black.
            attivita.RunOnUiThread(() => { generatore_numeri[1].SetTextColor(Color.Fuchsia); });
            attivita.RunOnUiThread(() => { generatore_numeri[2].SetTextColor(Color.Fuchsia); });
            attivita.RunOnUiThread(() => { generatore_numeri[3].SetTextColor(Color.Fuchsia); });
            attivita.RunOnUiThread(() => { generatore_numeri[4].SetTextColor(Color.Fuchsia); });

            Thread.Sleep(300);

            attivita.RunOnUiThread(() => { generatore_numeri[0].SetTextColor(Color.Black); });
            attivita.RunOnUiThread(() => { generatore_numeri[1].SetTextColor(Color.Black); });
            attivita.RunOnUiThread(() => { generatore_numeri[2].SetTextColor(Color.Black); });
            attivita.RunOnUiThread(() => { generatore_numeri[3].SetTextColor(Color.Black); });
            attivita.RunOnUiThread(() => { generatore_numeri[4].SetTextColor(Color.Black); });

            Thread.Sleep(300);

            attivita.RunOnUiThread(() => { generatore_numeri[0].SetTextColor(Color.Fuchsia); });
            attivita.RunOnUiThread(() => { generatore_numeri[1].SetTextColor(Color.Fuchsia); });
            attivita.RunOnUiThread(() => { generatore_numeri[2].SetTextColor(Color.Fuchsia); });
            attivita.RunOnUiThread(() => { generatore_numeri[3].SetTextColor(Color.Fuchsia); });
            attivita.RunOnUiThread(() => { generatore_numeri[4].SetTextColor(Color.Fuchsia); });

            Thread.Sleep(300);

            attivita.RunOnUiThread(() => { generatore_numeri[0].SetTextColor(Color.Black); });
            attivita.RunOnUiThread(() => { generatore_numeri[1].SetTextColor(Color.Black); });
            attivita.RunOnUiThread(() => { generatore_numeri[2].SetTextColor(Color.Black); });
            attivita.RunOnUiThread(() => { generatore_numeri[3].SetTextColor(Color.Black); });
            attivita.RunOnUiThread(() => { generatore_numeri[4].SetTextColor(Color.Black); });

            // Cleared only after the last blink post is queued. Because gen_attivo is volatile,
            // the change is visible to the UI-thread handlers, and setting numeri_generati next
            // enables the edit handler's main path.
            gen_attivo = false;
            numeri_generati = true;

        }

        /// <summary>
        /// Returns one random element of gruppo as text. random.Next excludes its upper bound, so
        /// the index runs from 0 to Length - 1. With numeri_90, an index of 41 returns "42".
        /// </summary>
        string random_1_numero(int[] gruppo)
        {
            int rand1 = RandomNumber(0, gruppo.Length);
            return Convert.ToString(gruppo[rand1]);
        }

        /// <summary>
        /// Serializes every draw on the shared Random. Both the UI thread (animation posts) and the
        /// worker thread (final draw) call this method, and the lock makes one draw finish before
        /// the next begins.
        /// </summary>
        private int RandomNumber(int min, int max)
        {
            lock (syncLock)
            { // synchronize
                return random.Next(min, max);
            }
        }

        /// <summary>
        /// Opens a fixed store listing page through an ACTION_VIEW intent; it is wired to the
        /// vai_video button in OnCreateView.
        /// </summary>
        private void Sistemi_lite_Click(object sender, EventArgs e)
        {
            StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=sistemi_lite_free.sistemi_lite_free")));
        }



    }
#pragma warning restore CS0618 // Il tipo o il membro è obsoleto
}
