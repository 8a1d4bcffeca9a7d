/*
 * Shows a dialog listing forty number combinations, each with its frequency and, for the lagging
 * pairs, one more value after "ult.=". The static field tipo must be set before the dialog's view
 * is created, because OnCreateView reads it to choose the title and which string array of
 * Activity_statistica.Stattistiche_stru to show. OnCreateView first binds all forty TextViews into
 * the ten four-slot arrays, then calls carica or carica_rit to format consecutive array entries
 * into the rows. The rows are filled once, when the view is built, so changing tipo or the arrays
 * afterwards does not update a dialog that is already open.
 */
using System.Runtime;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Application = Android.App.Application;

namespace sistemi_free.statistica
{
    /// <summary>
    /// Derives from the framework Android.App.DialogFragment, so the lifecycle overrides below
    /// follow that class's call order: OnCreateView runs before OnActivityCreated.
    /// </summary>
    public class dialog_statistsiche_combinazioni : Android.App.DialogFragment
    {
        /// <summary>
        /// Picks which list the dialog shows. ambi_rit is the only value that uses three entries
        /// per row, through carica_rit; the other three use two entries per row, through carica.
        /// </summary>
        public enum tip { ambo, terno, quaterna, ambi_rit };
        TextView titolo;
        /// <summary>
        /// a1 to a10 each hold the four TextViews of one group, and they are filled in order. Row
        /// index r (0 to 39) is slot r % 4 of group r / 4 + 1. For example, a3[2] is row 10: it
        /// reads testo[20] and testo[21] in carica, and testo[30] to testo[32] in carica_rit.
        /// </summary>
        TextView[] a1 = new TextView[4];
        TextView[] a2 = new TextView[4];
        TextView[] a3 = new TextView[4];
        TextView[] a4 = new TextView[4];
        TextView[] a5 = new TextView[4];
        TextView[] a6 = new TextView[4];
        TextView[] a7 = new TextView[4];
        TextView[] a8 = new TextView[4];
        TextView[] a9 = new TextView[4];
        TextView[] a10 = new TextView[4];

