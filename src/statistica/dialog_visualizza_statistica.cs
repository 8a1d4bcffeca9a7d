/*
 * Shows one of four number statistics in a dialog that slides up from the bottom of the screen.
 * The caller sets the static tipo_statistica before the dialog is shown. OnCreateView then
 * inflates the layout and binds 100 number labels, 100 value labels and 100 progress bars into
 * three parallel arrays. It picks the title and the source list from tipo_statistica, and each row
 * of that list fills one block of ten cells: even positions give the labels, odd positions give
 * the values. The bars of a block are scaled to that block's largest value. The three frequency
 * types carry nine pairs per row, so graf hides the tenth cell of every block first; the
 * Ritardatari type fills all ten.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using static sistemi_free.statistica.Activity_statistica;

namespace sistemi_free.statistica
{
    /// <summary>
    /// Everything the dialog shows is decided once in OnCreateView. The only state kept between
    /// lifecycle callbacks is the title label, the three widget arrays and the static type
    /// selector.
    /// </summary>
    public class dialog_visualizza_statistica : DialogFragment
    {
        /// <summary>
        /// Read once in OnCreateView to choose the title and the data list. It is static, so every
        /// instance shares it, and it must be set before the dialog builds its view. If it is never
        /// assigned it holds fre_17, the enum's first member and therefore C#'s default value.
        /// </summary>
        public static tip tipo_statistica;

        /// <summary>
        /// fre_17, fre_3 and fre_ass go through graf and dividi_fre with nine cells per block. rit
        /// goes through dividi_rit with ten cells per block and no hiding.
        /// </summary>
        public enum tip { fre_17, fre_3, fre_ass, rit }

        /// <summary>
        /// Title label, bound in OnCreateView and written by the switch there.
        /// </summary>
        TextView testo;

        /// <summary>
        /// Adds nothing to the base call; all setup happens in OnActivityCreated and OnCreateView.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState){ 
            base.OnCreate(savedInstanceState);

        }

        /// <summary>
        /// Adjusts the dialog's window after the fragment's activity exists, when Dialog is already
        /// created.
        /// </summary>
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // This call must come before base.OnActivityCreated. The base sets the dialog's
            // content view, and Android only accepts RequestFeature before content is added;
            // called afterwards it throws at runtime.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
            // Applies the slide-from-bottom animation style from the app resources to the same
            // dialog window, after the base call has set it up.
            Dialog.Window.Attributes.WindowAnimations = Resource.Style.DialogAnimationFromBottom; ;
            
        }
        /// <summary>
        /// Number labels, one per cell. Cell 10*k+j is position j of block k, and block k shows row
        /// k of the source list. Only indices 0 to 99 are bound in OnCreateView; the last ten
        /// entries stay null.
        /// </summary>
        TextView[] ts = new TextView[110];
        /// <summary>
        /// Value labels, laid out in the same cells as ts. Each one shows the odd-position string
        /// paired with the label at the same index.
        /// </summary>
        TextView[] tss = new TextView[110];
        /// <summary>
        /// Progress bars in the same cell layout. The bar and the two labels at one index together
        /// form one cell.
        /// </summary>
        ProgressBar[] p = new ProgressBar[110];

        /// <summary>
        /// Inflates the layout, binds all 300 cell widgets by hand, then fills them according to
        /// tipo_statistica. The fill must come after the binding because graf, dividi_fre and
        /// dividi_rit index the arrays directly; a reordering would write to null entries.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            // attachToRoot is false because the DialogFragment attaches the returned view itself.
            View view = inflater.Inflate(Resource.Layout.dialog_visulizza_statistica, container, false);

            // Title label whose text the switch below sets.
            testo = view.FindViewById<TextView>(Resource.Id.txt_titolo);
            // Block 0 of the number labels. The resource-id suffixes do not follow one pattern
            // across the three arrays: this block has no suffix, its value labels use _i_val, and
            // its bars have none. Only the array index decides which data row a widget shows, so
            // keep the three arrays aligned when editing the layout.
            ts[0] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10);
            ts[1] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20);
            ts[2] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30);
            ts[3] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40);
            ts[4] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50);
            ts[5] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60);
            ts[6] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70);
            ts[7] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80);
            ts[8] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90);
            ts[9] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100);

            // Blocks 1 to 8 use the suffixes b to i, in that order.
            ts[10] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10b);
            ts[11] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20b);
            ts[12] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30b);
            ts[13] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40b);
            ts[14] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50b);
            ts[15] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60b);
            ts[16] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70b);
            ts[17] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80b);
            ts[18] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90b);
            ts[19] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100b);

            ts[20] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10c);
            ts[21] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20c);
            ts[22] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30c);
            ts[23] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40c);
            ts[24] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50c);
            ts[25] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60c);
            ts[26] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70c);
            ts[27] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80c);
            ts[28] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90c);
            ts[29] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100c);

            ts[30] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10d);
            ts[31] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20d);
            ts[32] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30d);
            ts[33] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40d);
            ts[34] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50d);
            ts[35] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60d);
            ts[36] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70d);
            ts[37] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80d);
            ts[38] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90d);
            ts[39] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100d);

            ts[40] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10e);
            ts[41] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20e);
            ts[42] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30e);
            ts[43] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40e);
            ts[44] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50e);
            ts[45] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60e);
            ts[46] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70e);
            ts[47] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80e);
            ts[48] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90e);
            ts[49] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100e);

            ts[50] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10f);
            ts[51] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20f);
            ts[52] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30f);
            ts[53] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40f);
            ts[54] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50f);
            ts[55] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60f);
            ts[56] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70f);
            ts[57] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80f);
            ts[58] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90f);
            ts[59] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100f);

            ts[60] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10g);
            ts[61] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20g);
            ts[62] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30g);
            ts[63] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40g);
            ts[64] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50g);
            ts[65] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60g);
            ts[66] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70g);
            ts[67] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80g);
            ts[68] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90g);
            ts[69] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100g);

            ts[70] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10h);
            ts[71] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20h);
            ts[72] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30h);
            ts[73] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40h);
            ts[74] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50h);
            ts[75] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60h);
            ts[76] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70h);
            ts[77] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80h);
            ts[78] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90h);
            ts[79] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100h);

            ts[80] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10i);
            ts[81] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20i);
            ts[82] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30i);
            ts[83] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40i);
            ts[84] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50i);
            ts[85] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60i);
            ts[86] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70i);
            ts[87] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80i);
            ts[88] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90i);
            ts[89] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100i);

            // Block 9 uses suffix a. The a-suffixed labels therefore show the tenth data row, not
            // the first.
            ts[90] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10a);
            ts[91] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20a);
            ts[92] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30a);
            ts[93] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40a);
            ts[94] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50a);
            ts[95] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60a);
            ts[96] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70a);
            ts[97] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80a);
            ts[98] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90a);
            ts[99] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100a);

            
            // Value labels. Block 0 uses the _i_val ids, block 1 _ii_val, block 2 _vi_val and
            // block 3 _v_val. The order follows the index, not the suffix.
            tss[0] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10i_val);
            tss[1] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20i_val);
            tss[2] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30i_val);
            tss[3] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40i_val);
            tss[4] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50i_val);
            tss[5] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60i_val);
            tss[6] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70i_val);
            tss[7] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80i_val);
            tss[8] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90i_val);
            tss[9] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100i_val);

            tss[10] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10ii_val);
            tss[11] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20ii_val);
            tss[12] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30ii_val);
            tss[13] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40ii_val);
            tss[14] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50ii_val);
            tss[15] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60ii_val);
            tss[16] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70ii_val);
            tss[17] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80ii_val);
            tss[18] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90ii_val);
            tss[19] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100ii_val);

            tss[20] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10vi_val);
            tss[21] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20vi_val);
            tss[22] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30vi_val);
            tss[23] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40vi_val);
            tss[24] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50vi_val);
            tss[25] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60vi_val);
            tss[26] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70vi_val);
            tss[27] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80vi_val);
            tss[28] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90vi_val);
            tss[29] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100vi_val);

            tss[30] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10v_val);
            tss[31] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20v_val);
            tss[32] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30v_val);
            tss[33] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40v_val);
            tss[34] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50v_val);
            tss[35] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60v_val);
            tss[36] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70v_val);
            tss[37] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80v_val);
            tss[38] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90v_val);
            tss[39] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100v_val);

            // Block 4 takes the plain _val ids; blocks 5 to 8 then take bi, ci, fi and gi.
            tss[40] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10_val);
            tss[41] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20_val);
            tss[42] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30_val);
            tss[43] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40_val);
            tss[44] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50_val);
            tss[45] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60_val);
            tss[46] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70_val);
            tss[47] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80_val);
            tss[48] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90_val);
            tss[49] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100_val);

            tss[50] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10bi_val);
            tss[51] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20bi_val);
            tss[52] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30bi_val);
            tss[53] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40bi_val);
            tss[54] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50bi_val);
            tss[55] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60bi_val);
            tss[56] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70bi_val);
            tss[57] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80bi_val);
            tss[58] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90bi_val);
            tss[59] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100bi_val);

            tss[60] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10ci_val);
            tss[61] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20ci_val);
            tss[62] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30ci_val);
            tss[63] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40ci_val);
            tss[64] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50ci_val);
            tss[65] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60ci_val);
            tss[66] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70ci_val);
            tss[67] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80ci_val);
            tss[68] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90ci_val);
            tss[69] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100ci_val);

            tss[70] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10fi_val);
            tss[71] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20fi_val);
            tss[72] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30fi_val);
            tss[73] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40fi_val);
            tss[74] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50fi_val);
            tss[75] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60fi_val);
            tss[76] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70fi_val);
            tss[77] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80fi_val);
            tss[78] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90fi_val);
            tss[79] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100fi_val);

            tss[80] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10gi_val);
            tss[81] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20gi_val);
            tss[82] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30gi_val);
            tss[83] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40gi_val);
            tss[84] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50gi_val);
            tss[85] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60gi_val);
            tss[86] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70gi_val);
            tss[87] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80gi_val);
            tss[88] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90gi_val);
            tss[89] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100gi_val);

            // Block 9 of the value labels, matching the iiii bars below.
            tss[90] = view.FindViewById<TextView>(Resource.Id.txt_numero_0_10_iiii_val);
            tss[91] = view.FindViewById<TextView>(Resource.Id.txt_numero_10_20_iiii_val);
            tss[92] = view.FindViewById<TextView>(Resource.Id.txt_numero_20_30_iiii_val);
            tss[93] = view.FindViewById<TextView>(Resource.Id.txt_numero_30_40_iiii_val);
            tss[94] = view.FindViewById<TextView>(Resource.Id.txt_numero_40_50_iiii_val);
            tss[95] = view.FindViewById<TextView>(Resource.Id.txt_numero_50_60_iiii_val);
            tss[96] = view.FindViewById<TextView>(Resource.Id.txt_numero_60_70_iiii_val);
            tss[97] = view.FindViewById<TextView>(Resource.Id.txt_numero_70_80_iiii_val);
            tss[98] = view.FindViewById<TextView>(Resource.Id.txt_numero_80_90_iiii_val);
            tss[99] = view.FindViewById<TextView>(Resource.Id.txt_numero_90_100_iiii_val);


            // Progress bars. Block 0 is unsuffixed and blocks 1 to 8 use the suffixes ii to ix.
            p[0] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10);
            p[1] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20);
            p[2] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30);
            p[3] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40);
            p[4] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50);
            p[5] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60);
            p[6] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70);
            p[7] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80);
            p[8] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90);
            p[9] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100);

            p[10] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_ii);
            p[11] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_ii);
            p[12] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_ii);
            p[13] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_ii);
            p[14] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_ii);
            p[15] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_ii);
            p[16] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_ii);
            p[17] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_ii);
            p[18] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_ii);
            p[19] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_ii);

            p[20] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_iii);
            p[21] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_iii);
            p[22] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_iii);
            p[23] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_iii);
            p[24] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_iii);
            p[25] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_iii);
            p[26] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_iii);
            p[27] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_iii);
            p[28] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_iii);
            p[29] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_iii);

            p[30] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_iv);
            p[31] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_iv);
            p[32] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_iv);
            p[33] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_iv);
            p[34] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_iv);
            p[35] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_iv);
            p[36] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_iv);
            p[37] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_iv);
            p[38] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_iv);
            p[39] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_iv);

            p[40] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_v);
            p[41] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_v);
            p[42] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_v);
            p[43] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_v);
            p[44] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_v);
            p[45] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_v);
            p[46] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_v);
            p[47] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_v);
            p[48] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_v);
            p[49] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_v);

            p[50] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_vi);
            p[51] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_vi);
            p[52] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_vi);
            p[53] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_vi);
            p[54] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_vi);
            p[55] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_vi);
            p[56] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_vi);
            p[57] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_vi);
            p[58] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_vi);
            p[59] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_vi);

            p[60] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_vii);
            p[61] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_vii);
            p[62] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_vii);
            p[63] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_vii);
            p[64] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_vii);
            p[65] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_vii);
            p[66] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_vii);
            p[67] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_vii);
            p[68] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_vii);
            p[69] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_vii);

            p[70] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_viii);
            p[71] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_viii);
            p[72] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_viii);
            p[73] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_viii);
            p[74] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_viii);
            p[75] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_viii);
            p[76] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_viii);
            p[77] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_viii);
            p[78] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_viii);
            p[79] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_viii);

            p[80] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_ix);
            p[81] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_ix);
            p[82] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_ix);
            p[83] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_ix);
            p[84] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_ix);
            p[85] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_ix);
            p[86] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_ix);
            p[87] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_ix);
            p[88] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_ix);
            p[89] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_ix);

            // Block 9 uses the iiii suffix, the same suffix as block 9 of the value labels.
            p[90] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_0_10_iiii);
            p[91] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_10_20_iiii);
            p[92] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_20_30_iiii);
            p[93] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_30_40_iiii);
            p[94] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_40_50_iiii);
            p[95] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_50_60_iiii);
            p[96] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_60_70_iiii);
            p[97] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_70_80_iiii);
            p[98] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_80_90_iiii);
            p[99] = view.FindViewById<ProgressBar>(Resource.Id.progressBar_90_100_iiii);

            // The title and data source follow tipo_statistica. A value outside the four cases
            // leaves the title and every cell as the layout defines them.
            switch (tipo_statistica)
            {
                case tip.fre_17:
                    testo.Text = "Frequenze 17 estrazioni";
                    // graf runs before dividi_fre so the unused tenth cell of each block is
                    // already hidden; dividi_fre never writes those cells.
                    graf();
                    // The list is copied into widget text here, once. Later changes to
                    // Stattistiche_stru's lists do not reach a dialog that is already open.
                    dividi_fre(Stattistiche_stru.frequenze_17);
                    break;
                case tip.fre_3:
                    testo.Text = "Frequenze 3 anni";
                    graf();
                    // Same path as fre_17, over the frequenze_3_anni list.
                    dividi_fre(Stattistiche_stru.frequenze_3_anni);
                    break;
                case tip.fre_ass:
                    testo.Text = "Frequenze assolute";
                    graf();
                    // Same path as fre_17, over the frequenze_assoluta list.
                    dividi_fre(Stattistiche_stru.frequenze_assoluta);
                    break;
                case tip.rit:
                    testo.Text = "Ritardatari";
                    // There is no graf call, because dividi_rit fills all ten cells of each block
                    // and none needs hiding.
                    dividi_rit(Stattistiche_stru.ritardi);
                    break;
            }
            // The returned view is the one the three arrays point into, so the fragment holds
            // references to every widget it fills.
            return view;
        }

        /// <summary>
        /// Hides the tenth cell of every block (index 10*k+9), meaning its label, value and bar.
        /// The frequency types need this because they carry only nine pairs per row.
        /// </summary>
        private void graf()
        {
            // The last index of each of the ten blocks: 9 for block 0, 19 for block 1, up to 99
            // for block 9.
            int[] a = { 9, 19, 29, 39, 49, 59, 69, 79, 89, 99 };
            for(int n = 0; n < a.Length; n++)
            {
                // Gone rather than Invisible, so the hidden cell takes no space in the layout.
                ts[a[n]].Visibility = ViewStates.Gone;
                tss[a[n]].Visibility = ViewStates.Gone;
                p[a[n]].Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Fills one block of ten cells per list row. Each row is read as twenty strings: q[0],
        /// q[2] … q[18] are the labels and q[1], q[3] … q[19] are the matching values, so a row
        /// shorter than 20 entries makes the indexing throw. Row n writes cells 10*n to 10*n+9, so
        /// only the first ten rows have bound widgets.
        /// </summary>
        private void dividi_rit(System.Collections.Generic.List<string[]> numeri)
        {
            // Indices of the ten cells in the current block. All of them advance by 10 per row, so
            // for row n they run from 10*n to 10*n+9.
            int a = 0;
            int ai = 1;
            int aii = 2;
            int aiii = 3;
            int aiv = 4;
            int av = 5;
            int avi = 6;
            int avii = 7;
            int aviii = 8;
            int aix = 9;
            // An empty list writes nothing, and every cell keeps its layout text and bar values.
            for (int n = 0; n < numeri.Count; n++)
            {
                // One row of the source list; it is only read here.
                string[] q = numeri[n];
                // Labels, taken from the even positions and shown in ts.
                string[] sta = { q[0], q[2], q[4], q[6], q[8], q[10], q[12], q[14], q[16], q[18] };
                // Values, taken from the odd positions. They are shown in tss and also used as bar
                // progress.
                string[] sti = { q[1], q[3], q[5], q[7], q[9], q[11], q[13], q[15], q[17], q[19] };
                // The scale is per row: every bar in this block gets the same Max, so bars compare
                // cells within one block, not across blocks. For example, values 4, 12 and 8 (the
                // largest in the row being 12) give Max 12, and the bar for 4 fills a third.
                int max=numero_maggiore(sti);

                // Max is set before Progress because a progress bar clamps Progress to its current
                // Max. A value above whatever Max the bar held before would otherwise be cut down
                // and stay cut down.
                p[a].Max = max;
                p[ai].Max = max;
                p[aii].Max = max;
                p[aiii].Max = max;
                p[aiv].Max = max;
                p[av].Max = max;
                p[avi].Max = max;
                p[avii].Max = max;
                p[aviii].Max = max;
                p[aix].Max = max;

                // Convert.ToInt32 parses each value string. A non-numeric value throws
                // FormatException and stops the fill partway through the row.
                p[a].Progress = System.Convert.ToInt32(sti[0]);
                p[ai].Progress = System.Convert.ToInt32(sti[1]);
                p[aii].Progress = System.Convert.ToInt32(sti[2]);
                p[aiii].Progress = System.Convert.ToInt32(sti[3]);
                p[aiv].Progress = System.Convert.ToInt32(sti[4]);
                p[av].Progress = System.Convert.ToInt32(sti[5]);
                p[avi].Progress = System.Convert.ToInt32(sti[6]);
                p[avii].Progress = System.Convert.ToInt32(sti[7]);
                p[aviii].Progress = System.Convert.ToInt32(sti[8]);
                p[aix].Progress = System.Convert.ToInt32(sti[9]);

                // A one-character label gets two trailing spaces so single-digit numbers line up
                // with two-digit ones: "7" becomes "7  ", while "17" stays as it is.
                if (sta[0].Length == 1)
                {
                    ts[a].Text = sta[0] + "  ";
                }
                else
                {
                    ts[a].Text = sta[0];
                }
                // The same padding rule is repeated for each remaining cell of the block.
                if (sta[1].Length == 1)
                {
                    ts[ai].Text = sta[1] + "  ";
                }
                else
                {
                    ts[ai].Text = sta[1];
                }
                if (sta[2].Length == 1)
                {
                    ts[aii].Text = sta[2] + "  ";
                }
                else
                {
                    ts[aii].Text = sta[2];
                }
                if (sta[3].Length == 1)
                {
                    ts[aiii].Text = sta[3] + "  ";
                }
                else
                {
                    ts[aiii].Text = sta[3];
                }
                if (sta[4].Length == 1)
                {
                    ts[aiv].Text = sta[4] + "  ";
                }
                else
                {
                    ts[aiv].Text = sta[4];
                }
                if (sta[5].Length == 1)
                {
                    ts[av].Text = sta[5] + "  ";
                }
                else
                {
                    ts[av].Text = sta[5];
                }
                if (sta[6].Length == 1)
                {
                    ts[avi].Text = sta[6] + "  ";
                }
                else
                {
                    ts[avi].Text = sta[6];
                }
                if (sta[7].Length == 1)
                {
                    ts[avii].Text = sta[7] + "  ";
                }
                else
                {
                    ts[avii].Text = sta[7];
                }
                if (sta[8].Length == 1)
                {
                    ts[aviii].Text = sta[8] + "  ";
                }
                else
                {
                    ts[aviii].Text = sta[8];
                }
                if (sta[9].Length == 1)
                {
                    ts[aix].Text = sta[9] + "  ";
                }
                else
                {
                    ts[aix].Text = sta[9];
                }

                // Values are shown exactly as given, with no padding.
                tss[a].Text = sti[0];
                tss[ai].Text = sti[1];
                tss[aii].Text = sti[2];
                tss[aiii].Text = sti[3];
                tss[aiv].Text = sti[4];
                tss[av].Text = sti[5];
                tss[avi].Text = sti[6];
                tss[avii].Text = sti[7];
                tss[aviii].Text = sti[8];
                tss[aix].Text = sti[9];

                // Moves all ten indices to the next block. After row 0, a is 10 and aix is 19.
                a = a + 10;
                ai = ai + 10;
                aii = aii + 10;
                aiii = aiii + 10;
                aiv = aiv + 10;
                av = av + 10;
                avi = avi + 10;
                avii = avii + 10;
                aviii = aviii + 10;
                aix = aix + 10;
            }

        }

        /// <summary>
        /// Does the same block fill as dividi_rit, but with nine pairs per row. Labels come from
        /// q[0] … q[16] and values from q[1] … q[17], so a row needs at least 18 entries. Cell
        /// 10*n+9 of each block is never written; graf hides it beforehand.
        /// </summary>
        private void dividi_fre(System.Collections.Generic.List<string[]> numeri)
        {
            // Indices of the nine written cells of the current block. There is no index for the
            // tenth cell, which stays hidden.
            int a = 0;
            int ai = 1;
            int aii = 2;
            int aiii = 3;
            int aiv = 4;
            int av = 5;
            int avi = 6;
            int avii = 7;
            int aviii = 8;

            // Row n lands in block n, as in dividi_rit, and an empty list leaves every cell
            // untouched.
            for (int n = 0; n < numeri.Count; n++)
            {
                string[] q = numeri[n];
                // Labels from the nine even positions; q[18] and later are never read.
                string[] sta = { q[0], q[2], q[4], q[6], q[8], q[10], q[12], q[14], q[16] };
                // Values from the nine odd positions. They feed both the value labels and the
                // bars.
                string[] sti = { q[1], q[3], q[5], q[7], q[9], q[11], q[13], q[15], q[17] };
                // Per-row scale over the nine values only. For example, values 3, 9, 6 and 0 give
                // Max 9, and the bar for 3 fills a third.
                int max = numero_maggiore(sti);

                // As in dividi_rit, Max comes before Progress so that progress values above the
                // bar's earlier Max are not clamped.
                p[a].Max = max;
                p[ai].Max = max;
                p[aii].Max = max;
                p[aiii].Max = max;
                p[aiv].Max = max;
                p[av].Max = max;
                p[avi].Max = max;
                p[avii].Max = max;
                p[aviii].Max = max;                

                // Each value is parsed a second time here, after numero_maggiore. A non-numeric
                // string therefore already fails in that earlier call.
                p[a].Progress     = System.Convert.ToInt32(sti[0]);
                p[ai].Progress    = System.Convert.ToInt32(sti[1]);
                p[aii].Progress   = System.Convert.ToInt32(sti[2]);
                p[aiii].Progress  = System.Convert.ToInt32(sti[3]);
                p[aiv].Progress   = System.Convert.ToInt32(sti[4]);
                p[av].Progress    = System.Convert.ToInt32(sti[5]);
                p[avi].Progress   = System.Convert.ToInt32(sti[6]);
                p[avii].Progress  = System.Convert.ToInt32(sti[7]);
                p[aviii].Progress = System.Convert.ToInt32(sti[8]);
           
                // A single-character label is padded with two spaces, so "5" shows as "5  " and
                // "45" as "45".
                if(sta[0].Length==1)
                {
                    ts[a].Text = sta[0]+"  ";
                }
                else
                {
                    ts[a].Text = sta[0];
                }
                if (sta[1].Length == 1)
                {
                    ts[ai].Text = sta[1] + "  ";
                }
                else
                {
                    ts[ai].Text = sta[1];
                }
                if (sta[2].Length == 1)
                {
                    ts[aii].Text = sta[2] + "  ";
                }
                else
                {
                    ts[aii].Text = sta[2];
                }
                if (sta[3].Length == 1)
                {
                    ts[aiii].Text = sta[3] + "  ";
                }
                else
                {
                    ts[aiii].Text = sta[3];
                }
                if (sta[4].Length == 1)
                {
                    ts[aiv].Text = sta[4] + "  ";
                }
                else
                {
                    ts[aiv].Text = sta[4];
                }
                if (sta[5].Length == 1)
                {
                    ts[av].Text = sta[5] + "  ";
                }
                else
                {
                    ts[av].Text = sta[5];
                }
                if (sta[6].Length == 1)
                {
                    ts[avi].Text = sta[6] + "  ";
                }
                else
                {
                    ts[avi].Text = sta[6];
                }
                if (sta[7].Length == 1)
                {
                    ts[avii].Text = sta[7] + "  ";
                }
                else
                {
                    ts[avii].Text = sta[7];
                }
                if (sta[8].Length == 1)
                {
                    ts[aviii].Text = sta[8] + "  ";
                }
                else
                {
                    ts[aviii].Text = sta[8];
                }

                // Values are shown unpadded, exactly as stored in the row.
                tss[a].Text     = sti[0];
                tss[ai].Text    = sti[1];
                tss[aii].Text   = sti[2];
                tss[aiii].Text  = sti[3];
                tss[aiv].Text   = sti[4];
                tss[av].Text    = sti[5];
                tss[avi].Text   = sti[6];
                tss[avii].Text  = sti[7];
                tss[aviii].Text = sti[8];

                // Advances by ten, not nine, so each row still starts at a block boundary and
                // skips the hidden tenth cell. After row 0, a is 10 and aviii is 18.
                a    = a    + 10;
                ai   = ai   + 10;
                aii  = aii  + 10;
                aiii = aiii + 10;
                aiv  = aiv  + 10;
                av   = av   + 10;
                avi  = avi  + 10;
                avii = avii + 10;
                aviii = aviii + 10;
            }
        }

        /// <summary>
        /// Returns the largest integer among the strings, starting from 0. If every value is zero
        /// or negative, or the array is empty, the result is 0. Each string goes through
        /// Convert.ToInt32, so a non-numeric entry throws FormatException; a null entry parses as
        /// 0.
        /// </summary>
        private int numero_maggiore(string[] val)
        {
            // Starting at 0 instead of at the first value means a negative value can never become
            // the maximum.
            int max = 0;
            for (int n = 0; n < val.Length; n++)
            {
               
                    int b = System.Convert.ToInt32(val[n]);
                    // The comparison is strict, so equal values leave max unchanged; ties do not
                    // alter the result.
                    if (b > max)
                    {
                        max = b;
                    }
                
            }
            // The callers use this value directly as ProgressBar.Max for every bar in the block.
            return max;
        }
    }
}
