/*
 * Shows the files in the slips folder as a paged list of up to ten cards, each with its name and a
 * won or not-won label, and lets the user load or delete one. OnCreateView binds the card widgets
 * into arrays, wires the buttons and, when Activity_principale.controllo_vincite_ok is set, calls
 * the static carica_salvataggi. That method counts the folder's files, clamps the current page
 * index, loads the files of that page and fills the cards. The page index lives in the
 * numero_salvataggi property, whose setter clamps it; the forward and back buttons change it and
 * then reload. The load and delete handlers rebuild the file path from the name shown on their
 * card, so they rely on carica_salvataggi having filled that card first.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.IO;

namespace sistemi_free.schedina
{
    /// <summary>
    /// Most widget references and all list state are static fields, so the static carica_salvataggi
    /// can reach them from the delete handlers and from other classes. OnCreateView overwrites them
    /// on every call, so they refer to the widgets of the latest created view.
    /// </summary>
    public class Fragment_sche_salvataggi : Android.Support.V4.App.Fragment 
    {
        /// <summary>
        /// Root of the inflated layout; every widget lookup in OnCreateView searches inside it.
        /// </summary>
        View view;

        /// <summary>
        /// Per-slot buttons, indexed the same way as card: slot i shows entry i of salvataggi.
        /// Unlike the text views these are instance fields, reached only from OnCreateView and
        /// eventi_image.
        /// </summary>
        ImageButton[] avvia = new ImageButton[10];
        ImageButton[] vincita = new ImageButton[10];
        ImageButton[] elimina = new ImageButton[10];

        /// <summary>
        /// One card container per list slot. carica_salvataggi hides all ten and then shows only
        /// the first salvataggi.Count of them.
        /// </summary>
        static CardView[] card = new CardView[10];

        /// <summary>
        /// Text views inside each card, in the same slot order as card. carica_salvataggi writes
        /// textView_nome_file and textView_vinc, and the load and delete handlers read the file
        /// name back from textView_nome_file.
        /// </summary>
        static TextView[] textView_tipo_sistema = new TextView[10];
        static TextView[] textView_nome_file = new TextView[10];
        static TextView[] textView_vinc = new TextView[10];
        static TextView[] textView_schedine = new TextView[10];

        /// <summary>
        /// Page navigation buttons and the label that shows the current page as "page di pages".
        /// </summary>
        static ImageButton avanti;
        static ImageButton indietro;
        static TextView salvataggi_di;


        /// <summary>
        /// Entries of the page currently shown, rebuilt from scratch on every call to
        /// carica_salvataggi. Its index matches the slot index, and it holds at most ten items
        /// because a page spans at most ten files.
        /// </summary>
        static List<sistemi_free.componenti.Class_lista_salvataggi_schedina> salvataggi = new List<sistemi_free.componenti.Class_lista_salvataggi_schedina>();

        /// <summary>
        /// Half-open index range [inizio, fine) of the current page, into the array returned by
        /// DirectoryInfo.GetFiles. With 23 files, page 1 is [10, 20) and page 2 is [20, 23).
        /// </summary>
        static int inizio = 0;
        static int fine = 0;
        /// <summary>
        /// Number of pages, ceil(files / 10), recomputed by carica_salvataggi. The
        /// numero_salvataggi setter also lowers it when the page index reaches it; that temporary
        /// value is replaced on the next recount.
        /// </summary>
        static int numero_massimo_salvataggi;
        /// <summary>
        /// Backing store of numero_salvataggi, the zero-based index of the page being shown.
        /// </summary>
        static int numero_salvataggi_interni;

        /// <summary>
        /// Zero-based current page, clamped at both ends by the setter. Assigning a value equal to
        /// the page count turns it into count - 1 and also lowers numero_massimo_salvataggi.
        /// Assigning -1 yields 0. So a single step past either end is pulled back into [0, pages -
        /// 1].
        /// </summary>
        static int numero_salvataggi { get 
            {
                return numero_salvataggi_interni;
            } 
            set 
            {
                // Example with 3 pages: on page 2, Avanti assigns 3, which equals the count.
                // numero_massimo_salvataggi becomes 2 and the page stays 2, and carica_salvataggi
                // then recounts the pages back to 3.
                if (value == numero_massimo_salvataggi)
                {
                    numero_massimo_salvataggi = value - 1;
                    numero_salvataggi_interni = numero_massimo_salvataggi;
                }
                else if (value == -1)
                {
                    // Goes back through the setter with 0. The next line then forces the backing
                    // field to 0 whatever that inner call stored, so assigning -1 always ends on
                    // page 0.
                    numero_salvataggi = 0;
                    numero_salvataggi_interni = 0;
                }
                else
                {
                    // Any other value is stored as given, including values above the page count;
                    // the loop in carica_salvataggi lowers those step by step.
                    numero_salvataggi_interni = value;
                }
            } }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override void OnResume ()
        {
            base.OnResume();
        }
        /// <summary>
        /// Inflates the list layout, binds every widget into the arrays, wires the click handlers,
        /// resets paging to the first page and fills the list when the flag on Activity_principale
        /// allows it. The layout IDs are not in slot order: slot 0 is card1, slots 1 to 8 are card3
        /// to card10, and slot 9 is card2. Every widget kind uses this same mapping, so all widgets
        /// of one slot belong to the same card.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.lista_salvataggi, container, false);

            avanti = view.FindViewById<ImageButton>(Resource.Id.IB_sal_av);
            indietro = view.FindViewById<ImageButton>(Resource.Id.IB_sal_in);
            salvataggi_di = view.FindViewById<TextView>(Resource.Id.TV_sal_salvataggio_di);

            card[0] = view.FindViewById<CardView>(Resource.Id.card1);
            card[1] = view.FindViewById<CardView>(Resource.Id.card3);
            card[2] = view.FindViewById<CardView>(Resource.Id.card4);
            card[3] = view.FindViewById<CardView>(Resource.Id.card5);
            card[4] = view.FindViewById<CardView>(Resource.Id.card6);
            card[5] = view.FindViewById<CardView>(Resource.Id.card7);
            card[6] = view.FindViewById<CardView>(Resource.Id.card8);
            card[7] = view.FindViewById<CardView>(Resource.Id.card9);
            card[8] = view.FindViewById<CardView>(Resource.Id.card10);
            // The tenth slot takes the layout's card2 views; the arrays below keep this slot
            // order.
            card[9] = view.FindViewById<CardView>(Resource.Id.card2);

            textView_tipo_sistema[0] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis1);
            textView_tipo_sistema[1] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis3);
            textView_tipo_sistema[2] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis4);
            textView_tipo_sistema[3] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis5);
            textView_tipo_sistema[4] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis6);
            textView_tipo_sistema[5] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis7);
            textView_tipo_sistema[6] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis8);
            textView_tipo_sistema[7] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis9);
            textView_tipo_sistema[8] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis10);
            textView_tipo_sistema[9] = view.FindViewById<TextView>(Resource.Id.TV_sal_tipo_sis2);

            textView_nome_file[0] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file1);
            textView_nome_file[1] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file3);
            textView_nome_file[2] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file4);
            textView_nome_file[3] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file5);
            textView_nome_file[4] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file6);
            textView_nome_file[5] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file7);
            textView_nome_file[6] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file8);
            textView_nome_file[7] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file9);
            textView_nome_file[8] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file10);
            textView_nome_file[9] = view.FindViewById<TextView>(Resource.Id.TV_sal_nome_file2);

            textView_vinc[0] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita1);
            textView_vinc[1] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita3);
            textView_vinc[2] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita4);
            textView_vinc[3] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita5);
            textView_vinc[4] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita6);
            textView_vinc[5] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita7);
            textView_vinc[6] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita8);
            textView_vinc[7] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita9);
            textView_vinc[8] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita10);
            textView_vinc[9] = view.FindViewById<TextView>(Resource.Id.TV_ok_vincita2);

            textView_schedine[0] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio1);
            textView_schedine[1] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio3);
            textView_schedine[2] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio4);
            textView_schedine[3] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio5);
            textView_schedine[4] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio6);
            textView_schedine[5] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio7);
            textView_schedine[6] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio8);
            textView_schedine[7] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio9);
            textView_schedine[8] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio10);
            textView_schedine[9] = view.FindViewById<TextView>(Resource.Id.TV_sal_schedine_gio2);

            avvia[0] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia1);
            avvia[1] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia3);
            avvia[2] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia4);
            avvia[3] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia5);
            avvia[4] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia6);
            avvia[5] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia7);
            avvia[6] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia8);
            avvia[7] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia9);
            avvia[8] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia10);
            avvia[9] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_avvia2);

            vincita[0] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita1);
            vincita[1] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita3);
            vincita[2] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita4);
            vincita[3] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita5);
            vincita[4] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita6);
            vincita[5] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita7);
            vincita[6] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita8);
            vincita[7] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita9);
            vincita[8] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita10);
            vincita[9] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_vincita2);

            elimina[0] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina1);
            elimina[1] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina3);
            elimina[2] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina4);
            elimina[3] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina5);
            elimina[4] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina6);
            elimina[5] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina7);
            elimina[6] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina8);
            elimina[7] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina9);
            elimina[8] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina10);
            elimina[9] = view.FindViewById<ImageButton>(Resource.Id.IB_sal_elimina2);

            // Must run after the button arrays above are filled, because it dereferences each
            // element.
            eventi_image();

            // The navigation handlers only change the page index and then reload the list.
            avanti.Click += Avanti_Click;
            indietro.Click += Indietro_Click;
            // The order matters: setting the page count to 1 first makes the following assignment
            // of 0 a plain store. If a count of 0 were left over from an empty folder, assigning 0
            // would match it and the setter would store -1.
            numero_massimo_salvataggi = 1;
            numero_salvataggi = 0;

            // The list is filled only when this flag is set and the first card was found in the
            // layout. Any exception from carica_salvataggi is swallowed, for example the one
            // GetFiles throws when the folder does not exist.
            if(sistemi_free.principale.Activity_principale.controllo_vincite_ok)
            {
                if (card[0] != null)
                {
                    try
                    {
                        carica_salvataggi();
                    }
                    catch (Exception)
                    {

                    }

                }
            }

             // Forces a full garbage collection after the widgets are bound; the same call follows
             // each page change.
             GC.Collect();

            return view;
        }

        /// <summary>
        /// Attaches one handler per slot to the load and delete buttons. Each handler is tied to a
        /// fixed slot index, so slot i always acts on the name currently shown in
        /// textView_nome_file[i].
        /// </summary>
        void eventi_image()
        {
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

        }

        #region click AVVIA

        /// <summary>
        /// Loads the file named on slot 0 into MainActivity.SCHEDINA_GLOBALE, passes the same path
        /// to Fragment_sche_numeri.carica_remoto, and then calls
        /// Fragment_schedina_operazioni.salvataggio_caricato. The path is the folder, a slash, the
        /// displayed name and ".sc". carica_salvataggi stored the name without its extension, so
        /// the file is found again only if its extension was ".sc".
        /// </summary>
        void avvia1_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            // The global slip is passed by ref, so carica_schedina can replace the shared instance
            // itself. This happens before the other two calls.
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[0].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[0].Text + ".sc");


            // Called last, after both the global slip and the numbers fragment have been given the
            // loaded file.
            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();
        }

        /// <summary>
        /// Same steps as avvia1_Click, for slot 1 (the layout's card3).
        /// </summary>
        void avvia2_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[1].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[1].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();

        }

        /// <summary>
        /// Same steps as avvia1_Click, for slot 2 (card4).
        /// </summary>
        void avvia3_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[2].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[2].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();

        }
        /// <summary>
        /// Same steps as avvia1_Click, for slot 3 (card5).
        /// </summary>
        void avvia4_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[3].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[3].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();

        }

        /// <summary>
        /// Same steps as avvia1_Click, for slot 4 (card6).
        /// </summary>
        void avvia5_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[4].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[4].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();

        }

        /// <summary>
        /// Same steps as avvia1_Click, for slot 5 (card7).
        /// </summary>
        void avvia6_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[5].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[5].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();

        }

        /// <summary>
        /// Same steps as avvia1_Click, for slot 6 (card8).
        /// </summary>
        void avvia7_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[6].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[6].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();

        }

        /// <summary>
        /// Same steps as avvia1_Click, for slot 7 (card9).
        /// </summary>
        void avvia8_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[7].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[7].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();

        }

        /// <summary>
        /// Same steps as avvia1_Click, for slot 8 (card10).
        /// </summary>
        void avvia9_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[8].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[8].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();
        }

        /// <summary>
        /// Same steps as avvia1_Click, for slot 9, which is the layout's card2.
        /// </summary>
        void avvia10_Click(object sender, EventArgs e)
        {
            sistemi_free.Class_operazioni operazioni = new sistemi_free.Class_operazioni();
            operazioni.carica_schedina(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[9].Text + ".sc", ref MainActivity.SCHEDINA_GLOBALE);
            sistemi_free.schedina.Fragment_sche_numeri.carica_remoto(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[9].Text + ".sc");

            sistemi_free.schedina.Fragment_schedina_operazioni.salvataggio_caricato();

        }

        #endregion

        #region Click ELIMINA

        /// <summary>
        /// Asks for confirmation before deleting the file named on slot 0, building the path the
        /// same way as the load handlers. The Yes callback reads the name again, so it uses the
        /// name shown when Yes is pressed, not when the dialog opened.
        /// </summary>
        void elimina1_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[0].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    // A successful delete shows a toast and then falls through to the reload after
                    // the try block.
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[0].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    // After an exception the list is still reloaded, so the cards match what is
                    // actually in the folder; the return then skips the second reload below.
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                // Reloading recounts the files and may pull the page index back. With 11 files on
                // page 1, deleting the one shown leaves 10 files and 1 page, and the loop in
                // carica_salvataggi moves to page 0.
                carica_salvataggi();
            });

            // Declining closes the dialog and leaves the file and the list untouched.
            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }

        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 1 (card3).
        /// </summary>
        void elimina2_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[1].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[1].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }

        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 2 (card4).
        /// </summary>
        void elimina3_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[2].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[2].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }
        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 3 (card5).
        /// </summary>
        void elimina4_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[3].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[3].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }

        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 4 (card6).
        /// </summary>
        void elimina5_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[4].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[4].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }

        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 5 (card7).
        /// </summary>
        void elimina6_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[5].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[5].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }
        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 6 (card8).
        /// </summary>
        void elimina7_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[6].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[6].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }

        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 7 (card9).
        /// </summary>
        void elimina8_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[7].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[7].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }

        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 8 (card10).
        /// </summary>
        void elimina9_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[8].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[8].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }

        /// <summary>
        /// Same confirmation and delete flow as elimina1_Click, for slot 9 (card2).
        /// </summary>
        void elimina10_Click(object sender, EventArgs e)
        {

            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle(GetString(Resource.String.elimina));
            alert.SetMessage(GetString(Resource.String.vuoi_davvero_eliminare) + textView_nome_file[9].Text + " ?");
            alert.SetPositiveButton("SI", (senderAlert, args) =>
            {
                try
                {
                    File.Delete(MainActivity.percorso_cartella_schedine + "/" + textView_nome_file[9].Text + ".sc");
                    Toast.MakeText(Context, GetString(Resource.String.file_eliminato), ToastLength.Short).Show();

                }
                catch (Exception)
                {
                    Toast.MakeText(Context, GetString(Resource.String.eliminazione_non_riuscita), ToastLength.Short).Show();
                    sistemi_free.schedina.Fragment_sche_salvataggi.carica_salvataggi();
                    return;
                }

                carica_salvataggi();
            });

            alert.SetNegativeButton("No", (senderAlert, args) =>
            {
                return;
            });


            Dialog dialog = alert.Create();

            dialog.Show();


        }



        #endregion

        /// <summary>
        /// Recomputes the page count from the folder, clamps the current page into it, loads the
        /// files of that page and redraws the cards. It is static and uses only static fields, so
        /// OnCreateView must already have bound the widget arrays. It runs on view creation, on
        /// each page change and after each delete. Files are taken in the order GetFiles returns
        /// them, and each page covers ten positions of that array.
        /// </summary>
        public static void carica_salvataggi()
        {
            DirectoryInfo dir;
            int numero_file_arrotondato;
            int resto;
            bool nessun_file = false;

            // Runs once unless the stored page is at or past the page count; in that case it steps
            // back one page per pass until the page fits. Example with 15 files (2 pages) and page
            // 5: the page goes 5, 4, 3, then 3 - 1 = 2 matches the count, the setter turns it into
            // 1, and 1 fits.
            while (true)
            {
                dir = new DirectoryInfo(MainActivity.percorso_cartella_schedine);

                // Every file in the folder is counted, whatever its extension. For 23 files this
                // gives 2 full pages and a remainder of 3.
                numero_file_arrotondato = (dir.GetFiles().Length / 10);
                resto = dir.GetFiles().Length % 10;

                // An empty folder ends the loop with an empty list. The label and the page index
                // are left unchanged, and the card loop below hides every card.
                if (numero_file_arrotondato == 0 && resto == 0)
                {
                    salvataggi = new List<componenti.Class_lista_salvataggi_schedina>();
                    nessun_file = true;
                    break;
                }

                // The page count is the number of full pages, plus one if there is a partial page:
                // 23 files give 3 pages and 20 files give 2.
                numero_massimo_salvataggi = numero_file_arrotondato + 0;
                if (resto != 0) numero_massimo_salvataggi = numero_file_arrotondato + 1;



                // A page index at or past the count, as after a delete empties the last page, is
                // lowered by one through the setter, and the loop recounts.
                if (numero_salvataggi >= numero_massimo_salvataggi)
                {
                    numero_salvataggi = numero_salvataggi - 1;
                }
                else
                {
                    // Handles the last, partial page: for 23 files and page 2 the range is [20,
                    // 23). When the remainder is 0 this branch is never reached, because the page
                    // then equals the number of full pages only when it is already past the count.
                    if (numero_salvataggi == numero_file_arrotondato)
                    {
                        inizio = numero_salvataggi * 10;
                        fine = (numero_salvataggi * 10) + resto;
                    }

                    // Keeps the partial-page range just set; every earlier page goes on to a full
                    // ten-file range.
                    if (numero_salvataggi >= numero_file_arrotondato) break;

                    inizio = numero_salvataggi * 10;
                    fine = (numero_salvataggi * 10) + 10;

                    break;

                }
            }

            // Only a non-empty folder updates the label and reloads the entries. The label shows
            // the one-based page, for example "3 di 3".
            if (!nessun_file)
            {
                salvataggi_di.Text = (numero_salvataggi + 1).ToString() + " di " + numero_massimo_salvataggi.ToString();




                salvataggi = new List<componenti.Class_lista_salvataggi_schedina>();

                // The folder is listed again here, and the range computed above indexes into this
                // array.
                FileInfo[] informazioni_su_schedine = dir.GetFiles();



                for (int i = inizio; i < fine; i++)
                {
                    Class_operazioni operazioni = new Class_operazioni();
                    stru_schedina ss = new stru_schedina();
                    // i stays below fine, which is at most the counted number of files, so the
                    // index is in range as long as the folder has not changed since it was
                    // counted.
                    FileInfo nf = informazioni_su_schedine[i];


                    // Only files for which carica_schedina returns 0 become entries; any other
                    // result skips the file. A page can then show fewer cards than its range, with
                    // later entries moving up into the earlier slots.
                    if (operazioni.carica_schedina(nf.FullName, ref ss) == 0)
                    {
                        componenti.Class_lista_salvataggi_schedina sa = new componenti.Class_lista_salvataggi_schedina();
                        // The name is stored without its extension; the load and delete handlers
                        // append ".sc" to it.
                        sa.nome_file = Path.GetFileNameWithoutExtension(nf.FullName);
                        sistemi_free.vin.Class_vincite vincita = new vin.Class_vincite();
                        // The win flag comes from controlla_vincita_schedina_ok applied to the
                        // slip just loaded, and it selects the label text and colour below.
                        sa.ok_vincita = vincita.controlla_vincita_schedina_ok(ss);
                        salvataggi.Add(sa);
                    }


                }
            }


            // All ten cards are hidden first, so slots past this page's entries do not stay
            // visible from a fuller page drawn earlier.
            for (int i = 0; i < card.Length; i++ )
            {
                card[i].Visibility = ViewStates.Gone;
            }
            
            
            

            // Entry i goes into slot i. salvataggi never has more than ten entries, which matches
            // the length of the arrays.
            for (int i = 0; i < salvataggi.Count; i++)
            {
                componenti.Class_lista_salvataggi_schedina s2 = salvataggi[i];

                card[i].Visibility = ViewStates.Visible;

                textView_nome_file[i].Text = s2.nome_file;

                // A winning slip gets a lime "Hai Vinto" label, and any other slip a red "Non hai
                // Vinto".
                if (s2.ok_vincita)
                {
                    textView_vinc[i].Text = "Hai Vinto";
                    textView_vinc[i].SetTextColor(Android.Graphics.Color.Lime);
                }
                else
                {
                    textView_vinc[i].Text = "Non hai Vinto";
                    textView_vinc[i].SetTextColor(Android.Graphics.Color.Red);
                }



            }


        }

        /// <summary>
        /// Steps back one page. From page 0 the setter keeps the index at 0, so the reload simply
        /// redraws the first page.
        /// </summary>
        void Indietro_Click(object sender, EventArgs e)
        {
            numero_salvataggi = numero_salvataggi - 1;
            Fragment_sche_salvataggi.carica_salvataggi();
            GC.Collect();
        }

        /// <summary>
        /// Steps forward one page. On the last page the setter keeps the index there, and
        /// carica_salvataggi then restores the page count that the setter lowered.
        /// </summary>
        void Avanti_Click(object sender, EventArgs e)
        {
            numero_salvataggi = numero_salvataggi + 1;
            Fragment_sche_salvataggi.carica_salvataggi();
            GC.Collect();
        }
    }

}
