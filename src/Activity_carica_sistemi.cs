/*
 * Shows the save files found in MainActivity.percorso_cartella_progetti ten at a time, one per
 * card, with buttons to move between pages and, on each card, buttons to open, delete, list the
 * combinations of, or check the winnings of that save. OnCreate binds the ten-slot view arrays and
 * wires the handlers. It then calls carica_salvataggi, which counts the folder, clamps the page
 * index, loads every file in the page range and fills the cards. Every per-card handler rebuilds
 * the file path from the name shown on its card plus ".s", so a card's text must be filled before
 * its buttons are used. The page index is kept in numero_salvataggi, and the property setter and
 * carica_salvataggi together keep it inside the page count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using sistemi_free.componenti;
using Android.Support.V7.App;
using Android.Graphics;
using Android.Support.Design.Widget;
using sistemi_free.pubblicita;
using Android.Gms.Ads;

namespace sistemi_free
{
    /// <summary>
    /// Listing keyboard, orientation and screen-size changes means Android hands those changes to
    /// the running activity instead of destroying and recreating it. A rotation therefore does not
    /// rerun OnCreate, and the current page index and card contents survive it.
    /// </summary>
    [Activity(Label = "Carica Sistemi",
    Theme = "@style/Theme.DesignDemo",
    ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]

    public class Activity_carica_sistemi : AppCompatActivity
    {
        private ImageButton avanti, indietro;       // Pulsanti avanti e indietro per scegliere i salvataggi
        /// <summary>
        /// Shows the one-based page number and the page count, as "page+1 di count". It is written
        /// only when the folder holds at least one file; with an empty folder it keeps whatever
        /// text it had before.
        /// </summary>
        private TextView salvataggi_di;             // Dove viene mostrato i salvataggi totali

        // Gestione Salvataggi
        private int numero_massimo_salvataggi;      // Quanti salvataggi totali
        /// <summary>
        /// Backing field for numero_salvataggi, a zero-based page index. Outside the setter it is
        /// only read through the getter, so both out-of-range cases are handled in the setter
        /// alone.
        /// </summary>
        private int numero_salvataggi_interni;       // Numero salvataggio corrente
        /// <summary>
        /// Reads return the stored index unchanged; writes are intercepted for the two values that
        /// sit one step past each end of the page range.
        /// </summary>
        private int numero_salvataggi
        {
            get
            {
                return numero_salvataggi_interni;
            }
            set
            {
                // A value equal to the page count means a step past the last page. The setter
                // stores count minus one both as the new count and as the index, so the index
                // stays on the last page. Example: 25 files give 3 pages; Avanti on index 2
                // assigns 3, which leaves index 2 and count 2. carica_salvataggi then recomputes
                // the count from the folder, which restores it to 3.
                if (value == numero_massimo_salvataggi)
                {
                    numero_massimo_salvataggi = value - 1;
                    numero_salvataggi_interni = numero_massimo_salvataggi;
                }
                else if (value == -1)
                {
                    // A value of -1 means a step back from the first page. Assigning 0 through the
                    // property runs this setter again, and with a page count of at least 1 that
                    // nested call takes the plain else branch.
                    numero_salvataggi = 0;
                    // Written straight to the backing field so the index ends at 0, whatever the
                    // nested setter call did to the count.
                    numero_salvataggi_interni = 0;
                }
                else
                {
                    // Any other value is stored as given; if it lies past the end,
                    // carica_salvataggi lowers it one step at a time until it is below the page
                    // count.
                    numero_salvataggi_interni = value;
                }
            }
        }

        // Gestione Layout
        private CardView[] card = new CardView[10];   // Contiene la base del salvataggio
        /// <summary>
        /// Each per-card array has ten slots, matching the page size of ten used in
        /// carica_salvataggi. Slot x of every array belongs to the same card, and it shows the x-th
        /// save that loaded successfully on the current page. Changing the page size means resizing
        /// all these arrays and the ids bound in OnCreate.
        /// </summary>
        private TextView[] textView_tipo_sistema = new TextView[10];  // Tipo di sistema
        /// <summary>
        /// The text of these views is also the key for every card action: the handlers add ".s" to
        /// it and prefix the project folder to rebuild the file path.
        /// </summary>
        private TextView[] textView_nome_file = new TextView[10];     // Nome file
        /// <summary>
        /// Filled with "Hai Vinto" in lime or "Non hai Vinto" in red, depending on the win flag
        /// computed for each save while the page loads.
        /// </summary>
        private TextView[] textView_vinc = new TextView[10];          // Se ha vinto
        /// <summary>
        /// Filled with the number of combinations in the loaded system.
        /// </summary>
        private TextView[] textView_schedine = new TextView[10];       //Schedine interne

        // Gestione Pulsanti
        private ImageButton[] avvia = new ImageButton[10];            // Bottone Pulsante start 
        /// <summary>
        /// Each of these buttons loads its save into MainActivity.SISTEMA_GLOBALE and then opens
        /// the winnings dialog for the same path.
        /// </summary>
        private ImageButton[] vincita = new ImageButton[10];           // Boton vincita
        /// <summary>
        /// Opens the combinations list dialog for the card's file.
        /// </summary>
        private ImageButton[] combinazioni = new ImageButton[10];      // Lista
        /// <summary>
        /// Asks for confirmation, then deletes the card's file and reloads the current page.
        /// </summary>
        private ImageButton[] elimina = new ImageButton[10];           // Elimina

        // Gestione Salvataggi
        private List<Class_lista_salvataggi> salvataggi = new List<Class_lista_salvataggi>();       // Lista che viene mostrata sul display.
        /// <summary>
        /// A half-open range into the folder's file array: files inizio through fine-1 are loaded.
        /// With 23 files, page 1 gives 10 to 20 and page 2 gives 20 to 23. Both values are updated
        /// only when the folder is not empty.
        /// </summary>
        private int inizio, fine;                                                                   // La pagina corre da inizio a fine.

        // -------------------------------------------------------------------
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The layout must be set before the FindViewById calls below, since they look up views
            // inside it.
            SetContentView(Resource.Layout.activity_carica_sistema);    // Layout

            // The banner is built from AdSize.SmartBanner and Class_settaggi.Banner and then added
            // to the reserved layout. The same AdView instance is kept in _bannerad1 so OnPause
            // and OnResume can forward lifecycle calls to it.
            pubblicit = (LinearLayout)FindViewById(Resource.Id.linearLayout_pubblicita);                // spazio per Banner pubblicitario
            _bannerad1 = AdWrapper_banner.ConstructStandardBanner(this, AdSize.SmartBanner, Class_settaggi.Banner);
            AdWrapper_banner.CustomBuild(_bannerad1);
            pubblicit.AddView(_bannerad1);

            // The toolbar becomes the support action bar. Enabling the up arrow makes taps on it
            // arrive in OnOptionsItemSelected as the Home item.
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);

            //Gestore
            var collapsingToolbar =
                FindViewById<CollapsingToolbarLayout>(Resource.Id.collapsing_toolbar);

            LoadBackDrop();

            // Page navigation controls; their handlers change the page index and reload.
            indietro = FindViewById<ImageButton>(Resource.Id.imageButton_indietro);
            avanti = FindViewById<ImageButton>(Resource.Id.imageButton_avanti);
            salvataggi_di = FindViewById<TextView>(Resource.Id.textView_salvataggi_di);

            // Binds the ten cards and their child views by slot index. carica_salvataggi and every
            // handler share these indices, so all of card N's views must be stored at the same
            // index N-1.
            card[0] = FindViewById<CardView>(Resource.Id.cardview_1);
            card[1] = FindViewById<CardView>(Resource.Id.cardview_2);
            card[2] = FindViewById<CardView>(Resource.Id.cardview_3);
            card[3] = FindViewById<CardView>(Resource.Id.cardview_4);
            card[4] = FindViewById<CardView>(Resource.Id.cardview_5);
            card[5] = FindViewById<CardView>(Resource.Id.cardview_6);
            card[6] = FindViewById<CardView>(Resource.Id.cardview_7);
            card[7] = FindViewById<CardView>(Resource.Id.cardview_8);
            card[8] = FindViewById<CardView>(Resource.Id.cardview_9);
            card[9] = FindViewById<CardView>(Resource.Id.cardview_10);
            textView_tipo_sistema[0] = FindViewById<TextView>(Resource.Id.textView_1);
            textView_tipo_sistema[1] = FindViewById<TextView>(Resource.Id.textView_2);
            textView_tipo_sistema[2] = FindViewById<TextView>(Resource.Id.textView_3);
            textView_tipo_sistema[3] = FindViewById<TextView>(Resource.Id.textView_4);
            textView_tipo_sistema[4] = FindViewById<TextView>(Resource.Id.textView_5);
            textView_tipo_sistema[5] = FindViewById<TextView>(Resource.Id.textView_6);
            textView_tipo_sistema[6] = FindViewById<TextView>(Resource.Id.textView_7);
            textView_tipo_sistema[7] = FindViewById<TextView>(Resource.Id.textView_8);
            textView_tipo_sistema[8] = FindViewById<TextView>(Resource.Id.textView_9);
            textView_tipo_sistema[9] = FindViewById<TextView>(Resource.Id.textView_10);
            textView_nome_file[0] = FindViewById<TextView>(Resource.Id.textView_nome_file_1);
            textView_nome_file[1] = FindViewById<TextView>(Resource.Id.textView_nome_file_2);
            textView_nome_file[2] = FindViewById<TextView>(Resource.Id.textView_nome_file_3);
            textView_nome_file[3] = FindViewById<TextView>(Resource.Id.textView_nome_file_4);
            textView_nome_file[4] = FindViewById<TextView>(Resource.Id.textView_nome_file_5);
            textView_nome_file[5] = FindViewById<TextView>(Resource.Id.textView_nome_file_6);
            textView_nome_file[6] = FindViewById<TextView>(Resource.Id.textView_nome_file_7);
            textView_nome_file[7] = FindViewById<TextView>(Resource.Id.textView_nome_file_8);
            textView_nome_file[8] = FindViewById<TextView>(Resource.Id.textView_nome_file_9);
            textView_nome_file[9] = FindViewById<TextView>(Resource.Id.textView_nome_file_10);
            textView_vinc[0] = FindViewById<TextView>(Resource.Id.textView_vine_1);
            textView_vinc[1] = FindViewById<TextView>(Resource.Id.textView_vine_2);
            textView_vinc[2] = FindViewById<TextView>(Resource.Id.textView_vine_3);
            textView_vinc[3] = FindViewById<TextView>(Resource.Id.textView_vine_4);
            textView_vinc[4] = FindViewById<TextView>(Resource.Id.textView_vine_5);
            textView_vinc[5] = FindViewById<TextView>(Resource.Id.textView_vine_6);
            textView_vinc[6] = FindViewById<TextView>(Resource.Id.textView_vine_7);
            textView_vinc[7] = FindViewById<TextView>(Resource.Id.textView_vine_8);
            textView_vinc[8] = FindViewById<TextView>(Resource.Id.textView_vine_9);
            textView_vinc[9] = FindViewById<TextView>(Resource.Id.textView_vine_10);
            textView_schedine[0] = FindViewById<TextView>(Resource.Id.textView_schedine1);
            textView_schedine[1] = FindViewById<TextView>(Resource.Id.textView_schedine2);
            textView_schedine[2] = FindViewById<TextView>(Resource.Id.textView_schedine3);
            textView_schedine[3] = FindViewById<TextView>(Resource.Id.textView_schedine4);
            textView_schedine[4] = FindViewById<TextView>(Resource.Id.textView_schedine5);
            textView_schedine[5] = FindViewById<TextView>(Resource.Id.textView_schedine6);
            textView_schedine[6] = FindViewById<TextView>(Resource.Id.textView_schedine7);
            textView_schedine[7] = FindViewById<TextView>(Resource.Id.textView_schedine8);
            textView_schedine[8] = FindViewById<TextView>(Resource.Id.textView_schedine9);
            textView_schedine[9] = FindViewById<TextView>(Resource.Id.textView_schedine10);

            // Binds the four action buttons of each card at the same slot indices as the text
            // views. eventi_image attaches each one to a handler that reads textView_nome_file at
            // that same index.
            avvia[0] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_1);
            avvia[1] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_2);
            avvia[2] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_3);
            avvia[3] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_4);
            avvia[4] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_5);
            avvia[5] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_6);
            avvia[6] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_7);
            avvia[7] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_8);
            avvia[8] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_9);
            avvia[9] = FindViewById<ImageButton>(Resource.Id.imageButton_apri_10);
            vincita[0] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_1);
            vincita[1] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_2);
            vincita[2] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_3);
            vincita[3] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_4);
            vincita[4] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_5);
            vincita[5] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_6);
            vincita[6] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_7);
            vincita[7] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_8);
            vincita[8] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_9);
            vincita[9] = FindViewById<ImageButton>(Resource.Id.imageButton_vincita_10);
            combinazioni[0] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_1);
            combinazioni[1] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_2);
            combinazioni[2] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_3);
            combinazioni[3] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_4);
            combinazioni[4] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_5);
            combinazioni[5] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_6);
            combinazioni[6] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_7);
            combinazioni[7] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_8);
            combinazioni[8] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_9);
            combinazioni[9] = FindViewById<ImageButton>(Resource.Id.imageButton_combinazioni_10);
            elimina[0] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_1);
            elimina[1] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_2);
            elimina[2] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_3);
            elimina[3] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_4);
            elimina[4] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_5);
            elimina[5] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_6);
            elimina[6] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_7);
            elimina[7] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_8);
            elimina[8] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_9);
            elimina[9] = FindViewById<ImageButton>(Resource.Id.imageButton_elimina_10);

            // eventi_image dereferences every button slot, so it must run after all the arrays
            // above have been filled.
            eventi_image();
            avanti.Click += Avanti_Click;
            indietro.Click += Indietro_Click;

            // Gestione generale
            numero_massimo_salvataggi = 1;
            // numero_massimo_salvataggi is set to 1 first so that assigning 0 takes the setter's
            // plain branch. If the count were still at its default of 0, the setter would read 0
            // as a step past the end and store -1 as both the count and the index.
            numero_salvataggi = 0;

            // Caricamento in memoria su una lista dei vari file mi salvataggi
            carica_salvataggi();

            GC.Collect();
        }
        // --------------------------- Methoso Pubblicitario -------------------------------------
        private Android.Gms.Ads.AdView _bannerad1;
        private LinearLayout pubblicit;
        protected override void OnPause()
        {
            // AdView.Pause is paired with the activity's own pause, and Resume with its resume, so
            // the banner is paused while the activity is not in the foreground. The null checks
            // cover the case where the banner has not been assigned.
            if (_bannerad1 != null)
            {
                _bannerad1.Pause();
            }
            base.OnPause();
        }
        protected override void OnResume()
        {
            // Mirrors OnPause: the banner resumes before the base resume runs.
            if (_bannerad1 != null)
            {
                _bannerad1.Resume();
            }
            base.OnResume();
        }
        //-------------------------------Fine inizializzazione------------------------------------

        //-------------------------------Distruzione----------------------------------------------
        protected override void OnDestroy()
        {
            base.OnDestroy();
            GC.Collect();
        }
        //-------------------------------Fine Distruzione-----------------------------------------

        public override void OnBackPressed()
        {
            // After the base class handles the back press, this override starts
            // Activity_principale and finishes itself. Back therefore leads to the main activity
            // rather than to whatever lay beneath this one.
            base.OnBackPressed();
            StartActivity(typeof(principale.Activity_principale));
            Finish();
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The up arrow enabled in OnCreate arrives with the platform Home id. It navigates
                // the same way as back, and returning true marks the tap as handled. All other
                // items fall through to the base implementation.
                case Android.Resource.Id.Home:
                    StartActivity(typeof(principale.Activity_principale));
                    Finish();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            var inflater = MenuInflater;
            // Fills the menu from its resource; returning true lets it be displayed.
            inflater.Inflate(Resource.Menu.activity_carica_sistemi_menu, menu);
            return true;
        }
        private void LoadBackDrop()
        {
        }
        // ---------------------------------------------------------------------
        private void eventi_image()
        {
            // Each array index maps to the handler numbered one higher: avvia[0] to avvia1_Click
            // and so on. Each handler hard-codes its own textView_nome_file index, so a mismatched
            // pairing here would make a card's button act on another card's file.
            avvia[0].Click += avvia1_Click;
            avvia[1].Click += avvia2_Click;
            avvia[2].Click += avvia3_Click;
            avvia[3].Click += avvia4_Click;
            avvia[4].Click += avvia5_Click;
            avvia[5].Click += avvia6_Click;
            avvia[6].Click += avvia7_Click;
            avvia[7].Click += avvia8_Click;
            avvia[8].Click += avvia9_Click;
            avvia[9].Click += avvia10_Click;
            elimina[0].Click += elimina1_Click;
            elimina[1].Click += elimina2_Click;
            elimina[2].Click += elimina3_Click;
            elimina[3].Click += elimina4_Click;
            elimina[4].Click += elimina5_Click;
            elimina[5].Click += elimina6_Click;
            elimina[6].Click += elimina7_Click;
            elimina[7].Click += elimina8_Click;
            elimina[8].Click += elimina9_Click;
            elimina[9].Click += elimina10_Click;
            vincita[0].Click += vincita1_Click;
            vincita[1].Click += vincita2_Click;
            vincita[2].Click += vincita3_Click;
            vincita[3].Click += vincita4_Click;
            vincita[4].Click += vincita5_Click;
            vincita[5].Click += vincita6_Click;
            vincita[6].Click += vincita7_Click;
            vincita[7].Click += vincita8_Click;
            vincita[8].Click += vincita9_Click;
            vincita[9].Click += vincita10_Click;
            combinazioni[0].Click += lista1_Click;
            combinazioni[1].Click += lista2_Click;
            combinazioni[2].Click += lista3_Click;
            combinazioni[3].Click += lista4_Click;
            combinazioni[4].Click += lista5_Click;
            combinazioni[5].Click += lista6_Click;
            combinazioni[6].Click += lista7_Click;
            combinazioni[7].Click += lista8_Click;
            combinazioni[8].Click += lista9_Click;
            combinazioni[9].Click += lista10_Click;
        }
        // ----- Pulsati avvio e carica salvataggio
        private void avvia1_Click(object sender, EventArgs e)
        {
            // Opens the save on card 1 through carica_e_apri_sistema, passing this activity as
            // context. Finish then removes this screen, so going back from the opened system does
            // not return here.
            Class_operazioni oper = new Class_operazioni();
            // The path is the folder plus "/" plus the displayed name plus ".s". The displayed
            // name had its extension removed by GetFileNameWithoutExtension, so this rebuilds the
            // real path only when the file's extension was ".s".
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[0].Text + ".s");
            Finish();
        }
        private void avvia2_Click(object sender, EventArgs e)
        {
            // Same steps as avvia1_Click, reading slot 1 for the second card.
            Class_operazioni oper = new Class_operazioni();
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[1].Text + ".s");
            Finish();
        }
        private void avvia3_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[2].Text + ".s");
            Finish();
        }
        private void avvia4_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[3].Text + ".s");
            Finish();
        }
        private void avvia5_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[4].Text + ".s");
            Finish();
        }
        private void avvia6_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[5].Text + ".s");
            Finish();
        }
        private void avvia7_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[6].Text + ".s");
            Finish();
        }
        private void avvia8_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[7].Text + ".s");
            Finish();
        }
        private void avvia9_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[8].Text + ".s");
            Finish();
        }
        private void avvia10_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            // Same steps as avvia1_Click for the last slot, index 9.
            oper.carica_e_apri_sistema(this, MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[9].Text + ".s");
            Finish();
        }
        // ------ Pulsanti elimina
        private void elimina1_Click(object sender, EventArgs e)
        {
            // Deleting needs confirmation. Nothing changes until the positive button is pressed,
            // and the negative button's empty handler simply lets the dialog close.
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            // The prompt appends the card's file name and " ?" to the localized question text.
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[0].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    // File.Delete does not throw when the file is already absent, so a missing
                    // file still reports success here.
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[0].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    // An exception from the delete shows the failure toast and returns early. The
                    // page is reloaded on both paths, so the cards always match the folder after a
                    // confirmed delete.
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                // Reloading after a success recounts the files, and if the current page is now
                // past the end it steps back. Example: 21 files on index 2, a single card; after
                // the delete there are 20 files and 2 pages, so the index drops to 1 and files 10
                // to 19 are shown. Deleting the only file leaves every card hidden.
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            // The dialog is only created and shown here. Its button lambdas run later when tapped,
            // after this handler has returned, and they still read slot 0's name at that moment.
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina2_Click(object sender, EventArgs e)
        {
            // Same confirm-delete-reload sequence as elimina1_Click, using slot 1.
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[1].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[1].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina3_Click(object sender, EventArgs e)
        {
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[2].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[2].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina4_Click(object sender, EventArgs e)
        {
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[3].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[3].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina5_Click(object sender, EventArgs e)
        {
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[4].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[4].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina6_Click(object sender, EventArgs e)
        {
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[5].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[5].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina7_Click(object sender, EventArgs e)
        {
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[6].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[6].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina8_Click(object sender, EventArgs e)
        {
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[7].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[7].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina9_Click(object sender, EventArgs e)
        {
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[8].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[8].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        private void elimina10_Click(object sender, EventArgs e)
        {
            // Same confirm-delete-reload sequence as elimina1_Click, using the last slot, index 9.
            var builder = new Android.App.AlertDialog.Builder(this);
            builder.SetTitle(Resources.GetString(Resource.String.elimina_salvataggio));
            builder.SetMessage(Resources.GetString(Resource.String.chiedi_elimina_salvataggio) + textView_nome_file[9].Text + " ?");
            builder.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[9].Text + ".s");
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_eliminato), ToastLength.Short).Show();
                }
                catch (Exception)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.file_non_eliminato), ToastLength.Short).Show();
                    carica_salvataggi();
                    return;
                }
                carica_salvataggi();
            });

            builder.SetNegativeButton("No", (senderAlert, args) =>
            {

            });
            Dialog dialog = builder.Create();
            dialog.Show();
        }
        // --------Liste
        private void lista1_Click(object sender, EventArgs e)
        {
            // The combinations dialog reads its file path from a static field on its class. That
            // field is set before the fragment is created and shown, and a later click on any card
            // overwrites it.
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[0].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            // Show adds the dialog fragment through the transaction under the given tag.
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista2_Click(object sender, EventArgs e)
        {
            // Same as lista1_Click, reading slot 1.
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[1].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista3_Click(object sender, EventArgs e)
        {
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[2].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista4_Click(object sender, EventArgs e)
        {
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[3].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista5_Click(object sender, EventArgs e)
        {
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[4].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista6_Click(object sender, EventArgs e)
        {
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[5].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista7_Click(object sender, EventArgs e)
        {
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[6].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista8_Click(object sender, EventArgs e)
        {
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[7].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista9_Click(object sender, EventArgs e)
        {
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[8].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        private void lista10_Click(object sender, EventArgs e)
        {
            // Same as lista1_Click, reading the last slot.
            principale.Fragment_dialog_lista_combinazioni.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[9].Text + ".s";
            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            principale.Fragment_dialog_lista_combinazioni finestra = new principale.Fragment_dialog_lista_combinazioni();
            finestra.Show(transaction, "Visualizza lista");
        }
        // --------Vincite
        private void vincita1_Click(object sender, EventArgs e)
        {
            // The save is loaded into the shared MainActivity.SISTEMA_GLOBALE by reference before
            // the dialog opens, so that field now holds this card's system. The load's return
            // value is not checked here, unlike in carica_salvataggi.
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[0].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            // Like the list dialog, the winnings dialog takes its path from a static field set
            // before the instance is created.
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[0].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita2_Click(object sender, EventArgs e)
        {
            // Same load-then-dialog sequence as vincita1_Click for slot 1.
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[1].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[1].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita3_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[2].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[2].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita4_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[3].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[3].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita5_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[4].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[4].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita6_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[5].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[5].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita7_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[6].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[6].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita8_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[7].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[7].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita9_Click(object sender, EventArgs e)
        {
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[8].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[8].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        private void vincita10_Click(object sender, EventArgs e)
        {
            // Same load-then-dialog sequence as vincita1_Click for the last slot.
            Class_operazioni oper = new Class_operazioni();
            oper.carica_sistema(MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[9].Text + ".s", ref MainActivity.SISTEMA_GLOBALE);

            Android.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            vin.Fragment_dialog_vincite.percorso = MainActivity.percorso_cartella_progetti + "/" + textView_nome_file[9].Text + ".s";
            vin.Fragment_dialog_vincite finestra_vin = new vin.Fragment_dialog_vincite();
            finestra_vin.Show(transaction, "Visualizza Vincite");
        }
        // ---------------------------------------------------------------------
        private void carica_salvataggi()
        {
            // Assigned on every pass of the loop and reused after it to list the files again for
            // loading.
            DirectoryInfo di;
            int quoziente, resto;
            int salvataggi_totali;
            // Set only when the folder holds no files. It skips the label update and the loading
            // step, but the card-hiding loop below still runs, so every card disappears.
            bool nessun_salvataggio = false;

            // The loop repeats only while the page index is at or past the page count, lowering it
            // by one on each pass. Every pass re-reads the folder.
            while (true)
            {
                di = new DirectoryInfo(MainActivity.percorso_cartella_progetti);
                // Every file in the folder is counted, whatever its extension, and the page
                // arithmetic uses this count.
                salvataggi_totali = di.GetFiles().Length;
                // Example: 23 files give quoziente 2 and resto 3, which means two full pages and a
                // third page with three files.
                quoziente = salvataggi_totali / 10;
                resto = salvataggi_totali % 10;

                // An empty folder replaces the list with an empty one and leaves the loop without
                // touching numero_massimo_salvataggi, inizio or fine.
                if ((quoziente == 0 && resto == 0))
                {
                    salvataggi = new List<Class_lista_salvataggi>();
                    nessun_salvataggio = true;
                    break;
                }
                // The page count is the ceiling of total/10: 23 files give 3 pages, and 20 files
                // give 2.
                numero_massimo_salvataggi = quoziente;
                if (resto != 0)
                {
                    numero_massimo_salvataggi = quoziente + 1;
                }

                if (numero_salvataggi < numero_massimo_salvataggi)
                {
                    // The partial last page. It is reachable only when resto is non-zero, because
                    // with resto 0 the page count equals quoziente and the index is already below
                    // it. Example: index 2 with 23 files gives the range 20 to 23.
                    if (numero_salvataggi == quoziente)
                    {
                        inizio = (numero_salvataggi) * 10;
                        fine = (numero_salvataggi) * 10 + resto;
                    }
                    // This break ends the loop for the partial last page, keeping the range just
                    // set. The braces after it form a plain block rather than the if's body, so
                    // full pages fall through to it and get a ten-file range, such as 10 to 20 for
                    // index 1.
                    if (numero_salvataggi >= quoziente) break;
                    {
                        inizio = (numero_salvataggi) * 10;
                        fine = (numero_salvataggi) * 10 + 10;
                    }
                    break;
                }
                // The decrement goes through the setter. Example: index 3 with 2 pages assigns 2,
                // which equals the count, so the setter leaves index 1 and count 1. The next pass
                // then recomputes the count from the folder and accepts index 1.
                numero_salvataggi--;
            }

            if (!nessun_salvataggio)
            {
                // The label shows the page one-based; index 0 of 3 pages reads "1 di 3".
                salvataggi_di.Text = (numero_salvataggi + 1).ToString() + " di " + numero_massimo_salvataggi.ToString();

                salvataggi = new List<Class_lista_salvataggi>();
                // The second listing is indexed with the range computed from the first listing,
                // which was taken in this same call.
                FileInfo[] file_info = di.GetFiles();

                for (int x = inizio; x < fine; x++)
                {
                    Class_operazioni oper = new Class_operazioni();
                    sistema sistema_caricato = new sistema();
                    FileInfo fileinfo = file_info[x];
                    // Each file is loaded into a fresh sistema, and only a return of 0 is
                    // accepted. Files that fail are skipped, so the list can be shorter than the
                    // range, and card slots then follow the loaded saves rather than file
                    // positions.
                    int ok = oper.carica_sistema(fileinfo.FullName, ref sistema_caricato);

                    if (ok == 0)
                    {
                        Class_lista_salvataggi salvataggio = new Class_lista_salvataggi();
                        salvataggio.combinazioni = sistema_caricato.lista_combinazioni.Count;
                        // The name is stored without its extension; every handler appends ".s"
                        // when rebuilding the path.
                        salvataggio.nome_file = System.IO.Path.GetFileNameWithoutExtension(fileinfo.FullName);
                        salvataggio.tipo_file = sistema_caricato.tipo_sistema_testo;

                        // The win flag comes from GLOBALI.TOTALE_EURO_RUOTA, read right after
                        // elabora_vincite runs on this save's combinations, and any non-zero value
                        // counts as a win. The value is not returned by the call, so the flag
                        // relies on that global at this point.
                        vin.Class_vincite verifiche_vincite = new vin.Class_vincite();
                        verifiche_vincite.elabora_vincite(sistema_caricato.lista_combinazioni);
                        if (GLOBALI.TOTALE_EURO_RUOTA != 0) salvataggio.ok_vincita = true;
                        else salvataggio.ok_vincita = false;

                        salvataggi.Add(salvataggio);
                    }
                }
            }

            // Visualizza elenco del caricamento
            for (int x = 0; x < card.Length; x++)
            {
                // All ten cards are hidden first, so cards left over from a fuller previous page
                // or a now-empty folder disappear. Only the first salvataggi.Count cards are shown
                // again below.
                card[x].Visibility = ViewStates.Gone;
            }

            // This runs at most ten times, because the range never spans more than ten files. With
            // an empty folder the list is empty and no card is shown.
            for (int x = 0; x < salvataggi.Count; x++)
            {
                Class_lista_salvataggi sal = salvataggi[x];

                card[x].Visibility = ViewStates.Visible;
                textView_tipo_sistema[x].Text = sal.tipo_file;
                textView_nome_file[x].Text = sal.nome_file;

                // The count is the number of entries in the system's lista_combinazioni.
                textView_schedine[x].Text = sal.combinazioni.ToString(); 
                
                // The colour is set on every refresh, since a slot can be reused by a different
                // save on another page.
                if (sal.ok_vincita)
                {
                    textView_vinc[x].Text = "Hai Vinto";
                    textView_vinc[x].SetTextColor(Color.Lime);
                }
                else
                {
                    textView_vinc[x].Text = "Non hai Vinto";
                    textView_vinc[x].SetTextColor(Color.Red);
                }
            }
        }

        private void Indietro_Click(object sender, EventArgs e)
        {
            // Steps back one page. On index 0 the decrement produces -1, which the setter turns
            // back into 0, so the reload shows the first page again.
            numero_salvataggi--;
            carica_salvataggi();
            GC.Collect();
        }

        private void Avanti_Click(object sender, EventArgs e)
        {
            // Steps forward one page. Past the last page the setter keeps the index on the last
            // page, and carica_salvataggi then recounts the pages from the folder.
            numero_salvataggi++;
            carica_salvataggi();
            GC.Collect();
        }
    }
}
