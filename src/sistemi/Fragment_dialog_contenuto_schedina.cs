/*
 * Shows one record of MainActivity.SISTEMA_GLOBALE.lista_combinazioni in a dialog and lets the
 * user change its ruota. The constructor fetches the record by index. OnCreateView binds 90 number
 * cells, 12 ruota checkboxes, 12 ruota radio buttons and five rows of 13 cost checkboxes. It then
 * fills them from the record through carica_numeri, dividi_valori, ritorna_ruota and carica_ruote.
 * Salva_Click reads back only the radio buttons, stores the record in the same slot, calls
 * Fragment_visualizza_combinazioni.carica_remoto and closes the dialog. dividi_valori and
 * costo_estrazione share one weight per cost-checkbox index: 200, 100, 50, 20, 10, 5, 3, 2, 1,
 * 0.5, 0.2, 0.1 and 0.05.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Newtonsoft.Json;

namespace sistemi_free.sistemi
{
    public class Fragment_dialog_contenuto_schedina : DialogFragment
    {
        /// <summary>
        /// Cell a shows the number a + 1, so number n lives at index n - 1; carica_numeri relies on
        /// this when it highlights the numbers of the record.
        /// </summary>
        TextView[] numeri = new TextView[90];
        CheckBox[] ruote = new CheckBox[12];
        /// <summary>
        /// Each of the five cost rows holds 13 boxes in the same index order, and only the index
        /// matters: costo_estrazione gives index 0 the weight 200 down to index 12 with 0.05, and
        /// dividi_valori ticks boxes 5 to 11 by those same weights.
        /// </summary>
        CheckBox[] costo_estratto = new CheckBox[13];
        CheckBox[] costo_ambo = new CheckBox[13];
        CheckBox[] costo_terno = new CheckBox[13];
        CheckBox[] costo_quaterna = new CheckBox[13];
        CheckBox[] costo_cinquina = new CheckBox[13];
        /// <summary>
        /// Record edited by this dialog, read from the global list in the constructor and written
        /// back to the same slot in Salva_Click.
        /// </summary>
        struttura_sistema_lotto lotto;
        /// <summary>
        /// One radio button per ruota name; carica_ruote sets them from lotto.ruota and Salva_Click
        /// reads them back, and they are the only controls whose state is saved.
        /// </summary>
        RadioButton tutte,bari,cagliari,firenze,genova,milano,napoli,palermo,roma,torino,venezia,nazionale;
        /// <summary>
        /// Slot in lista_combinazioni; the constructor replaces the -1 start value before any other
        /// member runs.
        /// </summary>
        int posizione = -1;
        /// <summary>
        /// Order used by ritorna_ruota: Bari is 0, Venezia 9, Tutte 10 and Nazionale 11.
        /// </summary>
        string[] nomi_ruote = new string[]{"Bari","Cagliari","Firenze","Genova","Milano","Napoli","Palermo","Roma","Torino","Venezia","Tutte","Nazionale"};
      
        public Fragment_dialog_contenuto_schedina(int pos)
        {
            posizione = pos;
         
            // The lookup runs at construction, so an index outside lista_combinazioni throws here.
            // The dialog works on whatever was stored in that slot at this moment.
            lotto = MainActivity.SISTEMA_GLOBALE.lista_combinazioni[pos];
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            // attachToRoot is false because the view is returned to the DialogFragment, which
            // places it itself.
            var view = inflater.Inflate(Resource.Layout.dialog_modifica_schedina, container, false);
            //SE USI UN FRAGMENT
            numeri[0] = view.FindViewById<TextView>(Resource.Id.textView1);
            // Cell i is bound to the layout id textView(i + 1), which keeps the rule that index i
            // shows number i + 1.
            numeri[1] = view.FindViewById<TextView>(Resource.Id.textView2);
            numeri[2] = view.FindViewById<TextView>(Resource.Id.textView3);
            numeri[3] = view.FindViewById<TextView>(Resource.Id.textView4);
            numeri[4] = view.FindViewById<TextView>(Resource.Id.textView5);
            numeri[5] = view.FindViewById<TextView>(Resource.Id.textView6);
            numeri[6] = view.FindViewById<TextView>(Resource.Id.textView7);
            numeri[7] = view.FindViewById<TextView>(Resource.Id.textView8);
            numeri[8] = view.FindViewById<TextView>(Resource.Id.textView9);
            numeri[9] = view.FindViewById<TextView>(Resource.Id.textView10);

            numeri[10] = view.FindViewById<TextView>(Resource.Id.textView11);
            numeri[11] = view.FindViewById<TextView>(Resource.Id.textView12);
            numeri[12] = view.FindViewById<TextView>(Resource.Id.textView13);
            numeri[13] = view.FindViewById<TextView>(Resource.Id.textView14);
            numeri[14] = view.FindViewById<TextView>(Resource.Id.textView15);
            numeri[15] = view.FindViewById<TextView>(Resource.Id.textView16);
            numeri[16] = view.FindViewById<TextView>(Resource.Id.textView17);
            numeri[17] = view.FindViewById<TextView>(Resource.Id.textView18);
            numeri[18] = view.FindViewById<TextView>(Resource.Id.textView19);
            numeri[19] = view.FindViewById<TextView>(Resource.Id.textView20);

            numeri[20] = view.FindViewById<TextView>(Resource.Id.textView21);
            numeri[21] = view.FindViewById<TextView>(Resource.Id.textView22);
            numeri[22] = view.FindViewById<TextView>(Resource.Id.textView23);
            numeri[23] = view.FindViewById<TextView>(Resource.Id.textView24);
            numeri[24] = view.FindViewById<TextView>(Resource.Id.textView25);
            numeri[25] = view.FindViewById<TextView>(Resource.Id.textView26);
            numeri[26] = view.FindViewById<TextView>(Resource.Id.textView27);
            numeri[27] = view.FindViewById<TextView>(Resource.Id.textView28);
            numeri[28] = view.FindViewById<TextView>(Resource.Id.textView29);
            numeri[29] = view.FindViewById<TextView>(Resource.Id.textView30);

            numeri[30] = view.FindViewById<TextView>(Resource.Id.textView31);
            numeri[31] = view.FindViewById<TextView>(Resource.Id.textView32);
            numeri[32] = view.FindViewById<TextView>(Resource.Id.textView33);
            numeri[33] = view.FindViewById<TextView>(Resource.Id.textView34);
            numeri[34] = view.FindViewById<TextView>(Resource.Id.textView35);
            numeri[35] = view.FindViewById<TextView>(Resource.Id.textView36);
            numeri[36] = view.FindViewById<TextView>(Resource.Id.textView37);
            numeri[37] = view.FindViewById<TextView>(Resource.Id.textView38);
            numeri[38] = view.FindViewById<TextView>(Resource.Id.textView39);
            numeri[39] = view.FindViewById<TextView>(Resource.Id.textView40);

            numeri[40] = view.FindViewById<TextView>(Resource.Id.textView41);
            numeri[41] = view.FindViewById<TextView>(Resource.Id.textView42);
            numeri[42] = view.FindViewById<TextView>(Resource.Id.textView43);
            numeri[43] = view.FindViewById<TextView>(Resource.Id.textView44);
            numeri[44] = view.FindViewById<TextView>(Resource.Id.textView45);
            numeri[45] = view.FindViewById<TextView>(Resource.Id.textView46);
            numeri[46] = view.FindViewById<TextView>(Resource.Id.textView47);
            numeri[47] = view.FindViewById<TextView>(Resource.Id.textView48);
            numeri[48] = view.FindViewById<TextView>(Resource.Id.textView49);
            numeri[49] = view.FindViewById<TextView>(Resource.Id.textView50);

            numeri[50] = view.FindViewById<TextView>(Resource.Id.textView51);
            numeri[51] = view.FindViewById<TextView>(Resource.Id.textView52);
            numeri[52] = view.FindViewById<TextView>(Resource.Id.textView53);
            numeri[53] = view.FindViewById<TextView>(Resource.Id.textView54);
            numeri[54] = view.FindViewById<TextView>(Resource.Id.textView55);
            numeri[55] = view.FindViewById<TextView>(Resource.Id.textView56);
            numeri[56] = view.FindViewById<TextView>(Resource.Id.textView57);
            numeri[57] = view.FindViewById<TextView>(Resource.Id.textView58);
            numeri[58] = view.FindViewById<TextView>(Resource.Id.textView59);
            numeri[59] = view.FindViewById<TextView>(Resource.Id.textView60);

            numeri[60] = view.FindViewById<TextView>(Resource.Id.textView61);
            numeri[61] = view.FindViewById<TextView>(Resource.Id.textView62);
            numeri[62] = view.FindViewById<TextView>(Resource.Id.textView63);
            numeri[63] = view.FindViewById<TextView>(Resource.Id.textView64);
            numeri[64] = view.FindViewById<TextView>(Resource.Id.textView65);
            numeri[65] = view.FindViewById<TextView>(Resource.Id.textView66);
            numeri[66] = view.FindViewById<TextView>(Resource.Id.textView67);
            numeri[67] = view.FindViewById<TextView>(Resource.Id.textView68);
            numeri[68] = view.FindViewById<TextView>(Resource.Id.textView69);
            numeri[69] = view.FindViewById<TextView>(Resource.Id.textView70);

            numeri[70] = view.FindViewById<TextView>(Resource.Id.textView71);
            numeri[71] = view.FindViewById<TextView>(Resource.Id.textView72);
            numeri[72] = view.FindViewById<TextView>(Resource.Id.textView73);
            numeri[73] = view.FindViewById<TextView>(Resource.Id.textView74);
            numeri[74] = view.FindViewById<TextView>(Resource.Id.textView75);
            numeri[75] = view.FindViewById<TextView>(Resource.Id.textView76);
            numeri[76] = view.FindViewById<TextView>(Resource.Id.textView77);
            numeri[77] = view.FindViewById<TextView>(Resource.Id.textView78);
            numeri[78] = view.FindViewById<TextView>(Resource.Id.textView79);
            numeri[79] = view.FindViewById<TextView>(Resource.Id.textView80);

            numeri[80] = view.FindViewById<TextView>(Resource.Id.textView81);
            numeri[81] = view.FindViewById<TextView>(Resource.Id.textView82);
            numeri[82] = view.FindViewById<TextView>(Resource.Id.textView83);
            numeri[83] = view.FindViewById<TextView>(Resource.Id.textView84);
            numeri[84] = view.FindViewById<TextView>(Resource.Id.textView85);
            numeri[85] = view.FindViewById<TextView>(Resource.Id.textView86);
            numeri[86] = view.FindViewById<TextView>(Resource.Id.textView87);
            numeri[87] = view.FindViewById<TextView>(Resource.Id.textView88);
            numeri[88] = view.FindViewById<TextView>(Resource.Id.textView89);
            numeri[89] = view.FindViewById<TextView>(Resource.Id.textView90);

            // These checkboxes are filled in the order nazionale, bari … venezia, tutte. nomi_ruote
            // lists the same names in a different order.
            ruote[0] = view.FindViewById<CheckBox>(Resource.Id.nazionale);
            ruote[1] = view.FindViewById<CheckBox>(Resource.Id.bari);
            ruote[2] = view.FindViewById<CheckBox>(Resource.Id.cagliari);
            ruote[3] = view.FindViewById<CheckBox>(Resource.Id.firenze);
            ruote[4] = view.FindViewById<CheckBox>(Resource.Id.genova);
            ruote[5] = view.FindViewById<CheckBox>(Resource.Id.milano);
            ruote[6] = view.FindViewById<CheckBox>(Resource.Id.napoli);
            ruote[7] = view.FindViewById<CheckBox>(Resource.Id.palermo);
            ruote[8] = view.FindViewById<CheckBox>(Resource.Id.roma);
            ruote[9] = view.FindViewById<CheckBox>(Resource.Id.torino);
            ruote[10] = view.FindViewById<CheckBox>(Resource.Id.venezia);
            ruote[11] = view.FindViewById<CheckBox>(Resource.Id.tutte);
            
            // Layout ids run from estratto_50 down to estratto_0_005. The code only uses the array
            // index, and costo_estrazione decides what each index is worth.
            costo_estratto[0] = view.FindViewById<CheckBox>(Resource.Id.estratto_50);
            costo_estratto[1] = view.FindViewById<CheckBox>(Resource.Id.estratto_20);
            costo_estratto[2] = view.FindViewById<CheckBox>(Resource.Id.estratto_5);
            costo_estratto[3] = view.FindViewById<CheckBox>(Resource.Id.estratto_2);
            costo_estratto[4] = view.FindViewById<CheckBox>(Resource.Id.estratto_1);
            costo_estratto[5] = view.FindViewById<CheckBox>(Resource.Id.estratto_0_50);
            costo_estratto[6] = view.FindViewById<CheckBox>(Resource.Id.estratto_0_30);
            costo_estratto[7] = view.FindViewById<CheckBox>(Resource.Id.estratto_0_20);
            costo_estratto[8] = view.FindViewById<CheckBox>(Resource.Id.estratto_0_10);
            costo_estratto[9] = view.FindViewById<CheckBox>(Resource.Id.estratto_0_05);
            costo_estratto[10] = view.FindViewById<CheckBox>(Resource.Id.estratto_0_02);
            costo_estratto[11] = view.FindViewById<CheckBox>(Resource.Id.estratto_0_01);
            costo_estratto[12] = view.FindViewById<CheckBox>(Resource.Id.estratto_0_005);

            costo_ambo[0] = view.FindViewById<CheckBox>(Resource.Id.ambo_50);
            costo_ambo[1] = view.FindViewById<CheckBox>(Resource.Id.ambo_20);
            costo_ambo[2] = view.FindViewById<CheckBox>(Resource.Id.ambo_5);
            costo_ambo[3] = view.FindViewById<CheckBox>(Resource.Id.ambo_2);
            costo_ambo[4] = view.FindViewById<CheckBox>(Resource.Id.ambo_1);
            costo_ambo[5] = view.FindViewById<CheckBox>(Resource.Id.ambo_0_50);
            costo_ambo[6] = view.FindViewById<CheckBox>(Resource.Id.ambo_0_30);
            costo_ambo[7] = view.FindViewById<CheckBox>(Resource.Id.ambo_0_20);
            costo_ambo[8] = view.FindViewById<CheckBox>(Resource.Id.ambo_0_10);
            costo_ambo[9] = view.FindViewById<CheckBox>(Resource.Id.ambo_0_05);
            costo_ambo[10] = view.FindViewById<CheckBox>(Resource.Id.ambo_0_02);
            costo_ambo[11] = view.FindViewById<CheckBox>(Resource.Id.ambo_0_01);
            costo_ambo[12] = view.FindViewById<CheckBox>(Resource.Id.ambo_0_005);

            costo_terno[0] = view.FindViewById<CheckBox>(Resource.Id.terno_50);
            costo_terno[1] = view.FindViewById<CheckBox>(Resource.Id.terno_20);
            costo_terno[2] = view.FindViewById<CheckBox>(Resource.Id.terno_5);
            costo_terno[3] = view.FindViewById<CheckBox>(Resource.Id.terno_2);
            costo_terno[4] = view.FindViewById<CheckBox>(Resource.Id.terno_1);
            costo_terno[5] = view.FindViewById<CheckBox>(Resource.Id.terno_0_50);
            costo_terno[6] = view.FindViewById<CheckBox>(Resource.Id.terno_0_30);
            costo_terno[7] = view.FindViewById<CheckBox>(Resource.Id.terno_0_20);
            costo_terno[8] = view.FindViewById<CheckBox>(Resource.Id.terno_0_10);
            costo_terno[9] = view.FindViewById<CheckBox>(Resource.Id.terno_0_05);
            costo_terno[10] = view.FindViewById<CheckBox>(Resource.Id.terno_0_02);
            costo_terno[11] = view.FindViewById<CheckBox>(Resource.Id.terno_0_01);
            costo_terno[12] = view.FindViewById<CheckBox>(Resource.Id.terno_0_005);

            costo_quaterna[0] = view.FindViewById<CheckBox>(Resource.Id.quaterna_50);
            costo_quaterna[1] = view.FindViewById<CheckBox>(Resource.Id.quaterna_20);
            costo_quaterna[2] = view.FindViewById<CheckBox>(Resource.Id.quaterna_5);
            costo_quaterna[3] = view.FindViewById<CheckBox>(Resource.Id.quaterna_2);
            costo_quaterna[4] = view.FindViewById<CheckBox>(Resource.Id.quaterna_1);
            costo_quaterna[5] = view.FindViewById<CheckBox>(Resource.Id.quaterna_0_50);
            costo_quaterna[6] = view.FindViewById<CheckBox>(Resource.Id.quaterna_0_30);
            costo_quaterna[7] = view.FindViewById<CheckBox>(Resource.Id.quaterna_0_20);
            costo_quaterna[8] = view.FindViewById<CheckBox>(Resource.Id.quaterna_0_10);
            costo_quaterna[9] = view.FindViewById<CheckBox>(Resource.Id.quaterna_0_05);
            costo_quaterna[10] = view.FindViewById<CheckBox>(Resource.Id.quaterna_0_02);
            costo_quaterna[11] = view.FindViewById<CheckBox>(Resource.Id.quaterna_0_01);
            costo_quaterna[12] = view.FindViewById<CheckBox>(Resource.Id.quaterna_0_005);

            costo_cinquina[0] = view.FindViewById<CheckBox>(Resource.Id.cinquina_50);
            costo_cinquina[1] = view.FindViewById<CheckBox>(Resource.Id.cinquina_20);
            costo_cinquina[2] = view.FindViewById<CheckBox>(Resource.Id.cinquina_5);
            costo_cinquina[3] = view.FindViewById<CheckBox>(Resource.Id.cinquina_2);
            costo_cinquina[4] = view.FindViewById<CheckBox>(Resource.Id.cinquina_1);
            costo_cinquina[5] = view.FindViewById<CheckBox>(Resource.Id.cinquina_0_50);
            costo_cinquina[6] = view.FindViewById<CheckBox>(Resource.Id.cinquina_0_30);
            costo_cinquina[7] = view.FindViewById<CheckBox>(Resource.Id.cinquina_0_20);
            costo_cinquina[8] = view.FindViewById<CheckBox>(Resource.Id.cinquina_0_10);
            costo_cinquina[9] = view.FindViewById<CheckBox>(Resource.Id.cinquina_0_05);
            costo_cinquina[10] = view.FindViewById<CheckBox>(Resource.Id.cinquina_0_02);
            costo_cinquina[11] = view.FindViewById<CheckBox>(Resource.Id.cinquina_0_01);
            costo_cinquina[12] = view.FindViewById<CheckBox>(Resource.Id.cinquina_0_005);

            // A fresh button is bound on each view creation, so the handler is attached once per
            // inflated layout.
            Button salva = view.FindViewById<Button>(Resource.Id.btnSalva);
            salva.Click += Salva_Click;
        
            // The radio ids run from tutte first to nazionale last, a third order next to ruote
            // and nomi_ruote. carica_ruote and Salva_Click address these buttons by field, never
            // by index.
            tutte = view.FindViewById<RadioButton>(Resource.Id.radioButton1);
            bari = view.FindViewById<RadioButton>(Resource.Id.radioButton2);
            cagliari = view.FindViewById<RadioButton>(Resource.Id.radioButton3);
            firenze = view.FindViewById<RadioButton>(Resource.Id.radioButton4);
            genova = view.FindViewById<RadioButton>(Resource.Id.radioButton5);
            milano = view.FindViewById<RadioButton>(Resource.Id.radioButton6);
            napoli = view.FindViewById<RadioButton>(Resource.Id.radioButton7);
            palermo = view.FindViewById<RadioButton>(Resource.Id.radioButton8);
            roma = view.FindViewById<RadioButton>(Resource.Id.radioButton9);
            torino = view.FindViewById<RadioButton>(Resource.Id.radioButton10);
            venezia = view.FindViewById<RadioButton>(Resource.Id.radioButton11);
            nazionale = view.FindViewById<RadioButton>(Resource.Id.radioButton12);

            // Every cell is first reset to the unselected drawable and color. carica_numeri must
            // run after this loop, or the reset would wipe out its highlighting.
            for (int a = 0; a < numeri.Length; a++)
            {
                numeri[a].SetBackgroundResource(Resource.Drawable.costellazioni);
                numeri[a].Text = (a + 1).ToString();
                numeri[a].SetTextColor(Android.App.Application.Context.GetColorStateList(Resource.Drawable.cardview_text_color));
            }
            carica_numeri();
            // Each row is filled independently from the matching float of the record, so a value
            // in one row never ticks boxes in another.
            dividi_valori(lotto.estratto, ref costo_estratto);
            dividi_valori(lotto.ambo, ref costo_ambo);
            dividi_valori(lotto.terno, ref costo_terno);
            dividi_valori(lotto.quaterna, ref costo_quaterna);
            dividi_valori(lotto.cinquina, ref costo_cinquina);
            // ruote holds nazionale first, then Bari..Tutte as nomi_ruote: index + 1, Nazionale to 0.
            // An unknown name ticks Bari.
            ruote[(ritorna_ruota(lotto.ruota) + 1) % 12].Checked = true;
            // The radio buttons get the same ruota as the checkbox above. For a name that matches
            // no case, carica_ruote leaves every radio button as the layout set it, while the
            // checkbox still falls back as described above.
            carica_ruote(lotto.ruota);
            return view;
        }

        /// <summary>
        /// Matches rut by exact, case-sensitive comparison. Null or any other string matches no
        /// case and changes nothing.
        /// </summary>
        private void carica_ruote(string rut)
        {
            switch (rut)
            {
                case ("Bari"):
                    bari.Checked = true;
                    break;
                case ("Cagliari"):
                    cagliari.Checked = true;
                    break;
                case ("Firenze"):
                    firenze.Checked = true;
                    break;
                case ("Genova"):
                    genova.Checked = true;
                    break;
                case ("Milano"):
                    milano.Checked = true;
                    break;
                case ("Napoli"):
                    napoli.Checked = true;
                    break;
                case ("Palermo"):
                    palermo.Checked = true;
                    break;
                case ("Roma"):
                    roma.Checked = true;
                    break;
                case ("Torino"):
                    torino.Checked = true;
                    break;
                case ("Venezia"):
                    venezia.Checked = true;
                    break;
                case ("Tutte"):
                    tutte.Checked = true;
                    break;
                case ("Nazionale"):
                    nazionale.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Only the ruota is copied from the controls into lotto; numbers and cost checkboxes are
        /// not read back.
        /// </summary>
        private void Salva_Click(object sender, EventArgs e)
        {
            // The checks run one after another and each match overwrites the previous one. If more
            // than one button reports checked, the last in this order wins, Nazionale over all. If
            // none is checked, lotto.ruota keeps its loaded value.
            if(tutte.Checked)
                lotto.ruota = "Tutte";
            if (bari.Checked)
                lotto.ruota = "Bari";
            if (cagliari.Checked)
                lotto.ruota = "Cagliari";
            if (firenze.Checked)
                lotto.ruota = "Firenze";
            if (genova.Checked)
                lotto.ruota = "Genova";
            if (milano.Checked)
                lotto.ruota = "Milano";
            if (napoli.Checked)
                lotto.ruota = "Napoli";
            if (palermo.Checked)
                lotto.ruota = "Palermo";
            if (roma.Checked)
                lotto.ruota = "Roma";
            if (torino.Checked)
                lotto.ruota = "Torino";
            if (venezia.Checked)
                lotto.ruota = "Venezia";
            if (nazionale.Checked)
                lotto.ruota = "Nazionale";
            // The record is stored before carica_remoto runs, so anything that method reads from
            // the list already sees the new ruota; Dismiss comes last.
            MainActivity.SISTEMA_GLOBALE.lista_combinazioni[posizione] = lotto;
            Fragment_visualizza_combinazioni.carica_remoto();
            Dismiss();
        }
        /// <summary>
        /// Marks each number of lotto.combinazione by swapping its cell to the selected drawable
        /// with white text. For example, the entry "17" turns numeri[16].
        /// </summary>
        private void carica_numeri()
        {
        
            for(int a = 0; a < lotto.combinazione.Length; a++)
            {
                // Empty entries are skipped. Every other entry must parse as an integer from 1 to
                // 90, since the parsed value minus one indexes numeri directly.
                if (lotto.combinazione[a] != string.Empty)
                {
                    numeri[System.Convert.ToInt32(lotto.combinazione[a]) - 1].SetBackgroundResource(Resource.Drawable.costellazioni_sel);
                    numeri[System.Convert.ToInt32(lotto.combinazione[a]) - 1].SetTextColor(Android.Graphics.Color.White);
                }
            }
        }
        /// <summary>
        /// Ticks cost boxes whose weights, as costo_estrazione counts them, add up to valore. For
        /// example, 4.8 gives intero 4, which ticks 6 and 8 (3 + 1), and remainder 0.8, which ticks
        /// 9, 10 and 11 (0.5 + 0.2 + 0.1), for 4.8 in total. Boxes are only set, never cleared, and
        /// indexes 0 to 4 and 12 are never touched.
        /// </summary>
        private void dividi_valori(float valore, ref CheckBox[] valori)
        {
            // The cast truncates toward zero, so 0.7 gives intero 0. Only whole parts 1 to 5 tick
            // anything; 0, 6 and above, and negative values leave boxes 5 to 8 alone.
            int intero = (int)valore;
            // Rounding to two decimals absorbs float noise before the exact comparisons below. For
            // example, 2.7f - 2 is slightly above 0.7 as a float, rounds to 0.7 and then equals
            // 0.7f.
            float resto = (float)Math.Round(valore - intero, 2);
            if (intero == 5)
                valori[5].Checked = true;
            // A whole part of 4 has no box of its own, so it is built as 3 + 1 from boxes 6 and 8.
            if (intero == 4)
            {
                valori[6].Checked = true;
                valori[8].Checked = true;
            }
            if (intero == 3)
                valori[6].Checked = true;
            if (intero == 2)
                valori[7].Checked = true;
            if (intero == 1)
                valori[8].Checked = true;
            // Each accepted remainder is a sum of 0.5, 0.2 and 0.1, for example 0.8 = 0.5 + 0.2 +
            // 0.1. Remainders such as 0.4, 0.9 or 0.05 match no branch and tick nothing.
            if (resto == 0.8f)
            {
                valori[9].Checked = true;
                valori[10].Checked = true;
                valori[11].Checked = true;
            }
            if (resto == 0.7f)
            {
                valori[9].Checked = true;
                valori[10].Checked = true;
            }
            if (resto == 0.6f)
            {
                valori[9].Checked = true;
                valori[11].Checked = true;
            }
            if (resto == 0.5f)
                valori[9].Checked = true;
            if (resto == 0.3f)
            {
                valori[10].Checked = true;
                valori[11].Checked = true;
            }
            if (resto == 0.2f)
                valori[10].Checked = true;
            if (resto == 0.1f)
                valori[11].Checked = true;
        }
        /// <summary>
        /// Adds the weight of every checked box in che and records which ones were checked. For
        /// example, boxes 6 and 8 checked give 3 + 1 = 4, with giocata[6] and giocata[8] set. The
        /// sum is a float, so totals that mix the 0.5, 0.2, 0.1 and 0.05 weights carry float
        /// rounding.
        /// </summary>
        private float costo_estrazione(CheckBox[] che, ref bool[] giocata)
        {
            float totale = 0;
            // The caller's array is replaced with a fresh one of length 13 on every call, so marks
            // from an earlier call never carry over. Indexes line up one to one with che.
            giocata = new bool[13];
            if (che[0].Checked)
            {
                // Index 0 carries the largest weight, and each later index weighs less, down to
                // 0.05 at index 12.
                totale = totale + 200;
                giocata[0] = true;
            }
            if (che[1].Checked)
            {
                totale = totale + 100;
                giocata[1] = true;
            }
            if (che[2].Checked)
            {
                totale = totale + 50;
                giocata[2] = true;
            }
            if (che[3].Checked)
            {
                totale = totale + 20;
                giocata[3] = true;
            }
            if (che[4].Checked)
            {
                totale = totale + 10;
                giocata[4] = true;
            }
            if (che[5].Checked)
            {
                totale = totale + 5;
                giocata[5] = true;
            }
            if (che[6].Checked)
            {
                totale = totale + 3;
                giocata[6] = true;
            }
            if (che[7].Checked)
            {
                totale = totale + 2;
                giocata[7] = true;
            }
            if (che[8].Checked)
            {
                totale = totale + 1;
                giocata[8] = true;
            }
            if (che[9].Checked)
            {
                totale = totale + 0.5f;
                giocata[9] = true;
            }
            if (che[10].Checked)
            {
                totale = totale + 0.2f;
                giocata[10] = true;
            }
            if (che[11].Checked)
            {
                totale = totale + 0.1f;
                giocata[11] = true;
            }
            if (che[12].Checked)
            {
                totale = totale + 0.05f;
                giocata[12] = true;
            }
            return totale;
        }
        /// <summary>
        /// Returns the position of nome in nomi_ruote, comparing with exact, case-sensitive string
        /// equality. An unmatched name or null returns 0, the same value as "Bari".
        /// </summary>
        private int ritorna_ruota(string nome)
        {
            // The first match wins, and since nomi_ruote has no duplicates each name maps to a
            // single index. For example, "Tutte" gives 10, which OnCreateView turns into
            // ruote[11].
            for (int a = 0; a < nomi_ruote.Length; a++)
                if (nome == nomi_ruote[a])
                    return a;
            return 0;
        }
    }
}
