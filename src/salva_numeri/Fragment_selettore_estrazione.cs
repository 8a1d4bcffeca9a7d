/*
 * Shows one draw's numbers for eleven rows, Bari through Nazionale, in a grid of tappable cells.
 * The user toggles numbers into a selection, which can then be saved as a named group. The data
 * comes from a struttura_selettore_estrazione passed to the constructor along with the group name,
 * and OnCreateView fills the labels and cells from its arrays. Every number cell shares Est_Click,
 * which adds or removes the cell's text in numeri and recolours the cell. Salva_Click passes
 * numeri and the name to Class_numeri_salvati, which appends them to the app-wide saved list, then
 * closes the dialog.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.App;
using Android.Graphics;

namespace sistemi_free.salva_numeri
{
    /// <summary>
    /// Payload for Fragment_dialog_numeri_salvati.Dismissed.
    /// </summary>
    public class DialogEventArgs : EventArgs
    {
        /// <summary>
        /// Set to "si" when the user confirms inserting the flagged groups.
        /// </summary>
        public string Text { get; set; }
    }

    /// <summary>
    /// The selection lives only in numeri on this instance until Salva_Click passes it on to the
    /// saved list.
    /// </summary>
    public class Fragment_selettore_estrazione : DialogFragment
    {
        /// <summary>
        /// Holds the date and one string array per row. Each array holds five numbers, optionally
        /// preceded by a label.
        /// </summary>
        private struttura_selettore_estrazione struttura;
        private string nome_gruppo;
        /// <summary>
        /// Only defers to the base class; all setup happens in OnCreateView.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        /// <summary>
        /// Holds the current selection as cell text, in tap order. It starts empty, and Salva_Click
        /// refuses to save while it is empty.
        /// </summary>
        string[] numeri = new string[0];
        /// <summary>
        /// nome_gruppo becomes the name of the saved group.
        /// </summary>
        public Fragment_selettore_estrazione(struttura_selettore_estrazione stru,string nome_gruppo)
        {
            // The struttura object is kept as given and read only in OnCreateView, so it must be
            // filled before the view is created.
            struttura = stru;
            this.nome_gruppo = nome_gruppo;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The layout must provide a save button, a date view, one label per row and five
            // number cells per row. FindViewById returns null for a missing id, and the Click or
            // Text assignment on it would then throw.
            View view = inflater.Inflate(Resource.Layout.selettore_estrazione, container, false);
            Button bot_salva = view.FindViewById<Button>(Resource.Id.bot_vs_salva);
            bot_salva.Click += Salva_Click; 

            TextView data_ = view.FindViewById<TextView>(Resource.Id.data_estrazione_vecchia);

            // Row labels, one per row. Their text comes either from the data or from fixed names,
            // depending on the array length checked below.
            TextView bari_lbl = view.FindViewById<TextView>(Resource.Id.b_bari_cc);
            TextView cagliari_lbl = view.FindViewById<TextView>(Resource.Id.b_cagliari);
            TextView firenze_lbl = view.FindViewById<TextView>(Resource.Id.b_firenze);
            TextView genova_lbl = view.FindViewById<TextView>(Resource.Id.b_genova);
            TextView milano_lbl = view.FindViewById<TextView>(Resource.Id.b_milano);
            TextView napoli_lbl = view.FindViewById<TextView>(Resource.Id.b_napoli);
            TextView palermo_lbl = view.FindViewById<TextView>(Resource.Id.b_palermo);
            TextView roma_lbl = view.FindViewById<TextView>(Resource.Id.b_roma);
            TextView torino_lbl = view.FindViewById<TextView>(Resource.Id.b_torino);
            TextView venezia_lbl = view.FindViewById<TextView>(Resource.Id.b_venezia);
            TextView National_lbl = view.FindViewById<TextView>(Resource.Id.b_nazionale);
            

            // Five cells per row, numbered 1 to 5 in their ids; each receives one number string
            // below.
            TextView bari_1 = view.FindViewById<TextView>(Resource.Id.b_bari_1);
            TextView bari_2 = view.FindViewById<TextView>(Resource.Id.b_bari_2);
            TextView bari_3 = view.FindViewById<TextView>(Resource.Id.b_bari_3);
            TextView bari_4 = view.FindViewById<TextView>(Resource.Id.b_bari_4);
            TextView bari_5 = view.FindViewById<TextView>(Resource.Id.b_bari_5);

            TextView cagliari_1 = view.FindViewById<TextView>(Resource.Id.b_cagliari_1);
            TextView cagliari_2 = view.FindViewById<TextView>(Resource.Id.b_cagliari_2);
            TextView cagliari_3 = view.FindViewById<TextView>(Resource.Id.b_cagliari_3);
            TextView cagliari_4 = view.FindViewById<TextView>(Resource.Id.b_cagliari_4);
            TextView cagliari_5 = view.FindViewById<TextView>(Resource.Id.b_cagliari_5);

            TextView firenze_1 = view.FindViewById<TextView>(Resource.Id.b_firenze_1);
            TextView firenze_2 = view.FindViewById<TextView>(Resource.Id.b_firenze_2);
            TextView firenze_3 = view.FindViewById<TextView>(Resource.Id.b_firenze_3);
            TextView firenze_4 = view.FindViewById<TextView>(Resource.Id.b_firenze_4);
            TextView firenze_5 = view.FindViewById<TextView>(Resource.Id.b_firenze_5);

            TextView genova_1 = view.FindViewById<TextView>(Resource.Id.b_genova_1);
            TextView genova_2 = view.FindViewById<TextView>(Resource.Id.b_genova_2);
            TextView genova_3 = view.FindViewById<TextView>(Resource.Id.b_genova_3);
            TextView genova_4 = view.FindViewById<TextView>(Resource.Id.b_genova_4);
            TextView genova_5 = view.FindViewById<TextView>(Resource.Id.b_genova_5);

            TextView milano_1 = view.FindViewById<TextView>(Resource.Id.b_milano_1);
            TextView milano_2 = view.FindViewById<TextView>(Resource.Id.b_milano_2);
            TextView milano_3 = view.FindViewById<TextView>(Resource.Id.b_milano_3);
            TextView milano_4 = view.FindViewById<TextView>(Resource.Id.b_milano_4);
            TextView milano_5 = view.FindViewById<TextView>(Resource.Id.b_milano_5);

            TextView napoli_1 = view.FindViewById<TextView>(Resource.Id.b_napoli_1);
            TextView napoli_2 = view.FindViewById<TextView>(Resource.Id.b_napoli_2);
            TextView napoli_3 = view.FindViewById<TextView>(Resource.Id.b_napoli_3);
            TextView napoli_4 = view.FindViewById<TextView>(Resource.Id.b_napoli_4);
            TextView napoli_5 = view.FindViewById<TextView>(Resource.Id.b_napoli_5);

            TextView palermo_1 = view.FindViewById<TextView>(Resource.Id.b_palermo_1);
            TextView palermo_2 = view.FindViewById<TextView>(Resource.Id.b_palermo_2);
            TextView palermo_3 = view.FindViewById<TextView>(Resource.Id.b_palermo_3);
            TextView palermo_4 = view.FindViewById<TextView>(Resource.Id.b_palermo_4);
            TextView palermo_5 = view.FindViewById<TextView>(Resource.Id.b_palermo_5);

            TextView roma_1 = view.FindViewById<TextView>(Resource.Id.b_roma_1);
            TextView roma_2 = view.FindViewById<TextView>(Resource.Id.b_roma_2);
            TextView roma_3 = view.FindViewById<TextView>(Resource.Id.b_roma_3);
            TextView roma_4 = view.FindViewById<TextView>(Resource.Id.b_roma_4);
            TextView roma_5 = view.FindViewById<TextView>(Resource.Id.b_roma_5);

            TextView torino_1 = view.FindViewById<TextView>(Resource.Id.b_torino_1);
            TextView torino_2 = view.FindViewById<TextView>(Resource.Id.b_torino_2);
            TextView torino_3 = view.FindViewById<TextView>(Resource.Id.b_torino_3);
            TextView torino_4 = view.FindViewById<TextView>(Resource.Id.b_torino_4);
            TextView torino_5 = view.FindViewById<TextView>(Resource.Id.b_torino_5);

            TextView venezia_1 = view.FindViewById<TextView>(Resource.Id.b_venezia_1);
            TextView venezia_2 = view.FindViewById<TextView>(Resource.Id.b_venezia_2);
            TextView venezia_3 = view.FindViewById<TextView>(Resource.Id.b_venezia_3);
            TextView venezia_4 = view.FindViewById<TextView>(Resource.Id.b_venezia_4);
            TextView venezia_5 = view.FindViewById<TextView>(Resource.Id.b_venezia_5);

            TextView nazionale_1 = view.FindViewById<TextView>(Resource.Id.b_nazionale_1);
            TextView nazionale_2 = view.FindViewById<TextView>(Resource.Id.b_nazionale_2);
            TextView nazionale_3 = view.FindViewById<TextView>(Resource.Id.b_nazionale_3);
            TextView nazionale_4 = view.FindViewById<TextView>(Resource.Id.b_nazionale_4);
            TextView nazionale_5 = view.FindViewById<TextView>(Resource.Id.b_nazionale_5);

            // All 55 cells share one handler, which finds the tapped cell through sender, so no
            // per-cell state is kept.
            bari_1.Click += Est_Click;
            bari_2.Click += Est_Click;
            bari_3.Click += Est_Click;
            bari_4.Click += Est_Click;
            bari_5.Click += Est_Click;
            cagliari_1.Click += Est_Click;
            cagliari_2.Click += Est_Click;
            cagliari_3.Click += Est_Click;
            cagliari_4.Click += Est_Click;
            cagliari_5.Click += Est_Click;
            firenze_1.Click += Est_Click;
            firenze_2.Click += Est_Click;
            firenze_3.Click += Est_Click;
            firenze_4.Click += Est_Click;
            firenze_5.Click += Est_Click;
            genova_1.Click += Est_Click;
            genova_2.Click += Est_Click;
            genova_3.Click += Est_Click;
            genova_4.Click += Est_Click;
            genova_5.Click += Est_Click;
            milano_1.Click += Est_Click;
            milano_2.Click += Est_Click;
            milano_3.Click += Est_Click;
            milano_4.Click += Est_Click;
            milano_5.Click += Est_Click;
            napoli_1.Click += Est_Click;
            napoli_2.Click += Est_Click;
            napoli_3.Click += Est_Click;
            napoli_4.Click += Est_Click;
            napoli_5.Click += Est_Click;
            palermo_1.Click += Est_Click;
            palermo_2.Click += Est_Click;
            palermo_3.Click += Est_Click;
            palermo_4.Click += Est_Click;
            palermo_5.Click += Est_Click;
            roma_1.Click += Est_Click;
            roma_2.Click += Est_Click;
            roma_3.Click += Est_Click;
            roma_4.Click += Est_Click;
            roma_5.Click += Est_Click;
            torino_1.Click += Est_Click;
            torino_2.Click += Est_Click;
            torino_3.Click += Est_Click;
            torino_4.Click += Est_Click;
            torino_5.Click += Est_Click;
            venezia_1.Click += Est_Click;
            venezia_2.Click += Est_Click;
            venezia_3.Click += Est_Click;
            venezia_4.Click += Est_Click;
            venezia_5.Click += Est_Click;
            nazionale_1.Click += Est_Click;
            nazionale_2.Click += Est_Click;
            nazionale_3.Click += Est_Click;
            nazionale_4.Click += Est_Click;
            nazionale_5.Click += Est_Click;



            // The date string is shown as given, without parsing.
            data_.Text = struttura.data;
            // Only bari's length chooses the branch; every other row is indexed the same way and
            // needs at least as many entries. Length 6 means element 0 is the label and elements 1
            // to 5 are numbers. For example, {"BA","12","34","56","78","90"} puts BA in the label
            // and 12 in the first cell.
            if (struttura.bari.Length == 6)
            {
                bari_lbl.Text = struttura.bari[0];
                cagliari_lbl.Text = struttura.cagliari[0];
                firenze_lbl.Text = struttura.firenze[0];
                genova_lbl.Text = struttura.genova[0];
                milano_lbl.Text = struttura.milano[0];
                napoli_lbl.Text = struttura.napoli[0];
                palermo_lbl.Text = struttura.palermo[0];
                roma_lbl.Text = struttura.roma[0];
                torino_lbl.Text = struttura.torino[0];
                venezia_lbl.Text = struttura.venezia[0];
                National_lbl.Text = struttura.nazionale[0];

                // Cell k takes element k, which skips the label at index 0.
                bari_1.Text = struttura.bari[1];
                bari_2.Text = struttura.bari[2];
                bari_3.Text = struttura.bari[3];
                bari_4.Text = struttura.bari[4];
                bari_5.Text = struttura.bari[5];

                cagliari_1.Text = struttura.cagliari[1];
                cagliari_2.Text = struttura.cagliari[2];
                cagliari_3.Text = struttura.cagliari[3];
                cagliari_4.Text = struttura.cagliari[4];
                cagliari_5.Text = struttura.cagliari[5];

                firenze_1.Text = struttura.firenze[1];
                firenze_2.Text = struttura.firenze[2];
                firenze_3.Text = struttura.firenze[3];
                firenze_4.Text = struttura.firenze[4];
                firenze_5.Text = struttura.firenze[5];

                genova_1.Text = struttura.genova[1];
                genova_2.Text = struttura.genova[2];
                genova_3.Text = struttura.genova[3];
                genova_4.Text = struttura.genova[4];
                genova_5.Text = struttura.genova[5];

                milano_1.Text = struttura.milano[1];
                milano_2.Text = struttura.milano[2];
                milano_3.Text = struttura.milano[3];
                milano_4.Text = struttura.milano[4];
                milano_5.Text = struttura.milano[5];

                napoli_1.Text = struttura.napoli[1];
                napoli_2.Text = struttura.napoli[2];
                napoli_3.Text = struttura.napoli[3];
                napoli_4.Text = struttura.napoli[4];
                napoli_5.Text = struttura.napoli[5];

                palermo_1.Text = struttura.palermo[1];
                palermo_2.Text = struttura.palermo[2];
                palermo_3.Text = struttura.palermo[3];
                palermo_4.Text = struttura.palermo[4];
                palermo_5.Text = struttura.palermo[5];

                roma_1.Text = struttura.roma[1];
                roma_2.Text = struttura.roma[2];
                roma_3.Text = struttura.roma[3];
                roma_4.Text = struttura.roma[4];
                roma_5.Text = struttura.roma[5];

                torino_1.Text = struttura.torino[1];
                torino_2.Text = struttura.torino[2];
                torino_3.Text = struttura.torino[3];
                torino_4.Text = struttura.torino[4];
                torino_5.Text = struttura.torino[5];

                venezia_1.Text = struttura.venezia[1];
                venezia_2.Text = struttura.venezia[2];
                venezia_3.Text = struttura.venezia[3];
                venezia_4.Text = struttura.venezia[4];
                venezia_5.Text = struttura.venezia[5];

                nazionale_1.Text = struttura.nazionale[1];
                nazionale_2.Text = struttura.nazionale[2];
                nazionale_3.Text = struttura.nazionale[3];
                nazionale_4.Text = struttura.nazionale[4];
                nazionale_5.Text = struttura.nazionale[5];
            }
            // Length 5 means the arrays hold numbers only, so the labels get fixed row names. Any
            // other length skips both branches and leaves the layout's own text in every label and
            // cell.
            if (struttura.bari.Length == 5)
            {
                bari_lbl.Text = "Bari";
                cagliari_lbl.Text = "Cagliari";
                firenze_lbl.Text = "Firenze";
                genova_lbl.Text = "Genova";
                milano_lbl.Text = "Milano";
                napoli_lbl.Text = "Napoli";
                palermo_lbl.Text = "Palermo";
                roma_lbl.Text = "Roma";
                torino_lbl.Text = "Torino";
                venezia_lbl.Text = "Venezia";
                National_lbl.Text = "Nazionale";


                // Element 0 is already the first number here, so each index is one lower than in
                // the length-6 branch.
                bari_1.Text = struttura.bari[0];
                bari_2.Text = struttura.bari[1];
                bari_3.Text = struttura.bari[2];
                bari_4.Text = struttura.bari[3];
                bari_5.Text = struttura.bari[4];

                cagliari_1.Text = struttura.cagliari[0];
                cagliari_2.Text = struttura.cagliari[1];
                cagliari_3.Text = struttura.cagliari[2];
                cagliari_4.Text = struttura.cagliari[3];
                cagliari_5.Text = struttura.cagliari[4];

                firenze_1.Text = struttura.firenze[0];
                firenze_2.Text = struttura.firenze[1];
                firenze_3.Text = struttura.firenze[2];
                firenze_4.Text = struttura.firenze[3];
                firenze_5.Text = struttura.firenze[4];

                genova_1.Text = struttura.genova[0];
                genova_2.Text = struttura.genova[1];
                genova_3.Text = struttura.genova[2];
                genova_4.Text = struttura.genova[3];
                genova_5.Text = struttura.genova[4];

                milano_1.Text = struttura.milano[0];
                milano_2.Text = struttura.milano[1];
                milano_3.Text = struttura.milano[2];
                milano_4.Text = struttura.milano[3];
                milano_5.Text = struttura.milano[4];

                napoli_1.Text = struttura.napoli[0];
                napoli_2.Text = struttura.napoli[1];
                napoli_3.Text = struttura.napoli[2];
                napoli_4.Text = struttura.napoli[3];
                napoli_5.Text = struttura.napoli[4];

                palermo_1.Text = struttura.palermo[0];
                palermo_2.Text = struttura.palermo[1];
                palermo_3.Text = struttura.palermo[2];
                palermo_4.Text = struttura.palermo[3];
                palermo_5.Text = struttura.palermo[4];

                roma_1.Text = struttura.roma[0];
                roma_2.Text = struttura.roma[1];
                roma_3.Text = struttura.roma[2];
                roma_4.Text = struttura.roma[3];
                roma_5.Text = struttura.roma[4];

                torino_1.Text = struttura.torino[0];
                torino_2.Text = struttura.torino[1];
                torino_3.Text = struttura.torino[2];
                torino_4.Text = struttura.torino[3];
                torino_5.Text = struttura.torino[4];

                venezia_1.Text = struttura.venezia[0];
                venezia_2.Text = struttura.venezia[1];
                venezia_3.Text = struttura.venezia[2];
                venezia_4.Text = struttura.venezia[3];
                venezia_5.Text = struttura.venezia[4];

                nazionale_1.Text = struttura.nazionale[0];
                nazionale_2.Text = struttura.nazionale[1];
                nazionale_3.Text = struttura.nazionale[2];
                nazionale_4.Text = struttura.nazionale[3];
                nazionale_5.Text = struttura.nazionale[4];
            }


            return view;
        }

        /// <summary>
        /// Saves the current selection under nome_gruppo, then closes the dialog. Nothing is
        /// checked beyond the selection being non-empty, so the same name can be saved again as a
        /// separate entry.
        /// </summary>
        private void Salva_Click(object sender, EventArgs e)
        {
            if (numeri.Length == 0)
            {
                // An empty selection only warns and keeps the dialog open, so the user can still
                // pick numbers.
                Toast.MakeText(Application.Context,"Seleziona almeno un numero",ToastLength.Short).Show();
                return;
            }
            Class_numeri_salvati numeri_salva = new Class_numeri_salvati();
            numeri_salva.inserisci_numeri(numeri, nome_gruppo);
            Toast.MakeText(Application.Context,"Numeri salvati",ToastLength.Short).Show();
            // Closes only after the group has been appended and the confirmation toast shown.
            this.Dismiss();
        }

        /// <summary>
        /// Toggles the tapped cell's number in numeri, matching by text. For example, with numeri =
        /// {"12"}, tapping a cell showing 45 finds no match, so the cell is highlighted and numeri
        /// becomes {"12","45"}. Tapping it again finds the match and filters "45" out, leaving
        /// {"12"} and restoring the cell's plain look.
        /// </summary>
        private void Est_Click(object sender, EventArgs e)
        {
            // The cast holds because only the number TextViews are wired to this handler.
            TextView te = (TextView)sender;
            // Convert.ToInt32 throws FormatException when the text is not an integer, for example
            // an empty cell, and the tap ends there.
            int valore = Convert.ToInt32(te.Text);
            bool esiste = false;
            // Matching is by text, not by cell, so two cells showing the same number share one
            // entry. Tapping the second cell removes the entry and recolours only that cell. The
            // loop bound is read again on each pass, so it follows the shorter array after a
            // removal.
            for (int i = 0; i < numeri.Length; i++)
            {
                if(numeri[i] == te.Text)
                {
                    // Where keeps every entry except the tapped text, so numeri shrinks by one.
                    numeri = numeri.Where(val => val != te.Text).ToArray();
                    // Restores the unselected look that the add branch below replaces.
                    te.SetBackgroundResource(Color.Transparent);
                    te.SetTextColor(Color.Black);
                    esiste = true;
                }
            }
            // Reached only when no entry matched, so each number appears in numeri at most once.
            if (!esiste)
            {
                // Marks a new selection with the EstrazioneBackground drawable and white text.
                te.SetBackgroundResource(Resource.Drawable.EstrazioneBackground);
                te.SetTextColor(Color.White);
                // Grows the array by one and stores the text last, keeping tap order. For example,
                // length 2 becomes 3, and the new number sits at index 2.
                System.Array.Resize(ref numeri, numeri.Length + 1);
                numeri[numeri.Length - 1] = te.Text;
            }

            
        }

    }
}