        /// <summary>
        /// Static, so every instance shares it. If it is never assigned it stays at its default
        /// value, ambo. Two dialogs each use whatever value it holds when their own view is
        /// created.
        /// </summary>
        public static tip tipo;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {

            // Must come before base.OnActivityCreated, because the base call sets the dialog's
            // content view. Android rejects RequestFeature after content has been added, so moving
            // this line below the base call would throw.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
            // Set after the base call; it only changes the window's attributes, not its content,
            // so it is not bound by the RequestFeature ordering rule.
            Dialog.Window.Attributes.WindowAnimations = Resource.Style.DialogAnimation;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            // attachToRoot is false because the DialogFragment places the returned view in the
            // dialog itself; attaching it here as well would add it twice.
            View view = inflater.Inflate(Resource.Layout.dialog_statistiche, container, false);

            // FindViewById returns null if the layout lacks the id, and the later Text assignment
            // would then throw NullReferenceException.
            titolo = view.FindViewById<TextView>(Resource.Id.titolo_statistiche);

            // The ids follow the pattern linea plus group number plus slot number, both counted
            // from 1. For example, linea103 is group 10, slot 3, which goes into a10[2].
            a1[0] = view.FindViewById<TextView>(Resource.Id.linea11);
            a1[1] = view.FindViewById<TextView>(Resource.Id.linea12);
            a1[2] = view.FindViewById<TextView>(Resource.Id.linea13);
            a1[3] = view.FindViewById<TextView>(Resource.Id.linea14);

            a2[0] = view.FindViewById<TextView>(Resource.Id.linea21);
            a2[1] = view.FindViewById<TextView>(Resource.Id.linea22);
            a2[2] = view.FindViewById<TextView>(Resource.Id.linea23);
            a2[3] = view.FindViewById<TextView>(Resource.Id.linea24);

            a3[0] = view.FindViewById<TextView>(Resource.Id.linea31);
            a3[1] = view.FindViewById<TextView>(Resource.Id.linea32);
            a3[2] = view.FindViewById<TextView>(Resource.Id.linea33);
            a3[3] = view.FindViewById<TextView>(Resource.Id.linea34);

            a4[0] = view.FindViewById<TextView>(Resource.Id.linea41);
            a4[1] = view.FindViewById<TextView>(Resource.Id.linea42);
            a4[2] = view.FindViewById<TextView>(Resource.Id.linea43);
            a4[3] = view.FindViewById<TextView>(Resource.Id.linea44);

            a5[0] = view.FindViewById<TextView>(Resource.Id.linea51);
            a5[1] = view.FindViewById<TextView>(Resource.Id.linea52);
            a5[2] = view.FindViewById<TextView>(Resource.Id.linea53);
            a5[3] = view.FindViewById<TextView>(Resource.Id.linea54);

            a6[0] = view.FindViewById<TextView>(Resource.Id.linea61);
            a6[1] = view.FindViewById<TextView>(Resource.Id.linea62);
            a6[2] = view.FindViewById<TextView>(Resource.Id.linea63);
            a6[3] = view.FindViewById<TextView>(Resource.Id.linea64);

            a7[0] = view.FindViewById<TextView>(Resource.Id.linea71);
            a7[1] = view.FindViewById<TextView>(Resource.Id.linea72);
            a7[2] = view.FindViewById<TextView>(Resource.Id.linea73);
            a7[3] = view.FindViewById<TextView>(Resource.Id.linea74);

            a8[0] = view.FindViewById<TextView>(Resource.Id.linea81);
            a8[1] = view.FindViewById<TextView>(Resource.Id.linea82);
            a8[2] = view.FindViewById<TextView>(Resource.Id.linea83);
            a8[3] = view.FindViewById<TextView>(Resource.Id.linea84);

            a9[0] = view.FindViewById<TextView>(Resource.Id.linea91);
            a9[1] = view.FindViewById<TextView>(Resource.Id.linea92);
            a9[2] = view.FindViewById<TextView>(Resource.Id.linea93);
            a9[3] = view.FindViewById<TextView>(Resource.Id.linea94);

            a10[0] = view.FindViewById<TextView>(Resource.Id.linea101);
            a10[1] = view.FindViewById<TextView>(Resource.Id.linea102);
            a10[2] = view.FindViewById<TextView>(Resource.Id.linea103);
            a10[3] = view.FindViewById<TextView>(Resource.Id.linea104);

            // There is no default branch, so a tip value outside the four named ones leaves the
            // title and rows with whatever text the layout gives them.
            switch (tipo)
            {
                case tip.ambo:
                    titolo.Text = "Ambi più frequenti";
                    // The array is read at this moment. If it is null, carica throws
                    // NullReferenceException at its first row. If it is too short, carica fills
                    // rows until it reaches the first missing index and then throws.
                    carica(Activity_statistica.Stattistiche_stru.ambi_fre);                    
                    break;
                case tip.terno:
                    titolo.Text = "Terni più frequenti";
                    carica(Activity_statistica.Stattistiche_stru.terno_fre);                    
                    break;
                case tip.quaterna:
                    titolo.Text = "Quaterne più frequenti";
                    carica(Activity_statistica.Stattistiche_stru.quaterna_fre);                    
                    break;
                case tip.ambi_rit:
                    titolo.Text = "Ambi ritardatari";
                    // Needs at least 120 entries, where carica needs 80, because each row here
                    // takes three values.
                    carica_rit(Activity_statistica.Stattistiche_stru.ambi_rit);                    
                    break;
            }
            
            
            return view;
        }
        /// <summary>
        /// The entries are read in groups of three: numbers, frequency and last draw. The last row
        /// reads testo[119], so the array must hold at least 120 entries or an
        /// IndexOutOfRangeException is thrown. Any entry that is null shows as empty text after
        /// "numeri" or "frequenza=".
        /// </summary>
        void carica_rit(string[] testo)
        {
            // Row index r reads testo[3r], testo[3r+1] and testo[3r+2]. For example, a10[3] is row
            // 39 and reads testo[117] to testo[119]. Any entries past index 119 are never shown.
            a1[0].Text = "numeri " + testo[0] + " frequenza= " + testo[1] + " ult.= " + testo[2];
            a1[1].Text = "numeri " + testo[3] + " frequenza= " + testo[4] + " ult.= " + testo[5];
            a1[2].Text = "numeri " + testo[6] + " frequenza= " + testo[7] + " ult.= " + testo[8];
            a1[3].Text = "numeri " + testo[9] + " frequenza= " + testo[10] + " ult.= " + testo[11];

            a2[0].Text = "numeri " + testo[12] + " frequenza= " + testo[13] + " ult.= " + testo[14];
            a2[1].Text = "numeri " + testo[15] + " frequenza= " + testo[16] + " ult.= " + testo[17];
            a2[2].Text = "numeri " + testo[18] + " frequenza= " + testo[19] + " ult.= " + testo[20];
            a2[3].Text = "numeri " + testo[21] + " frequenza= " + testo[22] + " ult.= " + testo[23];

            a3[0].Text = "numeri " + testo[24] + " frequenza= " + testo[25] + " ult.= " + testo[26];
            a3[1].Text = "numeri " + testo[27] + " frequenza= " + testo[28] + " ult.= " + testo[29];
            a3[2].Text = "numeri " + testo[30] + " frequenza= " + testo[31] + " ult.= " + testo[32];
            a3[3].Text = "numeri " + testo[33] + " frequenza= " + testo[34] + " ult.= " + testo[35];

            a4[0].Text = "numeri " + testo[36] + " frequenza= " + testo[37] + " ult.= " + testo[38];
            a4[1].Text = "numeri " + testo[39] + " frequenza= " + testo[40] + " ult.= " + testo[41];
            a4[2].Text = "numeri " + testo[42] + " frequenza= " + testo[43] + " ult.= " + testo[44];
            a4[3].Text = "numeri " + testo[45] + " frequenza= " + testo[46] + " ult.= " + testo[47];

            a5[0].Text = "numeri " + testo[48] + " frequenza= " + testo[49] + " ult.= " + testo[50];
            a5[1].Text = "numeri " + testo[51] + " frequenza= " + testo[52] + " ult.= " + testo[53];
            a5[2].Text = "numeri " + testo[54] + " frequenza= " + testo[55] + " ult.= " + testo[56];
            a5[3].Text = "numeri " + testo[57] + " frequenza= " + testo[58] + " ult.= " + testo[59];

            a6[0].Text = "numeri " + testo[60] + " frequenza= " + testo[61] + " ult.= " + testo[62];
            a6[1].Text = "numeri " + testo[63] + " frequenza= " + testo[64] + " ult.= " + testo[65];
            a6[2].Text = "numeri " + testo[66] + " frequenza= " + testo[67] + " ult.= " + testo[68];
            a6[3].Text = "numeri " + testo[69] + " frequenza= " + testo[70] + " ult.= " + testo[71];

            a7[0].Text = "numeri " + testo[72] + " frequenza= " + testo[73] + " ult.= " + testo[74];
            a7[1].Text = "numeri " + testo[75] + " frequenza= " + testo[76] + " ult.= " + testo[77];
            a7[2].Text = "numeri " + testo[78] + " frequenza= " + testo[79] + " ult.= " + testo[80];
            a7[3].Text = "numeri " + testo[81] + " frequenza= " + testo[82] + " ult.= " + testo[83];

            a8[0].Text = "numeri " + testo[84] + " frequenza= " + testo[85] + " ult.= " + testo[86];
            a8[1].Text = "numeri " + testo[87] + " frequenza= " + testo[88] + " ult.= " + testo[89];
            a8[2].Text = "numeri " + testo[90] + " frequenza= " + testo[91] + " ult.= " + testo[92];
            a8[3].Text = "numeri " + testo[93] + " frequenza= " + testo[94] + " ult.= " + testo[95];

            a9[0].Text = "numeri " + testo[96] + " frequenza= " + testo[97] + " ult.= " + testo[98];
            a9[1].Text = "numeri " + testo[99] + " frequenza= " + testo[100] + " ult.= " + testo[101];
            a9[2].Text = "numeri " + testo[102] + " frequenza= " + testo[103] + " ult.= " + testo[104];
            a9[3].Text = "numeri " + testo[105] + " frequenza= " + testo[106] + " ult.= " + testo[107];

            a10[0].Text = "numeri " + testo[108] + " frequenza= " + testo[109] + " ult.= " + testo[110];
            a10[1].Text = "numeri " + testo[111] + " frequenza= " + testo[112] + " ult.= " + testo[113];
            a10[2].Text = "numeri " + testo[114] + " frequenza= " + testo[115] + " ult.= " + testo[116];
            a10[3].Text = "numeri " + testo[117] + " frequenza= " + testo[118] + " ult.= " + testo[119];
        
        }
        /// <summary>
        /// Fills the forty rows two entries at a time: row index r reads testo[2r] for the numbers
        /// and testo[2r+1] for the frequency. Needs at least 80 entries; anything past index 79 is
        /// ignored. A null entry appears as empty text, because string concatenation treats null as
        /// an empty string. If the array is too short, the rows before the failing index keep their
        /// new text when the IndexOutOfRangeException is thrown.
        /// </summary>
        void carica(string[] testo)
        {
            // For example, if testo[0] is "3 7" and testo[1] is "15", this row reads "numeri 3 7
            // frequenza= 15".
            a1[0].Text = "numeri " + testo[0] + " frequenza= " + testo[1];
            a1[1].Text = "numeri " + testo[2] + " frequenza= " + testo[3];
            a1[2].Text = "numeri " + testo[4] + " frequenza= " + testo[5];
            a1[3].Text = "numeri " + testo[6] + " frequenza= " + testo[7];

            a2[0].Text = "numeri " + testo[8] + " frequenza= " + testo[9];
            a2[1].Text = "numeri " + testo[10] + " frequenza= " + testo[11];
            a2[2].Text = "numeri " + testo[12] + " frequenza= " + testo[13];
            a2[3].Text = "numeri " + testo[14] + " frequenza= " + testo[15];

            a3[0].Text = "numeri " + testo[16] + " frequenza= " + testo[17];
            a3[1].Text = "numeri " + testo[18] + " frequenza= " + testo[19];
            a3[2].Text = "numeri " + testo[20] + " frequenza= " + testo[21];
            a3[3].Text = "numeri " + testo[22] + " frequenza= " + testo[23];

            a4[0].Text = "numeri " + testo[24] + " frequenza= " + testo[25];
            a4[1].Text = "numeri " + testo[26] + " frequenza= " + testo[27];
            a4[2].Text = "numeri " + testo[28] + " frequenza= " + testo[29];
            a4[3].Text = "numeri " + testo[30] + " frequenza= " + testo[31];

            a5[0].Text = "numeri " + testo[32] + " frequenza= " + testo[33];
            a5[1].Text = "numeri " + testo[34] + " frequenza= " + testo[35];
            a5[2].Text = "numeri " + testo[36] + " frequenza= " + testo[37];
            a5[3].Text = "numeri " + testo[38] + " frequenza= " + testo[39];

            a6[0].Text = "numeri " + testo[40] + " frequenza= " + testo[41];
            a6[1].Text = "numeri " + testo[42] + " frequenza= " + testo[43];
            a6[2].Text = "numeri " + testo[44] + " frequenza= " + testo[45];
            a6[3].Text = "numeri " + testo[46] + " frequenza= " + testo[47];

            a7[0].Text = "numeri " + testo[48] + " frequenza= " + testo[49];
            a7[1].Text = "numeri " + testo[50] + " frequenza= " + testo[51];
            a7[2].Text = "numeri " + testo[52] + " frequenza= " + testo[53];
            a7[3].Text = "numeri " + testo[54] + " frequenza= " + testo[55];

            a8[0].Text = "numeri " + testo[56] + " frequenza= " + testo[57];
            a8[1].Text = "numeri " + testo[58] + " frequenza= " + testo[59];
            a8[2].Text = "numeri " + testo[60] + " frequenza= " + testo[61];
            a8[3].Text = "numeri " + testo[62] + " frequenza= " + testo[63];

            a9[0].Text = "numeri " + testo[64] + " frequenza= " + testo[65];
            a9[1].Text = "numeri " + testo[66] + " frequenza= " + testo[67];
            a9[2].Text = "numeri " + testo[68] + " frequenza= " + testo[69];
            a9[3].Text = "numeri " + testo[70] + " frequenza= " + testo[71];

            // The last group reads testo[72] to testo[79], so testo[79] is the highest index
            // carica needs.
            a10[0].Text = "numeri " + testo[72] + " frequenza= " + testo[73];
            a10[1].Text = "numeri " + testo[74] + " frequenza= " + testo[75];
            a10[2].Text = "numeri " + testo[76] + " frequenza= " + testo[77];
            a10[3].Text = "numeri " + testo[78] + " frequenza= " + testo[79];
        }
    }
}
