/*
 * Edits the options of a personalised system and starts its elaboration. OnCreateView reads
 * MainActivity.SISTEMA_GLOBALE.tipo_sistema to choose how many numbers and combinations the system
 * allows, then inflates one shared layout and wires it through carica_sistemi_3gen. Three seek
 * bars write their position plus one into MainActivity.opzioni_compilatore, and twelve check boxes
 * mirror SISTEMA_GLOBALE.ruote. Further buttons open dialog fragments. Elabora_Click checks the
 * inputs, runs Class_elaboratore_combinazioni in two steps, stores the result back into
 * SISTEMA_GLOBALE, and tells Fragment_visualizza_combinazioni to redraw. The event handlers are
 * attached before the starting positions are set, because those assignments are what push the
 * stored values into the labels.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace sistemi_free.sistemi
{
    public class Fragment_opzioni : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// The activity passed to the constructor. Toasts use it, and the dialog buttons use its
        /// Android.App FragmentManager rather than the support manager.
        /// </summary>
        private Android.App.Activity attivita;
        private Android.Views.View view;
        private Button Button_elabora;

        private TextView text_costo;
        private SeekBar seek_costo;
        private TextView
            text_giocata;
        private SeekBar seek_giocata;
        private TextView text_rischio;
        private SeekBar seek_rischio;
        private TextView schedina;
        private TextView costo_singola_schedina;
        private TextView valore_sistema;
        /// <summary>
        /// Both statics start at 0 (new int() is 0) and are set in OnCreateView for the current
        /// system type. MASSIMO_COMBINAZIONI becomes the upper bound of the schedine seek bar.
        /// </summary>
        public static int MASSIMO_COMBINAZIONI=new int();
        public static int NUMERI_SISTEMA = new int();

        private EditText edit_salva;
        /// <summary>
        /// Twelve check boxes, indexed the same way as SISTEMA_GLOBALE.ruote.
        /// </summary>
        private CheckBox[] ruota;
        public Fragment_opzioni(Android.App.Activity act)
        {
            attivita = act;
           
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container,
           Bundle savedInstanceState)

        {
            // Only used to read the massimo_sistema_persNN limit for the chosen type.
            Class_operazioni a = new Class_operazioni();
            // Every personalizzato case inflates the same fragment_opzioni_15 layout and differs
            // only in the two statics. For example, personalizzato20 sets NUMERI_SISTEMA to 20 and
            // MASSIMO_COMBINAZIONI to massimo_sistema_pers20. For nessuno, or any type without a
            // case, nothing is inflated, and the method returns whatever view already holds.
            switch (MainActivity.SISTEMA_GLOBALE.tipo_sistema)
            {

                case Class_operazioni.enum_sistemi.personalizzato15:
                    NUMERI_SISTEMA = 15;
                    MASSIMO_COMBINAZIONI = a.massimo_sistema_pers15;
                    view = inflater.Inflate(Resource.Layout.fragment_opzioni_15, container, false);
                    carica_sistemi_3gen(view);
                    break;
                case Class_operazioni.enum_sistemi.personalizzato20:
                    NUMERI_SISTEMA = 20;
                    MASSIMO_COMBINAZIONI = a.massimo_sistema_pers20;
                    view = inflater.Inflate(Resource.Layout.fragment_opzioni_15, container, false);
                    carica_sistemi_3gen(view);
                    break;
                case Class_operazioni.enum_sistemi.personalizzato25:
                    NUMERI_SISTEMA = 25;
                    MASSIMO_COMBINAZIONI = a.massimo_sistema_pers25;
                    view = inflater.Inflate(Resource.Layout.fragment_opzioni_15, container, false);
                    carica_sistemi_3gen(view);
                    break;
                case Class_operazioni.enum_sistemi.personalizzato30:
                    NUMERI_SISTEMA = 30;
                    MASSIMO_COMBINAZIONI = a.massimo_sistema_pers30;
                    view = inflater.Inflate(Resource.Layout.fragment_opzioni_15, container, false);
                    carica_sistemi_3gen(view);
                    break;
                case Class_operazioni.enum_sistemi.personalizzato35:
                    NUMERI_SISTEMA = 35;
                    MASSIMO_COMBINAZIONI = a.massimo_sistema_pers35;
                    view = inflater.Inflate(Resource.Layout.fragment_opzioni_15, container, false);
                    carica_sistemi_3gen(view);
                    break;
                case Class_operazioni.enum_sistemi.personalizzato40:
                    NUMERI_SISTEMA = 40;
                    MASSIMO_COMBINAZIONI = a.massimo_sistema_pers40;
                    view = inflater.Inflate(Resource.Layout.fragment_opzioni_15, container, false);
                    carica_sistemi_3gen(view);
                    break;
                case Class_operazioni.enum_sistemi.personalizzato45:
                    NUMERI_SISTEMA = 45;
                    MASSIMO_COMBINAZIONI = a.massimo_sistema_pers45;
                    view = inflater.Inflate(Resource.Layout.fragment_opzioni_15, container, false);
                    carica_sistemi_3gen(view);
                    break;
                    
                case Class_operazioni.enum_sistemi.nessuno:


                    break;
            }

            return view;
        }
        private void carica_sistemi_3gen(Android.Views.View view)
        {
            // Wires every control of the inflated layout to its handler, then loads the stored
            // values into them. The handlers must be attached first, because setting Progress and
            // Checked later raises the events that copy values into the labels and into shared
            // state.
            schedina = view.FindViewById<TextView>(Resource.Id.textView_scheda);
   

            SeekBar sk_schedine = view.FindViewById<SeekBar>(Resource.Id.SbSchedine_15);
            // Every seek bar handler stores Progress + 1, so position 0 means 1 and no option can
            // become 0 through the slider.
            sk_schedine.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs>(Sk_schedine_ProgressChanged);


            costo_singola_schedina = view.FindViewById<TextView>(Resource.Id.TextCostoSchedina);
            SeekBar sk_costo_singola_schedina = view.FindViewById<SeekBar>(Resource.Id.SbCostoSchedina_15);
            sk_costo_singola_schedina.ProgressChanged 
                += new EventHandler<SeekBar.ProgressChangedEventArgs>(Sk_costo_singola_schedina_ProgressChanged);


            valore_sistema = view.FindViewById<TextView>(Resource.Id.texSeeBarValore);
            SeekBar sk_valore_sistema = view.FindViewById<SeekBar>(Resource.Id.SbValore_15);
            sk_valore_sistema.ProgressChanged 
                += new EventHandler<SeekBar.ProgressChangedEventArgs>(Sk_valore_sistema_ProgressChanged);


            Button Button_elabora = view.FindViewById<Button>(Resource.Id.Button_elabora);
            Button_elabora.Click += Elabora_Click;

            Button button_preferiti = view.FindViewById<Button>(Resource.Id.Button_Preferiti);
            button_preferiti.Click += Preferiti_Click;

            Button Button_esclusi = view.FindViewById<Button>(Resource.Id.Button_esclusi);
            Button_esclusi.Click += Escludi_Click;

          

            Button button_tipo_elaborazione = view.FindViewById<Button>(Resource.Id.button_tipo_elaborazione);
            button_tipo_elaborazione.Click += Tipo_elaborazione_Click;

            // The bound is one less than the maximum because the handler adds 1. For example, a
            // maximum of 50 gives Max 49, and the last position yields 50 schedine. This has to be
            // set before Progress below, or larger restored counts would be clamped to the old
            // Max.
            sk_schedine.Max = MASSIMO_COMBINAZIONI - 1;

            Button button_carica = view.FindViewById<Button>(Resource.Id.button_carica);
            Button button_salva = view.FindViewById<Button>(Resource.Id.button_salva);
            edit_salva = view.FindViewById<EditText>(Resource.Id.EditNome);

            button_salva.Click += Salva_Click;
            button_carica.Click += Carica_Click;

            // The restore loop at the end indexes this array by ruote.Length, so
            // SISTEMA_GLOBALE.ruote must have no more than 12 entries.
            ruota = new CheckBox[12];

            ruota[0] = view.FindViewById<CheckBox>(Resource.Id.checkruotaBA);
            ruota[1] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA1);
            ruota[2] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA2);
            ruota[3] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA3);
            ruota[4] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA4);
            ruota[5] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA5);
            ruota[6] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA6);
            ruota[7] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA7);
            ruota[8] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA8);
            ruota[9] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA9);
            ruota[10] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA10);
            ruota[11] = view.FindViewById<CheckBox>(Resource.Id.chekruotaBA11);




            // Each box gets its own handler, which writes one fixed index of
            // SISTEMA_GLOBALE.ruote.
            ruota[0].CheckedChange += ruota0_CheckedChange;
            ruota[1].CheckedChange += ruota1_CheckedChange;
            ruota[2].CheckedChange += ruota2_CheckedChange;
            ruota[3].CheckedChange += ruota3_CheckedChange;
            ruota[4].CheckedChange += ruota4_CheckedChange;
            ruota[5].CheckedChange += ruota5_CheckedChange;
            ruota[6].CheckedChange += ruota6_CheckedChange;
            ruota[7].CheckedChange += ruota7_CheckedChange;
            ruota[8].CheckedChange += ruota8_CheckedChange;
            ruota[9].CheckedChange += ruota9_CheckedChange;
            ruota[10].CheckedChange += ruota10_CheckedChange;
            ruota[11].CheckedChange += ruota11_CheckedChange;









            // ProgressChanged fires only when the position really changes. Moving to 1 and back to
            // 0 guarantees the handler runs, setting the label to 1 and
            // opzioni_compilatore.schedine to 1. With existing combinations, the position is count
            // - 1: for example, 10 combinations give position 9, which the handler turns back into
            // 10.
            if (MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count == 0)
            {
                sk_schedine.Progress = 1;
                sk_schedine.Progress = 0;
            }
            else
            { sk_schedine.Progress = MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count - 1; }

            // A stored value of 0 means nothing has been chosen yet. The bounce leaves the slider
            // at 0, and that writes 1 back into valore_sistema; 1 also maps to progress 0.
            if (MainActivity.opzioni_compilatore.valore_sistema <= 1)
            {
                sk_valore_sistema.Progress = 1;
                sk_valore_sistema.Progress = 0;
            }
            else
            {
                // The stored value is shifted down to match the handler's +1. For example, 5
                // becomes position 4, and the handler writes 5 back and shows "5".
                sk_valore_sistema.Progress = MainActivity.opzioni_compilatore.valore_sistema - 1;
            }
            // Unlike valore_sistema, only an exact 1 takes the bounce. Any other value is shifted
            // down by one, so 3 becomes position 2, which the handler restores to 3.
            if (MainActivity.opzioni_compilatore.costo_singola_schedina == 1)
            {
                sk_costo_singola_schedina.Progress = 1;
                sk_costo_singola_schedina.Progress = 0;
            }
            else
            {
                sk_costo_singola_schedina.Progress 
                    = MainActivity.opzioni_compilatore.costo_singola_schedina - 1;
            }

            // Setting Checked raises CheckedChange, whose handler writes the same value back into
            // ruote, so the array ends up as it was loaded.
            for(int a=0;a<MainActivity.SISTEMA_GLOBALE.ruote.Length;a++)
            {
                ruota[a].Checked = MainActivity.SISTEMA_GLOBALE.ruote[a];
            }


        }

        /// <summary>
        /// Each ruotaN handler copies the check box that raised the event into ruote[N]. Nothing
        /// else reads the box, so SISTEMA_GLOBALE.ruote is the state Elabora_Click counts.
        /// </summary>
        private void ruota0_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[0] = ch.Checked;


        }

        private void ruota1_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[1] = ch.Checked;
        }

        private void ruota2_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[2] = ch.Checked;
        }

        private void ruota3_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[3] = ch.Checked;
        }

        private void ruota4_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[4] = ch.Checked;
        }

        private void ruota5_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[5] = ch.Checked;
        }

        private void ruota6_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[6] = ch.Checked;
        }

        private void ruota7_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[7] = ch.Checked;
        }

        private void ruota8_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[8] = ch.Checked;
        }

        private void ruota9_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[9] = ch.Checked;
        }

        private void ruota10_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[10] = ch.Checked;
        }

        private void ruota11_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            CheckBox ch = (CheckBox)sender;
            MainActivity.SISTEMA_GLOBALE.ruote[11] = ch.Checked;
        }

        /// <summary>
        /// Position 0 stores 1, so valore_sistema stays at 1 or more whenever the slider sets it.
        /// </summary>
        private void Sk_valore_sistema_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar s = (SeekBar)sender;
            valore_sistema.Text = (s.Progress + 1).ToString();
            MainActivity.opzioni_compilatore.valore_sistema = s.Progress + 1;
        }

        /// <summary>
        /// Only shows a "Prossimamente" toast. Nothing is loaded.
        /// </summary>
        private void Carica_Click(object sender, EventArgs e)
        {
            Toast.MakeText(attivita, "Prossimamente", ToastLength.Long).Show();
        }

        /// <summary>
        /// Only shows a "Prossimamente" toast. The name typed in edit_salva is not read.
        /// </summary>
        private void Salva_Click(object sender, EventArgs e)
        {
            Toast.MakeText(attivita, "Prossimamente", ToastLength.Long).Show();
        }

        /// <summary>
        /// Show adds the dialog to the transaction and commits it, tagged "Elaborazione". A new
        /// dialog instance is created on every click.
        /// </summary>
        private void Tipo_elaborazione_Click(object sender, EventArgs e)
        {
            Android.App.FragmentTransaction transaction = attivita.FragmentManager.BeginTransaction();
            sistemi_free.opz_3gen.Fragment_op3_tipo_ele exampleDialog = new sistemi_free.opz_3gen.Fragment_op3_tipo_ele();
            exampleDialog.Show(transaction, "Elaborazione");
        }

        /// <summary>
        /// This opens the same kind of dialog as the handler above, with Fragment_op3_esclusi and
        /// the tag "Escludi".
        /// </summary>
        private void Escludi_Click(object sender, EventArgs e)
        {
            Android.App.FragmentTransaction transaction = attivita.FragmentManager.BeginTransaction();
            sistemi_free.opz_3gen.Fragment_op3_esclusi exampleDialog = new sistemi_free.opz_3gen.Fragment_op3_esclusi();
            exampleDialog.Show(transaction, "Escludi");
        }

        /// <summary>
        /// This opens the same kind of dialog as the handler above, with Fragment_op3_preferiti and
        /// the tag "Preferiti".
        /// </summary>
        private void Preferiti_Click(object sender, EventArgs e)
        {
            Android.App.FragmentTransaction transaction = attivita.FragmentManager.BeginTransaction();
            sistemi_free.opz_3gen.Fragment_op3_preferiti exampleDialog = new sistemi_free.opz_3gen.Fragment_op3_preferiti();
            exampleDialog.Show(transaction, "Preferiti");


        }
        /// <summary>
        /// This sets the cost of one schedina, which the elaboration receives through
        /// opzioni_compilatore.
        /// </summary>
        private void Sk_costo_singola_schedina_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar s=(SeekBar)sender;
            costo_singola_schedina.Text = (s.Progress+1).ToString();
            MainActivity.opzioni_compilatore.costo_singola_schedina = s.Progress + 1;
            

        }

        /// <summary>
        /// This sets the target number of schedine, which Elabora_Click compares against the
        /// result.
        /// </summary>
        private void Sk_schedine_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            SeekBar s = (SeekBar)sender;
            schedina.Text = (s.Progress + 1).ToString();
            MainActivity.opzioni_compilatore.schedine = s.Progress + 1;
        }

        /// <summary>
        /// Runs two checks, then a two-step elaboration. The first failing check shows a toast and
        /// returns, leaving SISTEMA_GLOBALE untouched.
        /// </summary>
        private void Elabora_Click(object sender, EventArgs e)
        {
           
            #region CONTROLLI

         
            // The count is checked against Fragment_numeri.NUMERI_SISTEMA, not this class's
            // static. For example, 18 numbers for a 20-number system shows "Hai inserito 18 numeri
            // invece di 20".
            if(MainActivity.SISTEMA_GLOBALE.numeri.Length!=Fragment_numeri.NUMERI_SISTEMA)
                
            {
                Toast.MakeText(Android.App.Application.Context, "Hai inserito "+
                    MainActivity.SISTEMA_GLOBALE.numeri.Length.ToString()+" numeri invece di " 
                    + Fragment_numeri.NUMERI_SISTEMA.ToString(), ToastLength.Long).Show();
                return;
            }
            // Counts the selected ruote. Zero selected stops the elaboration.
            int q = 0;
            for(int s=0;s<MainActivity.SISTEMA_GLOBALE.ruote.Length;s++)
            {
                if(MainActivity.SISTEMA_GLOBALE.ruote[s]== true )
                {
                    q++;
                }
            }
            if(q==0)
            {
                Toast.MakeText(Android.App.Application.Context, "Devi selezionare almeno una ruota", ToastLength.Long).Show();
                return;
            }

            #endregion

            // The first step fills preferiti, preferiti_fissi and combinazioni through ref, all
            // starting empty. If it returns false, an error toast is shown and SISTEMA_GLOBALE
            // keeps its old value.
            Class_elaboratore_combinazioni x = new Class_elaboratore_combinazioni();

            struttura_sistema_lotto[] preferiti=new struttura_sistema_lotto[0];
            struttura_sistema_lotto[] preferiti_fissi = new struttura_sistema_lotto[0];

            List<struttura_sistema_lotto[]> combinazioni = new List<struttura_sistema_lotto[]>();

            string[] quote = new string[0];

    
            bool b = x.elabora_3gen_versione1(MainActivity.opzioni_compilatore
                ,ref preferiti, ref preferiti_fissi, ref combinazioni, MainActivity.SISTEMA_GLOBALE);

            if (!b)
            {
                Toast.MakeText(attivita, "Errore Elaborazione sistema", ToastLength.Long).Show();
                return;
            }


            // The second step builds a new system from the first step's outputs and replaces
            // SISTEMA_GLOBALE. quote starts empty and is passed by ref, but it is not read again
            // here.
            MainActivity.SISTEMA_GLOBALE = x.ritorna_sistema_3generazione_versione1(MainActivity.opzioni_compilatore
                , ref quote, preferiti, preferiti_fissi, combinazioni, MainActivity.SISTEMA_GLOBALE);

            // A result with a different count from the requested schedine only raises a warning.
            // The system is kept and still displayed.
            if (MainActivity.SISTEMA_GLOBALE.lista_combinazioni.Count!=
                MainActivity.opzioni_compilatore.schedine)
            {
                Toast.MakeText(attivita, "Non Hai raggiunto la quota di schedine", ToastLength.Long).Show();
            }

            // A static call, because the display fragment keeps its list and context in static
            // fields that this fragment cannot reach through an instance.
            Fragment_visualizza_combinazioni.carica_remoto();



        }
    }
}
