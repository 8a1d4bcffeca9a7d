/*
 * Runs a 90-cell number picker whose selection lives in MainActivity.SISTEMA_GLOBALE.numeri as an
 * array of number strings, with each cell's index equal to its number minus one. OnCreateView
 * reads the system type, sets the static cap NUMERI_SISTEMA, wires the grid and repaints any
 * numbers already stored. Tapping a cell toggles it within the cap. The random button draws
 * NUMERI_SISTEMA distinct numbers on a worker thread and swaps them in on the UI thread, and the
 * load button merges saved lists picked in a dialog. CalcComb separately computes factorials,
 * dispositions and combinations, with its inputs capped at 14.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using sistemi_free.salva_numeri;
using System;
using System.Linq;

namespace sistemi_free.sistemi
{
    public class Fragment_numeri : Android.Support.V4.App.Fragment
    {

        /// <summary>
        /// Root of the inflated layout. It is left unset when the system type is nessuno, and
        /// OnCreateView returns it as it stands in that case.
        /// </summary>
        View view;
        /// <summary>
        /// Host activity from the constructor, used for the saved-list dialog, the toasts and the
        /// progress dialog, and to post work back to the UI thread.
        /// </summary>
        Activity attivita;
        /// <summary>
        /// Static, so the cap set by the latest OnCreateView is shared by every instance. It limits
        /// manual picks and also sets how many numbers the random draw makes.
        /// </summary>
        public static int NUMERI_SISTEMA;
        public static int MASSIMO_COMBINAZIONI;

        /// <summary>
        /// One TextView per number from 1 to 90, stored at index number minus one.
        /// crea_sistema_personalizzato fills it, and every repaint in this class indexes it that
        /// way.
        /// </summary>
        readonly TextView[] numeri = new TextView[90];

        int[] numeri_da_non_ripetere = new int[] { };

        readonly System.Random random = new System.Random();
        /// <summary>
        /// Guards the shared Random, which RandomNumber reaches from the worker thread that
        /// Casu_Click starts.
        /// </summary>
        readonly object syncLock = new object();

        public Fragment_numeri(Activity act)
        {
            attivita = act;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var c = new Class_operazioni();


            // The personalizzato cases differ only in the cap and maximum they set, and all of
            // them inflate the same layout. crea_sistema_personalizzato must run before
            // carica_sistema_personalizzato, because the second paints the cells the first looks
            // up. For personalizzato20 the cap becomes 20, so at most 20 cells can be lit by hand.
            switch (MainActivity.SISTEMA_GLOBALE.tipo_sistema)
            {
                case Class_operazioni.enum_sistemi.personalizzato15:

                    NUMERI_SISTEMA = 15;
                    MASSIMO_COMBINAZIONI = c.massimo_sistema_pers15;

                    view = inflater.Inflate(Resource.Layout.FragmentSistemiPersonalizzati, container, false);

                    crea_sistema_personalizzato();
                    carica_sistema_personalizzato();

                    break;
                case Class_operazioni.enum_sistemi.personalizzato20:

                    NUMERI_SISTEMA = 20;
                    MASSIMO_COMBINAZIONI = c.massimo_sistema_pers20;

                    view = inflater.Inflate(Resource.Layout.FragmentSistemiPersonalizzati, container, false);

                    crea_sistema_personalizzato();
                    carica_sistema_personalizzato();

                    break;
                case Class_operazioni.enum_sistemi.personalizzato25:

                    NUMERI_SISTEMA = 25;
                    MASSIMO_COMBINAZIONI = c.massimo_sistema_pers25;

                    view = inflater.Inflate(Resource.Layout.FragmentSistemiPersonalizzati, container, false);

                    crea_sistema_personalizzato();
                    carica_sistema_personalizzato();

                    break;
                case Class_operazioni.enum_sistemi.personalizzato30:

                    NUMERI_SISTEMA = 30;
                    MASSIMO_COMBINAZIONI = c.massimo_sistema_pers30;

                    view = inflater.Inflate(Resource.Layout.FragmentSistemiPersonalizzati, container, false);

                    crea_sistema_personalizzato();
                    carica_sistema_personalizzato();

                    break;
                case Class_operazioni.enum_sistemi.personalizzato35:

                    NUMERI_SISTEMA = 35;
                    MASSIMO_COMBINAZIONI = c.massimo_sistema_pers35;

                    view = inflater.Inflate(Resource.Layout.FragmentSistemiPersonalizzati, container, false);

                    crea_sistema_personalizzato();
                    carica_sistema_personalizzato();

                    break;
                case Class_operazioni.enum_sistemi.personalizzato40:

                    NUMERI_SISTEMA = 40;
                    MASSIMO_COMBINAZIONI = c.massimo_sistema_pers40;

                    view = inflater.Inflate(Resource.Layout.FragmentSistemiPersonalizzati, container, false);

                    crea_sistema_personalizzato();
                    carica_sistema_personalizzato();

                    break;
                case Class_operazioni.enum_sistemi.personalizzato45:

                    NUMERI_SISTEMA = 45;
                    MASSIMO_COMBINAZIONI = c.massimo_sistema_pers45;

                    view = inflater.Inflate(Resource.Layout.FragmentSistemiPersonalizzati, container, false);

                    crea_sistema_personalizzato();
                    carica_sistema_personalizzato();

                    break;

               
                // No layout is inflated here, so the view returned is null unless an earlier call
                // on this instance set it.
                case Class_operazioni.enum_sistemi.nessuno:

                    break;



                   
            }

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            GC.Collect();
        }

        /// <summary>
        /// Binds the 90 grid cells and the two buttons. Every Numero_ id must exist in the layout,
        /// otherwise FindViewById yields null and subscribing to its Click throws.
        /// </summary>
        void crea_sistema_personalizzato()
        {
            numeri[0] = view.FindViewById<TextView>(Resource.Id.Numero_1);
            numeri[1] = view.FindViewById<TextView>(Resource.Id.Numero_2);
            numeri[2] = view.FindViewById<TextView>(Resource.Id.Numero_3);
            numeri[3] = view.FindViewById<TextView>(Resource.Id.Numero_4);
            numeri[4] = view.FindViewById<TextView>(Resource.Id.Numero_5);
            numeri[5] = view.FindViewById<TextView>(Resource.Id.Numero_6);
            numeri[6] = view.FindViewById<TextView>(Resource.Id.Numero_7);
            numeri[7] = view.FindViewById<TextView>(Resource.Id.Numero_8);
            numeri[8] = view.FindViewById<TextView>(Resource.Id.Numero_9);

            numeri[9] = view.FindViewById<TextView>(Resource.Id.Numero_10);
            numeri[10] = view.FindViewById<TextView>(Resource.Id.Numero_11);
            numeri[11] = view.FindViewById<TextView>(Resource.Id.Numero_12);
            numeri[12] = view.FindViewById<TextView>(Resource.Id.Numero_13);
            numeri[13] = view.FindViewById<TextView>(Resource.Id.Numero_14);
            numeri[14] = view.FindViewById<TextView>(Resource.Id.Numero_15);
            numeri[15] = view.FindViewById<TextView>(Resource.Id.Numero_16);
            numeri[16] = view.FindViewById<TextView>(Resource.Id.Numero_17);
            numeri[17] = view.FindViewById<TextView>(Resource.Id.Numero_18);

            numeri[18] = view.FindViewById<TextView>(Resource.Id.Numero_19);
            numeri[19] = view.FindViewById<TextView>(Resource.Id.Numero_20);
            numeri[20] = view.FindViewById<TextView>(Resource.Id.Numero_21);
            numeri[21] = view.FindViewById<TextView>(Resource.Id.Numero_22);
            numeri[22] = view.FindViewById<TextView>(Resource.Id.Numero_23);
            numeri[23] = view.FindViewById<TextView>(Resource.Id.Numero_24);
            numeri[24] = view.FindViewById<TextView>(Resource.Id.Numero_25);
            numeri[25] = view.FindViewById<TextView>(Resource.Id.Numero_26);
            numeri[26] = view.FindViewById<TextView>(Resource.Id.Numero_27);

            numeri[27] = view.FindViewById<TextView>(Resource.Id.Numero_28);
            numeri[28] = view.FindViewById<TextView>(Resource.Id.Numero_29);
            numeri[29] = view.FindViewById<TextView>(Resource.Id.Numero_30);
            numeri[30] = view.FindViewById<TextView>(Resource.Id.Numero_31);
            numeri[31] = view.FindViewById<TextView>(Resource.Id.Numero_32);
            numeri[32] = view.FindViewById<TextView>(Resource.Id.Numero_33);
            numeri[33] = view.FindViewById<TextView>(Resource.Id.Numero_34);
            numeri[34] = view.FindViewById<TextView>(Resource.Id.Numero_35);
            numeri[35] = view.FindViewById<TextView>(Resource.Id.Numero_36);

            numeri[36] = view.FindViewById<TextView>(Resource.Id.Numero_37);
            numeri[37] = view.FindViewById<TextView>(Resource.Id.Numero_38);
            numeri[38] = view.FindViewById<TextView>(Resource.Id.Numero_39);
            numeri[39] = view.FindViewById<TextView>(Resource.Id.Numero_40);
            numeri[40] = view.FindViewById<TextView>(Resource.Id.Numero_41);
            numeri[41] = view.FindViewById<TextView>(Resource.Id.Numero_42);
            numeri[42] = view.FindViewById<TextView>(Resource.Id.Numero_43);
            numeri[43] = view.FindViewById<TextView>(Resource.Id.Numero_44);
            numeri[44] = view.FindViewById<TextView>(Resource.Id.Numero_45);

            numeri[45] = view.FindViewById<TextView>(Resource.Id.Numero_46);
            numeri[46] = view.FindViewById<TextView>(Resource.Id.Numero_47);
            numeri[47] = view.FindViewById<TextView>(Resource.Id.Numero_48);
            numeri[48] = view.FindViewById<TextView>(Resource.Id.Numero_49);
            numeri[49] = view.FindViewById<TextView>(Resource.Id.Numero_50);
            numeri[50] = view.FindViewById<TextView>(Resource.Id.Numero_51);
            numeri[51] = view.FindViewById<TextView>(Resource.Id.Numero_52);
            numeri[52] = view.FindViewById<TextView>(Resource.Id.Numero_53);
            numeri[53] = view.FindViewById<TextView>(Resource.Id.Numero_54);

            numeri[54] = view.FindViewById<TextView>(Resource.Id.Numero_55);
            numeri[55] = view.FindViewById<TextView>(Resource.Id.Numero_56);
            numeri[56] = view.FindViewById<TextView>(Resource.Id.Numero_57);
            numeri[57] = view.FindViewById<TextView>(Resource.Id.Numero_58);
            numeri[58] = view.FindViewById<TextView>(Resource.Id.Numero_59);
            numeri[59] = view.FindViewById<TextView>(Resource.Id.Numero_60);
            numeri[60] = view.FindViewById<TextView>(Resource.Id.Numero_61);
            numeri[61] = view.FindViewById<TextView>(Resource.Id.Numero_62);
            numeri[62] = view.FindViewById<TextView>(Resource.Id.Numero_63);

            numeri[63] = view.FindViewById<TextView>(Resource.Id.Numero_64);
            numeri[64] = view.FindViewById<TextView>(Resource.Id.Numero_65);
            numeri[65] = view.FindViewById<TextView>(Resource.Id.Numero_66);
            numeri[66] = view.FindViewById<TextView>(Resource.Id.Numero_67);
            numeri[67] = view.FindViewById<TextView>(Resource.Id.Numero_68);
            numeri[68] = view.FindViewById<TextView>(Resource.Id.Numero_69);
            numeri[69] = view.FindViewById<TextView>(Resource.Id.Numero_70);
            numeri[70] = view.FindViewById<TextView>(Resource.Id.Numero_71);
            numeri[71] = view.FindViewById<TextView>(Resource.Id.Numero_72);

            numeri[72] = view.FindViewById<TextView>(Resource.Id.Numero_73);
            numeri[73] = view.FindViewById<TextView>(Resource.Id.Numero_74);
            numeri[74] = view.FindViewById<TextView>(Resource.Id.Numero_75);
            numeri[75] = view.FindViewById<TextView>(Resource.Id.Numero_76);
            numeri[76] = view.FindViewById<TextView>(Resource.Id.Numero_77);
            numeri[77] = view.FindViewById<TextView>(Resource.Id.Numero_78);
            numeri[78] = view.FindViewById<TextView>(Resource.Id.Numero_79);
            numeri[79] = view.FindViewById<TextView>(Resource.Id.Numero_80);
            numeri[80] = view.FindViewById<TextView>(Resource.Id.Numero_81);

            numeri[81] = view.FindViewById<TextView>(Resource.Id.Numero_82);
            numeri[82] = view.FindViewById<TextView>(Resource.Id.Numero_83);
            numeri[83] = view.FindViewById<TextView>(Resource.Id.Numero_84);
            numeri[84] = view.FindViewById<TextView>(Resource.Id.Numero_85);
            numeri[85] = view.FindViewById<TextView>(Resource.Id.Numero_86);
            numeri[86] = view.FindViewById<TextView>(Resource.Id.Numero_87);
            numeri[87] = view.FindViewById<TextView>(Resource.Id.Numero_88);
            numeri[88] = view.FindViewById<TextView>(Resource.Id.Numero_89);
            numeri[89] = view.FindViewById<TextView>(Resource.Id.Numero_90);


            // All 90 cells share one handler, which tells them apart by the text they show.
            for (int i = 0; i < numeri.Length; i++)
            {

                numeri[i].Click += numeri_click;

            }

            Button Casu = view.FindViewById<Button>(Resource.Id.Casualita);
            Casu.Click += Casu_Click;

            Button Carica = view.FindViewById<Button>(Resource.Id.Carica);
            Carica.Click += Carica_Click;

        }

        /// <summary>
        /// Opens the saved-lists dialog through the activity's fragment manager. The result arrives
        /// later in Dialog_Dismissed, not here.
        /// </summary>
        private void Carica_Click(object sender, EventArgs e)
        {

            var transaction = attivita.FragmentManager.BeginTransaction();

            // Create and show the dialog.
            var dialogFragment = new Fragment_dialog_numeri_salvati(attivita,true);
            dialogFragment.Show(transaction, "Visualizza lista");

            dialogFragment.Dismissed += new DialogEventHandler(Dialog_Dismissed);


        }

        /// <summary>
        /// Merges saved lists into the selection only when the dialog reports si, and any other
        /// text leaves everything untouched. Only lists flagged selezionato contribute, and values
        /// are compared as strings. With selection {"3","7"} and a selected saved list {"7","12"},
        /// only "12" is appended and its cell painted, giving {"3","7","12"}.
        /// </summary>
        private void Dialog_Dismissed(object sender, DialogEventArgs args)
        {

            if (args.Text == "si")
            {

                for (int i = 0; i < MainActivity.LISTA_NUMERI_SALVATI.Count; i++)
                {
                    for (int j = 0; j < MainActivity.LISTA_NUMERI_SALVATI[i].numeri.Length; j++)
                    {
                        if (MainActivity.LISTA_NUMERI_SALVATI[i].selezionato)
                        {

                            bool trovato = false;

                            // A saved value already in the selection is skipped, so loading
                            // several lists never adds duplicates. This merge does not check the
                            // NUMERI_SISTEMA limit that numeri_click enforces.
                            for (int k = 0; k < MainActivity.SISTEMA_GLOBALE.numeri.Length; k++)
                            {
                                if (MainActivity.SISTEMA_GLOBALE.numeri[k] == MainActivity.LISTA_NUMERI_SALVATI[i].numeri[j])
                                {
                                    trovato = true;
                                }
                            }

                            if (!trovato)
                            {
                                // Grows the array by one slot, which the append below fills. The
                                // cell index is the value minus one, so a stored value that is not
                                // numeric or lies outside 1 to 90 makes the painting throw.
                                Array.Resize(ref MainActivity.SISTEMA_GLOBALE.numeri, MainActivity.SISTEMA_GLOBALE.numeri.Length + 1);

                                numeri[Convert.ToInt32(MainActivity.LISTA_NUMERI_SALVATI[i].numeri[j]) - 1].SetBackgroundResource(Resource.Drawable.round_shape_black);
                                numeri[Convert.ToInt32(MainActivity.LISTA_NUMERI_SALVATI[i].numeri[j]) - 1].SetTextColor(Color.White);

                                MainActivity.SISTEMA_GLOBALE.numeri[MainActivity.SISTEMA_GLOBALE.numeri.Length - 1] = MainActivity.LISTA_NUMERI_SALVATI[i].numeri[j];

                            }

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Repaints the stored selection after the grid is bound. An empty selection leaves every
        /// cell in its default look.
        /// </summary>
        void carica_sistema_personalizzato()
        {

            if (MainActivity.SISTEMA_GLOBALE.numeri.Length == 0)
            {
                return;
            }



            for (int i = 0; i < MainActivity.SISTEMA_GLOBALE.numeri.Length; i++)
            {
                carica_numeri(MainActivity.SISTEMA_GLOBALE.numeri[i]);
            }


        }

        /// <summary>
        /// Returns a number from 1 to gruppo inclusive, because Random.Next excludes its upper
        /// bound. With gruppo 90 it calls Next(1, 91), which yields 1 to 90.
        /// </summary>
        int random_1_numero(int gruppo)
        {
            int c = RandomNumber(1, gruppo + 1);


            return c;


        }

        /// <summary>
        /// Every call takes the lock, so draws from the shared Random never overlap between
        /// threads.
        /// </summary>
        int RandomNumber(int min, int max)
        {
            lock (syncLock)
            { // synchronize
                return random.Next(min, max);
            }
        }

        /// <summary>
        /// Shows a blocking progress dialog and runs the draw on a new thread. elabora_casualita
        /// posts its grid update to the UI thread before this delegate posts the hide, so the
        /// dialog closes after the new selection is applied.
        /// </summary>
        private void Casu_Click(object sender, EventArgs e)
        {
           

            var progressDialog = ProgressDialog.Show(attivita, "Caricamento...", "Caricamento dati", true);
            new System.Threading.Thread(new System.Threading.ThreadStart(delegate
                {
                    // do the long running work here
                    elabora_casualita();
                    // when done...
                    attivita.RunOnUiThread(() => { progressDialog.Hide(); });
                })).Start();


        }

        /// <summary>
        /// Draws NUMERI_SISTEMA distinct numbers into a local array, then replaces the whole
        /// selection on the UI thread. The shared array and the views are touched only inside the
        /// posted lambda, so the worker thread never changes them itself.
        /// </summary>
        void elabora_casualita()
        {
            int[] num_t = new int[] { };

            for (int i = 0; i < NUMERI_SISTEMA; i++)
            {

                // esito ends true only when num matches none of the earlier picks.
                bool esito = false;
                int num = 0;


                // Each pick is redrawn until it differs from every earlier one. This ends only
                // because NUMERI_SISTEMA (at most 45) stays below the 90 possible values.
                do
                {

                    num = random_1_numero(90);
                    esito = true;


                    for (int k = 0; k < num_t.Length; k++)
                    {

                        if (num_t[k] == num)
                        {
                            esito = false;
                        }

                    }


                }
                while (!esito);


                // Appends the accepted pick. The array grows by one each round, so after the loop
                // it holds exactly NUMERI_SISTEMA values in draw order.
                Array.Resize(ref num_t, num_t.Length + 1);

                num_t[num_t.Length - 1] = num;

            }


            attivita.RunOnUiThread(() => {


                // Resizing to the draw's length and then overwriting every slot below makes the
                // selection exactly the drawn numbers, dropping whatever was chosen before. With a
                // cap of 15 and an old selection of 20 entries, the array shrinks to 15 and all 15
                // slots are rewritten.
                Array.Resize(ref MainActivity.SISTEMA_GLOBALE.numeri, num_t.Length);


                // Clears all 90 cells first so that previously lit numbers do not stay
                // highlighted.
                for (int i = 0; i < numeri.Length; i++)
                {
                    numeri[i].SetBackgroundResource(Color.Transparent);
                    numeri[i].SetTextColor(Color.Black);
                }


                for (int i = 0; i < num_t.Length; i++)
                {

                    numeri[num_t[i] - 1].SetBackgroundResource(Resource.Drawable.round_shape_black);
                    numeri[num_t[i] - 1].SetTextColor(Color.White);

                    // Stored as plain decimal text, the same form the cells show, so numeri_click
                    // can later match it against a cell's Text.
                    MainActivity.SISTEMA_GLOBALE.numeri[i] = num_t[i].ToString();


                }
                
            });



        }


        /// <summary>
        /// Lights the cell for one stored number. The string must parse to a value from 1 to 90,
        /// since "1" maps to index 0 and "90" to index 89.
        /// </summary>
        void carica_numeri(string a)
        {

            int c = Convert.ToInt32(a) - 1;

            numeri[c].SetBackgroundResource(Resource.Drawable.round_shape_black);
            numeri[c].SetTextColor(Color.White);
        }

        /// <summary>
        /// Toggles a cell. If its text is already in the selection, every matching entry is
        /// filtered out and the cell is reset. Otherwise the number is added, unless the cap is
        /// already reached.
        /// </summary>
        private void numeri_click(object sender, EventArgs e)
        {
                TextView te = (TextView)sender;


            //distingue il numero che viene premuto

            int i = Convert.ToInt32(te.Text);

            // Records whether this tap removed the number, so the add branch runs only for a
            // number not yet selected.
            bool controllo = false;

            for (int q = 0; q < MainActivity.SISTEMA_GLOBALE.numeri.Length; q++)
            {
                if (MainActivity.SISTEMA_GLOBALE.numeri[q] == te.Text)
                {


                    // Where builds a new array without any entry equal to this text, so all
                    // duplicates of it go at once.
                    MainActivity.SISTEMA_GLOBALE.numeri = MainActivity.SISTEMA_GLOBALE.numeri.Where(val => val != te.Text).ToArray();


                    te.SetBackgroundResource(Color.Transparent);
                    te.SetTextColor(Color.Black);

                    controllo = true;


                }
            }

            if (!controllo)
            {

                // A new number is refused once the selection already holds NUMERI_SISTEMA
                // entries. A deselect is still allowed, because that path never reaches this
                // check.
                if (MainActivity.SISTEMA_GLOBALE.numeri.Length == NUMERI_SISTEMA)
                {
                    Android.Widget.Toast.MakeText(attivita, "hai raggiunto il numero massimo di " + NUMERI_SISTEMA + " combinazioni", Android.Widget.ToastLength.Long).Show();

                    return;
                }


                te.SetBackgroundResource(Resource.Drawable.round_shape_black);
                te.SetTextColor(Color.White);


                // Appends at the end, so the selection keeps the order of the taps.
                Array.Resize(ref MainActivity.SISTEMA_GLOBALE.numeri, MainActivity.SISTEMA_GLOBALE.numeri.Length + 1);

                MainActivity.SISTEMA_GLOBALE.numeri[MainActivity.SISTEMA_GLOBALE.numeri.Length - 1] = te.Text;

            }

        }



    }

    /// <summary>
    /// Counts arrangements of k items out of n. Both values are capped at 14 on entry, so
    /// CalcComb(20, 3) works as if n were 14.
    /// </summary>
    class CalcComb
    {
        private int m_n;
        private int m_k;

        public CalcComb(int n, int k)
        {
            if (n > 14) n = 14;
            if (k > 14) k = 14;
            this.m_n = n;
            this.m_k = k;
        }

        /// <summary>
        /// Multiplies n down to 1, with n capped at 14. A zero or negative n skips the loop and
        /// returns 1, while Fattoriale(5) gives 120.
        /// </summary>
        public long Fattoriale(int n)
        {
            long value = 1;
            if (n > 14) n = 14;
            for (int i = n; i > 0; i--) value *= i;
            return value;

        }
        //set bRepeat optional parameter to true to calculate disposition with repeat
        public long Disposizioni(bool bRepeat = false)
        {
            // Without repeats the result is n!/(n-k)!, so n 5 and k 2 give 120/6 = 20. With
            // repeats it is n to the power k computed as a double, so 5 and 2 give 25. When k
            // exceeds n, (n-k)! is 1, so n 3 and k 5 yield 6.
            if (!bRepeat)
            {
                long P1 = Fattoriale(m_n);
                long P2 = Fattoriale(m_n - m_k);
                return P1 / P2;
            }
            else
                return (long)System.Math.Pow(m_n, m_k);

        }

        /// <summary>
        /// Divides n! by k! times (n-k)!, so n 5 and k 2 give 120 / (2 × 6) = 10. When k exceeds n
        /// the last factor is 1, and integer division turns n 3, k 5 into 6/120 = 0.
        /// </summary>
        public long Combinazioni()
        {
            long P1 = Fattoriale(m_n);
            long P2 = Fattoriale(m_k);
            long P3 = Fattoriale(m_n - m_k);
            return P1 / (P2 * P3);
        }
    }
}
