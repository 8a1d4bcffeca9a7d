/*
 * Runs the ticket screen: 90 number cells, twelve wheel checkboxes, seven rows of thirteen stake
 * checkboxes, and five position toggles for the determinato bet. Views and selection flags live in
 * static arrays, so the static methods calcolo_euro and carica_remoto act on whichever layout
 * OnCreateView bound last. calcolo_euro copies the on-screen choices into
 * MainActivity.SCHEDINA_GLOBALE and fills the cost, maximum-win and per-bet detail labels from the
 * payout and combination tables. OnStart and carica_remoto work the other way: they paint a stored
 * or loaded ticket onto the views and then call calcolo_euro. Elabora_Click validates, syncs
 * through calcolo_euro, and passes the shared ticket to Class_vincite, showing the result in
 * another fragment.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using sistemi_free.vin;

namespace sistemi_free.schedina
{
    public class Fragment_sche_numeri : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Root of the inflated layout. OnStart restores the stored ticket only when this is
        /// non-null, that is, once OnCreateView has run for this instance.
        /// </summary>
        View view;
        /// <summary>
        /// Cell at index i shows the number i + 1. aggiorna_numeri parses that text back with
        /// Convert.ToInt32, so the cell text must stay a bare number.
        /// </summary>
        static TextView[] numeri = new TextView[90];
        /// <summary>
        /// Index order matches MainActivity.SCHEDINA_GLOBALE.ruote. Index 10 is the "tutte" box,
        /// which ritorna_num_ruote treats apart from the other eleven.
        /// </summary>
        static CheckBox[] ruote = new CheckBox[12];
        /// <summary>
        /// Each stake row holds thirteen boxes in the fixed order of amounts that costo_estrazione
        /// adds up: 200, 100, 50, 20, 10, 5, 3, 2, 1, 0.5, 0.2, 0.1, 0.05. The same index is used
        /// in the matching giocata_* arrays of the shared ticket.
        /// </summary>
        static CheckBox[] costo_estratto = new CheckBox[13];
        static CheckBox[] costo_ambo = new CheckBox[13];
        static CheckBox[] costo_terno = new CheckBox[13];
        static CheckBox[] costo_quaterna = new CheckBox[13];
        static CheckBox[] costo_cinquina = new CheckBox[13];
        static CheckBox[] costo_determinato = new CheckBox[13];
        static CheckBox[] costo_ambetto = new CheckBox[13];
        /// <summary>
        /// Five toggles for the determinato bet. Each has its own click handler, and its state is
        /// kept in determinato_pos_b rather than in the view.
        /// </summary>
        static TextView[] determinato_pos = new TextView[5];
        /// <summary>
        /// Selection state of the 90 cells; index b stands for number b + 1. calcolo_euro rebuilds
        /// SCHEDINA_GLOBALE.combinazione from this array in ascending order.
        /// </summary>
        public static bool[] numeri_b = new bool[90];
        /// <summary>
        /// Toggle state of the five determinato positions. calcolo_euro counts these only when a
        /// determinato stake is checked.
        /// </summary>
        public static bool[] determinato_pos_b = new bool[5];
        /// <summary>
        /// These labels and the button are static because the static methods calcolo_euro,
        /// aggiorna_operazioni and carica_remoto write to them.
        /// </summary>
        static TextView costo_schedina;
        static TextView vincita_schedina;
        static TextView errori;
        static TextView dett_ambo, dett_ambetto, dett_estratto, dett_determinato, dett_terno, dett_quaterna, dett_cinquina;
        static Button elabora;
        /// <summary>
        /// Payout table indexed by selected-number count minus one. Each entry times the matching
        /// combinazioni_estratto entry stays near 11.23: one number gives 11.23 × 1, two numbers
        /// give 5.62 × 2 = 11.24, three numbers give 3.74 × 3 = 11.22.
        /// </summary>
        public static float[] estratto = new float[10]
        {
            11.23f,
            5.62f,
            3.74f,
            2.81f,
            2.25f,
            1.87f,
            1.6f,
            1.40f,
            1.25f,
            1.12f
        };
        /// <summary>
        /// Indexed by count minus one, each entry is 55 divided by the count: four numbers give 55
        /// / 4 = 13.75. calcolo_euro multiplies it by the determinato stake alone, not by a
        /// combination count.
        /// </summary>
        public static float[] estratto_determinato = new float[10]
        {
            55.00f,
            27.50f,
            18.33f,
            13.75f,
            11.00f,
            9.17f,
            7.86f,
            6.88f,
            6.11f,
            5.5f
        };
        /// <summary>
        /// Entry 0 is zero because one number forms no pair, and combinazioni_ambetto[0] is zero
        /// too. From two numbers on, the product with the combination count stays near 260: 65 × 4
        /// = 260, and 21.67 × 12 = 260.04 for three numbers.
        /// </summary>
        public static float[] ambetto = new float[10]
        {
            0.0f,
            65.00f,
            21.67f,
            10.83f,
            6.50f,
            4.33f,
            3.1f,
            2.32f,
            1.81f,
            1.44f
        };
        /// <summary>
        /// Each entry times the number of pairs stays near 250. Three numbers give 83.33 × 3 =
        /// 249.99, and five numbers give 25 × 10 = 250.
        /// </summary>
        public static float[] ambo = new float[10] {
            0.0f,
            250.00f,
            83.33f,
            41.67f,
            25.00f,
            16.67f,
            11.90f,
            8.93f,
            6.94f,
            5.56f
        };
        /// <summary>
        /// The first two entries are zero since fewer than three numbers form no triple. Otherwise
        /// the product with combinazioni_terno stays near 4500: four numbers give 1125 × 4 = 4500.
        /// </summary>
        public static float[] terno = new float[10] {
            0.0f,
            0.0f,
            4500.00f,
            1125.00f,
            450.00f,
            225.00f,
            128.57f,
            80.36f,
            53.57f,
            37.50f
        };
        /// <summary>
        /// Zero below four numbers. Otherwise the product with combinazioni_quaterna stays near
        /// 120000: five numbers give 24000 × 5 = 120000, and six give 8000 × 15 = 120000.
        /// </summary>
        public static float[] quaterna = new float[10] {
            0.0f,
            0.0f,
            0.0f,
            120000.00f,
            24000.00f,
            8000.00f,
            3428.57f,
            1714.29f,
            952.38f,
            571.43f
        };
        /// <summary>
        /// Zero below five numbers. Otherwise the product with combinazioni_cinquina stays near
        /// 6000000: six numbers give 1000000 × 6, and seven give 285714.28 × 21 ≈ 5999999.9.
        /// </summary>
        public static float[] cinquina = new float[10] {
            0.0f,
            0.0f,
            0.0f,
            0.0f,
            6000000.00f,
            1000000f,
            285714.28f,
            107142.86f,
            47619.00f,
            23809.52f
        };
        /// <summary>
        /// For the single-number bet the count of combinations equals the count of selected
        /// numbers.
        /// </summary>
        public static int[] combinazioni_estratto = new int[10] {
            1,2,3,4,5,6,7,8,9,10
        };
        /// <summary>
        /// Four times the pair count in combinazioni_ambo: five numbers give 4 × 10 = 40.
        /// </summary>
        public static int[] combinazioni_ambetto = new int[10] {
            0,4,12,24,40,60,84,112,144,180
        };
        /// <summary>
        /// Number of distinct pairs among n selected numbers, n(n−1)/2: four numbers give 6, ten
        /// give 45.
        /// </summary>
        public static int[] combinazioni_ambo = new int[10] {
            0,1,3,6,10,15,21,28,36,45
        };
        /// <summary>
        /// Number of distinct triples among n numbers: five numbers give 10, ten give 120.
        /// </summary>
        public static int[] combinazioni_terno = new int[10] {
            0,0,1,4,10,20,35,56,84,120
        };
        /// <summary>
        /// Number of distinct groups of four among n numbers: six numbers give 15, ten give 210.
        /// </summary>
        public static int[] combinazioni_quaterna = new int[10] {
            0,0,0,1,5,15,35,70,126,210
        };
        /// <summary>
        /// Number of distinct groups of five among n numbers: six numbers give 6, ten give 252.
        /// </summary>
        public static int[] combinazioni_cinquina = new int[10] {
            0,0,0,0,1,6,21,56,126,252
        };
        public static bool prima_attivazione = false;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        /// <summary>
        /// Binds every view into the static arrays, hooks the click handlers, and resets the screen
        /// and the static flags to an empty ticket. OnStart then repaints any ticket already held
        /// in SCHEDINA_GLOBALE.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                Android.OS.Bundle savedInstanceState)
        {
            // Use this to return your custom view for this Fragment
            view = inflater.Inflate(Resource.Layout.fragment_sche_numeri, container, false);
            // Each static label is overwritten here, so after a new inflate the older views are no
            // longer reached by calcolo_euro.
            costo_schedina = view.FindViewById<TextView>(Resource.Id.textView201);
            vincita_schedina = view.FindViewById<TextView>(Resource.Id.max_v);
            dett_ambetto = view.FindViewById<TextView>(Resource.Id.dett_ambetto);
            dett_ambo = view.FindViewById<TextView>(Resource.Id.dett_ambo);
            dett_estratto = view.FindViewById<TextView>(Resource.Id.dett_estratto);
            dett_determinato = view.FindViewById<TextView>(Resource.Id.dett_determinato);
            dett_terno = view.FindViewById<TextView>(Resource.Id.dett_terno);
            dett_quaterna = view.FindViewById<TextView>(Resource.Id.dett_quaterna);
            dett_cinquina = view.FindViewById<TextView>(Resource.Id.dett_cinqina);
            errori = view.FindViewById<TextView>(Resource.Id.textView262);
            elabora = view.FindViewById<Button>(Resource.Id.button4);
            // The button runs validation and the win check in Elabora_Click.
            elabora.Click += Elabora_Click;
            // Cell ids n1..n90 go to indexes 0..89. This order must hold, because the init loop
            // below writes a + 1 as each cell's text and aggiorna_numeri turns that text back into
            // the index.
            numeri[0] = view.FindViewById<TextView>(Resource.Id.n1);
            numeri[1] = view.FindViewById<TextView>(Resource.Id.n2);
            numeri[2] = view.FindViewById<TextView>(Resource.Id.n3);
            numeri[3] = view.FindViewById<TextView>(Resource.Id.n4);
            numeri[4] = view.FindViewById<TextView>(Resource.Id.n5);
            numeri[5] = view.FindViewById<TextView>(Resource.Id.n6);
            numeri[6] = view.FindViewById<TextView>(Resource.Id.n7);
            numeri[7] = view.FindViewById<TextView>(Resource.Id.n8);
            numeri[8] = view.FindViewById<TextView>(Resource.Id.n9);
            numeri[9] = view.FindViewById<TextView>(Resource.Id.n10);
            numeri[10] = view.FindViewById<TextView>(Resource.Id.n11);
            numeri[11] = view.FindViewById<TextView>(Resource.Id.n12);
            numeri[12] = view.FindViewById<TextView>(Resource.Id.n13);
            numeri[13] = view.FindViewById<TextView>(Resource.Id.n14);
            numeri[14] = view.FindViewById<TextView>(Resource.Id.n15);
            numeri[15] = view.FindViewById<TextView>(Resource.Id.n16);
            numeri[16] = view.FindViewById<TextView>(Resource.Id.n17);
            numeri[17] = view.FindViewById<TextView>(Resource.Id.n18);
            numeri[18] = view.FindViewById<TextView>(Resource.Id.n19);
            numeri[19] = view.FindViewById<TextView>(Resource.Id.n20);
            numeri[20] = view.FindViewById<TextView>(Resource.Id.n21);
            numeri[21] = view.FindViewById<TextView>(Resource.Id.n22);
            numeri[22] = view.FindViewById<TextView>(Resource.Id.n23);
            numeri[23] = view.FindViewById<TextView>(Resource.Id.n24);
            numeri[24] = view.FindViewById<TextView>(Resource.Id.n25);
            numeri[25] = view.FindViewById<TextView>(Resource.Id.n26);
            numeri[26] = view.FindViewById<TextView>(Resource.Id.n27);
            numeri[27] = view.FindViewById<TextView>(Resource.Id.n28);
            numeri[28] = view.FindViewById<TextView>(Resource.Id.n29);
            numeri[29] = view.FindViewById<TextView>(Resource.Id.n30);
            numeri[30] = view.FindViewById<TextView>(Resource.Id.n31);
            numeri[31] = view.FindViewById<TextView>(Resource.Id.n32);
            numeri[32] = view.FindViewById<TextView>(Resource.Id.n33);
            numeri[33] = view.FindViewById<TextView>(Resource.Id.n34);
            numeri[34] = view.FindViewById<TextView>(Resource.Id.n35);
            numeri[35] = view.FindViewById<TextView>(Resource.Id.n36);
            numeri[36] = view.FindViewById<TextView>(Resource.Id.n37);
            numeri[37] = view.FindViewById<TextView>(Resource.Id.n38);
            numeri[38] = view.FindViewById<TextView>(Resource.Id.n39);
            numeri[39] = view.FindViewById<TextView>(Resource.Id.n40);
            numeri[40] = view.FindViewById<TextView>(Resource.Id.n41);
            numeri[41] = view.FindViewById<TextView>(Resource.Id.n42);
            numeri[42] = view.FindViewById<TextView>(Resource.Id.n43);
            numeri[43] = view.FindViewById<TextView>(Resource.Id.n44);
            numeri[44] = view.FindViewById<TextView>(Resource.Id.n45);
            numeri[45] = view.FindViewById<TextView>(Resource.Id.n46);
            numeri[46] = view.FindViewById<TextView>(Resource.Id.n47);
            numeri[47] = view.FindViewById<TextView>(Resource.Id.n48);
            numeri[48] = view.FindViewById<TextView>(Resource.Id.n49);
            numeri[49] = view.FindViewById<TextView>(Resource.Id.n50);
            numeri[50] = view.FindViewById<TextView>(Resource.Id.n51);
            numeri[51] = view.FindViewById<TextView>(Resource.Id.n52);
            numeri[52] = view.FindViewById<TextView>(Resource.Id.n53);
            numeri[53] = view.FindViewById<TextView>(Resource.Id.n54);
            numeri[54] = view.FindViewById<TextView>(Resource.Id.n55);
            numeri[55] = view.FindViewById<TextView>(Resource.Id.n56);
            numeri[56] = view.FindViewById<TextView>(Resource.Id.n57);
            numeri[57] = view.FindViewById<TextView>(Resource.Id.n58);
            numeri[58] = view.FindViewById<TextView>(Resource.Id.n59);
            numeri[59] = view.FindViewById<TextView>(Resource.Id.n60);
            numeri[60] = view.FindViewById<TextView>(Resource.Id.n61);
            numeri[61] = view.FindViewById<TextView>(Resource.Id.n62);
            numeri[62] = view.FindViewById<TextView>(Resource.Id.n63);
            numeri[63] = view.FindViewById<TextView>(Resource.Id.n64);
            numeri[64] = view.FindViewById<TextView>(Resource.Id.n65);
            numeri[65] = view.FindViewById<TextView>(Resource.Id.n66);
            numeri[66] = view.FindViewById<TextView>(Resource.Id.n67);
            numeri[67] = view.FindViewById<TextView>(Resource.Id.n68);
            numeri[68] = view.FindViewById<TextView>(Resource.Id.n69);
            numeri[69] = view.FindViewById<TextView>(Resource.Id.n70);
            numeri[70] = view.FindViewById<TextView>(Resource.Id.n71);
            numeri[71] = view.FindViewById<TextView>(Resource.Id.n72);
            numeri[72] = view.FindViewById<TextView>(Resource.Id.n73);
            numeri[73] = view.FindViewById<TextView>(Resource.Id.n74);
            numeri[74] = view.FindViewById<TextView>(Resource.Id.n75);
            numeri[75] = view.FindViewById<TextView>(Resource.Id.n76);
            numeri[76] = view.FindViewById<TextView>(Resource.Id.n77);
            numeri[77] = view.FindViewById<TextView>(Resource.Id.n78);
            numeri[78] = view.FindViewById<TextView>(Resource.Id.n79);
            numeri[79] = view.FindViewById<TextView>(Resource.Id.n80);
            numeri[80] = view.FindViewById<TextView>(Resource.Id.n81);
            numeri[81] = view.FindViewById<TextView>(Resource.Id.n82);
            numeri[82] = view.FindViewById<TextView>(Resource.Id.n83);
            numeri[83] = view.FindViewById<TextView>(Resource.Id.n84);
            numeri[84] = view.FindViewById<TextView>(Resource.Id.n85);
            numeri[85] = view.FindViewById<TextView>(Resource.Id.n86);
            numeri[86] = view.FindViewById<TextView>(Resource.Id.n87);
            numeri[87] = view.FindViewById<TextView>(Resource.Id.n88);
            numeri[88] = view.FindViewById<TextView>(Resource.Id.n89);
            numeri[89] = view.FindViewById<TextView>(Resource.Id.n90);
            //fine numeri
            //ruote
            ruote[0] = view.FindViewById<CheckBox>(Resource.Id.bari);
            // The order here defines the meaning of each index in SCHEDINA_GLOBALE.ruote, which
            // calcolo_euro and the restore loops copy index by index. Slot 10 must stay the
            // "tutte" box and slot 11 the nazionale box.
            ruote[1] = view.FindViewById<CheckBox>(Resource.Id.cagliari);
            ruote[2] = view.FindViewById<CheckBox>(Resource.Id.firenze);
            ruote[3] = view.FindViewById<CheckBox>(Resource.Id.genova);
            ruote[4] = view.FindViewById<CheckBox>(Resource.Id.milano);
            ruote[5] = view.FindViewById<CheckBox>(Resource.Id.napoli);
            ruote[6] = view.FindViewById<CheckBox>(Resource.Id.palermo);
            ruote[7] = view.FindViewById<CheckBox>(Resource.Id.roma);
            ruote[8] = view.FindViewById<CheckBox>(Resource.Id.torino);
            ruote[9] = view.FindViewById<CheckBox>(Resource.Id.venezia);
            ruote[10] = view.FindViewById<CheckBox>(Resource.Id.tutte);
            ruote[11] = view.FindViewById<CheckBox>(Resource.Id.nazionale);
            //giocate
            costo_estratto[0] = view.FindViewById<CheckBox>(Resource.Id.e200);
            // Slots 0 to 12 must follow the amounts hard-coded in costo_estrazione. Moving an id
            // here would change which amount a box adds to the cost.
            costo_estratto[1] = view.FindViewById<CheckBox>(Resource.Id.e100);
            costo_estratto[2] = view.FindViewById<CheckBox>(Resource.Id.e50);
            costo_estratto[3] = view.FindViewById<CheckBox>(Resource.Id.e20);
            costo_estratto[4] = view.FindViewById<CheckBox>(Resource.Id.e10);
            costo_estratto[5] = view.FindViewById<CheckBox>(Resource.Id.e5);
            costo_estratto[6] = view.FindViewById<CheckBox>(Resource.Id.e3);
            costo_estratto[7] = view.FindViewById<CheckBox>(Resource.Id.e2);
            costo_estratto[8] = view.FindViewById<CheckBox>(Resource.Id.e1);
            costo_estratto[9] = view.FindViewById<CheckBox>(Resource.Id.e05);
            costo_estratto[10] = view.FindViewById<CheckBox>(Resource.Id.e02);
            costo_estratto[11] = view.FindViewById<CheckBox>(Resource.Id.e01);
            costo_estratto[12] = view.FindViewById<CheckBox>(Resource.Id.e005);
            costo_ambo[0] = view.FindViewById<CheckBox>(Resource.Id.a200);
            costo_ambo[1] = view.FindViewById<CheckBox>(Resource.Id.a100);
            costo_ambo[2] = view.FindViewById<CheckBox>(Resource.Id.a50);
            costo_ambo[3] = view.FindViewById<CheckBox>(Resource.Id.a20);
            costo_ambo[4] = view.FindViewById<CheckBox>(Resource.Id.a10);
            costo_ambo[5] = view.FindViewById<CheckBox>(Resource.Id.a5);
            costo_ambo[6] = view.FindViewById<CheckBox>(Resource.Id.a3);
            costo_ambo[7] = view.FindViewById<CheckBox>(Resource.Id.a2);
            costo_ambo[8] = view.FindViewById<CheckBox>(Resource.Id.a1);
            costo_ambo[9] = view.FindViewById<CheckBox>(Resource.Id.a05);
            costo_ambo[10] = view.FindViewById<CheckBox>(Resource.Id.a02);
            costo_ambo[11] = view.FindViewById<CheckBox>(Resource.Id.a01);
            costo_ambo[12] = view.FindViewById<CheckBox>(Resource.Id.a005);
            costo_terno[0] = view.FindViewById<CheckBox>(Resource.Id.t200);
            costo_terno[1] = view.FindViewById<CheckBox>(Resource.Id.t100);
            costo_terno[2] = view.FindViewById<CheckBox>(Resource.Id.t50);
            costo_terno[3] = view.FindViewById<CheckBox>(Resource.Id.t20);
            costo_terno[4] = view.FindViewById<CheckBox>(Resource.Id.t10);
            costo_terno[5] = view.FindViewById<CheckBox>(Resource.Id.t5);
            costo_terno[6] = view.FindViewById<CheckBox>(Resource.Id.t3);
            costo_terno[7] = view.FindViewById<CheckBox>(Resource.Id.t2);
            costo_terno[8] = view.FindViewById<CheckBox>(Resource.Id.t1);
            costo_terno[9] = view.FindViewById<CheckBox>(Resource.Id.t05);
            costo_terno[10] = view.FindViewById<CheckBox>(Resource.Id.t02);
            costo_terno[11] = view.FindViewById<CheckBox>(Resource.Id.t01);
            costo_terno[12] = view.FindViewById<CheckBox>(Resource.Id.t005);
            costo_quaterna[0] = view.FindViewById<CheckBox>(Resource.Id.q200);
            costo_quaterna[1] = view.FindViewById<CheckBox>(Resource.Id.q100);
            costo_quaterna[2] = view.FindViewById<CheckBox>(Resource.Id.q50);
            costo_quaterna[3] = view.FindViewById<CheckBox>(Resource.Id.q20);
            costo_quaterna[4] = view.FindViewById<CheckBox>(Resource.Id.q10);
            costo_quaterna[5] = view.FindViewById<CheckBox>(Resource.Id.q5);
            costo_quaterna[6] = view.FindViewById<CheckBox>(Resource.Id.q3);
            costo_quaterna[7] = view.FindViewById<CheckBox>(Resource.Id.q2);
            costo_quaterna[8] = view.FindViewById<CheckBox>(Resource.Id.q1);
            costo_quaterna[9] = view.FindViewById<CheckBox>(Resource.Id.q05);
            costo_quaterna[10] = view.FindViewById<CheckBox>(Resource.Id.q02);
            costo_quaterna[11] = view.FindViewById<CheckBox>(Resource.Id.q01);
            costo_quaterna[12] = view.FindViewById<CheckBox>(Resource.Id.q005);
            costo_cinquina[0] = view.FindViewById<CheckBox>(Resource.Id.c200);
            costo_cinquina[1] = view.FindViewById<CheckBox>(Resource.Id.c100);
            costo_cinquina[2] = view.FindViewById<CheckBox>(Resource.Id.c50);
            costo_cinquina[3] = view.FindViewById<CheckBox>(Resource.Id.c20);
            costo_cinquina[4] = view.FindViewById<CheckBox>(Resource.Id.c10);
            costo_cinquina[5] = view.FindViewById<CheckBox>(Resource.Id.c5);
            costo_cinquina[6] = view.FindViewById<CheckBox>(Resource.Id.c3);
            costo_cinquina[7] = view.FindViewById<CheckBox>(Resource.Id.c2);
            costo_cinquina[8] = view.FindViewById<CheckBox>(Resource.Id.c1);
            costo_cinquina[9] = view.FindViewById<CheckBox>(Resource.Id.c05);
            costo_cinquina[10] = view.FindViewById<CheckBox>(Resource.Id.c02);
            costo_cinquina[11] = view.FindViewById<CheckBox>(Resource.Id.c01);
            costo_cinquina[12] = view.FindViewById<CheckBox>(Resource.Id.c005);
            costo_ambetto[0] = view.FindViewById<CheckBox>(Resource.Id.ab200);
            costo_ambetto[1] = view.FindViewById<CheckBox>(Resource.Id.ab100);
            costo_ambetto[2] = view.FindViewById<CheckBox>(Resource.Id.ab50);
            costo_ambetto[3] = view.FindViewById<CheckBox>(Resource.Id.ab20);
            costo_ambetto[4] = view.FindViewById<CheckBox>(Resource.Id.ab10);
            costo_ambetto[5] = view.FindViewById<CheckBox>(Resource.Id.ab5);
            costo_ambetto[6] = view.FindViewById<CheckBox>(Resource.Id.ab3);
            costo_ambetto[7] = view.FindViewById<CheckBox>(Resource.Id.ab2);
            costo_ambetto[8] = view.FindViewById<CheckBox>(Resource.Id.ab1);
            costo_ambetto[9] = view.FindViewById<CheckBox>(Resource.Id.ab05);
            costo_ambetto[10] = view.FindViewById<CheckBox>(Resource.Id.ab02);
            costo_ambetto[11] = view.FindViewById<CheckBox>(Resource.Id.ab01);
            costo_ambetto[12] = view.FindViewById<CheckBox>(Resource.Id.ab005);
            costo_determinato[0] = view.FindViewById<CheckBox>(Resource.Id.d200);
            costo_determinato[1] = view.FindViewById<CheckBox>(Resource.Id.d100);
            costo_determinato[2] = view.FindViewById<CheckBox>(Resource.Id.d50);
            costo_determinato[3] = view.FindViewById<CheckBox>(Resource.Id.d20);
            costo_determinato[4] = view.FindViewById<CheckBox>(Resource.Id.d10);
            costo_determinato[5] = view.FindViewById<CheckBox>(Resource.Id.d5);
            costo_determinato[6] = view.FindViewById<CheckBox>(Resource.Id.d3);
            costo_determinato[7] = view.FindViewById<CheckBox>(Resource.Id.d2);
            costo_determinato[8] = view.FindViewById<CheckBox>(Resource.Id.d1);
            costo_determinato[9] = view.FindViewById<CheckBox>(Resource.Id.d05);
            costo_determinato[10] = view.FindViewById<CheckBox>(Resource.Id.d02);
            costo_determinato[11] = view.FindViewById<CheckBox>(Resource.Id.d01);
            costo_determinato[12] = view.FindViewById<CheckBox>(Resource.Id.d005);
            //fine giocate
            determinato_pos[0] = view.FindViewById<TextView>(Resource.Id.dnum1);
            // The five determinato toggles. Index a corresponds to SCHEDINA_GLOBALE.determinato[a]
            // and determinato_pos_b[a].
            determinato_pos[1] = view.FindViewById<TextView>(Resource.Id.dnum2);
            determinato_pos[2] = view.FindViewById<TextView>(Resource.Id.dnum3);
            determinato_pos[3] = view.FindViewById<TextView>(Resource.Id.dnum4);
            determinato_pos[4] = view.FindViewById<TextView>(Resource.Id.dnum5);

            //inizializzazione
            for (int a = 0; a < numeri.Length; a++)
            {
                // Every cell starts unselected. Its text is set to its number, which is what
                // numeri_Click later reads.
                numeri[a].SetBackgroundResource(Resource.Drawable.cellbg);
                numeri[a].Text = (a + 1).ToString();
                numeri[a].SetTextColor(Android.App.Application.Context.GetColorStateList(Resource.Drawable.my_color_click_selector));
                // One shared handler serves all 90 cells. It finds the clicked number from the
                // sender's text, not from its position in the array.
                numeri[a].Click += numeri_Click;  //evento      
                // numeri_b is static, so it can still hold a previous selection. Clearing it here
                // keeps it in step with the freshly inflated, unselected cells.
                numeri_b[a] = false;
            }
            for (int a = 0; a < determinato_pos.Length; a++)
            {
                determinato_pos[a].SetBackgroundResource(Resource.Drawable.circle);
                determinato_pos_b[a] = false;
            }
            for (int a = 0; a < ruote.Length; a++)
            {
                // Wheels start unchecked. OnStart or carica_remoto check only those marked true in
                // the shared ticket.
                ruote[a].Checked = false;
            }

            // The bound comes from costo_ambetto, but all seven stake arrays are 13 long, so each
            // index is valid for every row.
            for (int a = 0; a < costo_ambetto.Length; a++)
            {
                costo_ambetto[a].Checked = false;
                costo_ambo[a].Checked = false;
                costo_cinquina[a].Checked = false;
                costo_determinato[a].Checked = false;
                costo_estratto[a].Checked = false;
                costo_quaterna[a].Checked = false;
                costo_terno[a].Checked = false;
            }
            // Each position gets its own handler, which toggles only its fixed index in
            // determinato_pos_b.
            determinato_pos[0].Click += determinato_pos1_Click;
            determinato_pos[1].Click += determinato_pos2_Click;
            determinato_pos[2].Click += determinato_pos3_Click;
            determinato_pos[3].Click += determinato_pos4_Click;
            determinato_pos[4].Click += determinato_pos5_Click;
            return view;
        }
        /// <summary>
        /// Repaints the ticket already held in MainActivity.SCHEDINA_GLOBALE onto the views reset
        /// by OnCreateView, then recomputes cost and win through calcolo_euro.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            // Restore happens only when the shared ticket has at least one number. With an empty
            // combination, stored wheels, stakes and positions are not shown, and calcolo_euro is
            // not run.
            if (MainActivity.SCHEDINA_GLOBALE.combinazione.Length != 0)
            {
                if (view != null)
                {
                    for (int a = 0; a < MainActivity.SCHEDINA_GLOBALE.combinazione.Length; a++)
                    {
                        // Stored numbers are strings from "1" to "90". Subtracting one gives the
                        // cell index, so "7" selects numeri[6].
                        int index = (Convert.ToInt32(MainActivity.SCHEDINA_GLOBALE.combinazione[a]) - 1);
                        numeri[index].SetBackgroundResource(Resource.Drawable.cellbg_cli);
                        numeri[index].SetTextColor(Android.Graphics.Color.White);
                        numeri_b[index] = true;
                    }
                    // Only true entries are applied, since OnCreateView already left every wheel
                    // unchecked. The loop follows the stored array's length, which must not exceed
                    // the twelve boxes.
                    for (int a = 0; a < MainActivity.SCHEDINA_GLOBALE.ruote.Length; a++)
                    {
                        if (MainActivity.SCHEDINA_GLOBALE.ruote[a] == true)
                        {
                            ruote[a].Checked = true;
                        }
                    }
                    for (int a = 0; a < MainActivity.SCHEDINA_GLOBALE.determinato.Length; a++)
                    {
                        if (MainActivity.SCHEDINA_GLOBALE.determinato[a] == true)
                        {
                            determinato_pos[a].SetBackgroundResource(Resource.Drawable.circlelittleclick);
                            determinato_pos_b[a] = true;
                        }
                    }
                    // The loop length comes from giocata_estatto, while the other six stake arrays
                    // are read at the same index, so all must be as long; calcolo_euro always
                    // stores them with 13 entries.
                    for (int a = 0; a < MainActivity.SCHEDINA_GLOBALE.giocata_estatto.Length; a++)
                    {
                        costo_estratto[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_estatto[a];
                        costo_determinato[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_determinato[a];
                        costo_ambo[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_ambo[a];
                        costo_ambetto[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_ambetto[a];
                        costo_terno[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_terno[a];
                        costo_quaterna[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_quaterna[a];
                        costo_cinquina[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_cinquina[a];
                    }
                    // Recomputes the labels and writes the screen state back into the shared
                    // ticket. The Enabled state of the wheel boxes is not changed here.
                    calcolo_euro();
                }

            }
        }
        /// <summary>
        /// Validates the screen, syncs it into the shared ticket, and shows the win check result in
        /// Fragment_schedina_operazioni.vincita.
        /// </summary>
        private void Elabora_Click(object sender, EventArgs e)
        {
            // The error label is cleared first, so only the message from this run is shown.
            errori.Text = "";
            if (!ruota_selezionata())
            {
                Toast.MakeText(Application.Context, "Elaborazione fallita", ToastLength.Long).Show();
                errori.Text += "Seleziona la ruota,tutte,o più ruote";
                return;
            }
            // This local count hides the static numeri array inside this method.
            int numeri = ritorna_numero_selezionati();
            if (numeri == 0)
            {
                Toast.MakeText(Application.Context, "Elaborazione fallita", ToastLength.Long).Show();
                errori.Text += "Seleziona almeno un numero";
                return;
            }
            // calcolo_euro must run before the check. It is what copies the current numbers,
            // wheels, stakes and positions into SCHEDINA_GLOBALE, which controlla_vincita_schedina
            // then reads.
            calcolo_euro();
            Class_vincite calcolatore = new Class_vincite();
            struttura_vincite_schedina det = calcolatore.controlla_vincita_schedina(MainActivity.SCHEDINA_GLOBALE);
            // The result label belongs to another fragment and is skipped while that fragment has
            // not bound it.
            if (Fragment_schedina_operazioni.vincita != null)
            {
                Fragment_schedina_operazioni.vincita.Text = elabora_dettaglio_vincita_in_string(det);
            }

        }

        /// <summary>
        /// One line per winning wheel, "tutte" first; "Nessuna vincita" when no line has a win.
        /// </summary>
        private string elabora_dettaglio_vincita_in_string(struttura_vincite_schedina det)
        {
            // Lines for the "tutte" entry collect in vincita and all other wheels in ruote.
            // Joining vincita before ruote puts "tutte" first whatever its place in
            // dettaglio_ruota.
            string vincita = "";
            string ruote = "";
            for (int a = 0; a < det.dettaglio_ruota.Count; a++)
            {
                struttura_vincite_schedina_dettaglio dett = det.dettaglio_ruota[a];
                // The match is exact and case-sensitive on the string "tutte".
                if (dett.ruota != "tutte")
                {
                    ruote += elebora_ruota(dett);
                }
                else
                {
                    vincita += elebora_ruota(dett);
                }
            }
            // Zero-amount entries come back from elebora_ruota as empty strings, so this test is
            // true only when no entry had any win.
            if (vincita + ruote == string.Empty)
                return "Nessuna vincita";
            else
                return vincita + ruote;
        }

        /// <summary>
        /// Builds one display line per wheel entry, or an empty string when all seven amounts are
        /// zero, which lets the caller skip wheels without wins.
        /// </summary>
        private string elebora_ruota(struttura_vincite_schedina_dettaglio dett)
        {
            string riga = "";
            // The entry counts as no win only when every one of the seven amounts is exactly zero.
            if (dett.estratto == 0 && dett.determinato == 0
                   && dett.ambo == 0 && dett.ambetto == 0
                   && dett.terno == 0 && dett.quaterna == 0 && dett.ciquina == 0)
                return riga;
            string numeri = "";
            // Joins the winning numbers with hyphens and no trailing one: {"5","12","40"} becomes
            // "5-12-40". An empty array gives an empty string.
            for (int b = 0; b < dett.numeri.Length; b++)
            {
                if (b != dett.numeri.Length - 1)
                {
                    numeri += dett.numeri[b] + "-";
                }
                else
                {
                    numeri += dett.numeri[b];
                }
            }
            // Each amount is shown with two decimals through ToString("0.00"), so the decimal
            // separator follows the current culture.
            riga = dett.ruota + " numeri vin: " + numeri + " est:" + dett.estratto.ToString("0.00")
                + " det:" + dett.determinato.ToString("0.00")
                + " amb:" + dett.ambo.ToString("0.00")
                + " ambett:" + dett.ambetto.ToString("0.00")
                + " ter:" + dett.terno.ToString("0.00")
                + " qua:" + dett.quaterna.ToString("0.00")
                + " cin:" + dett.ciquina.ToString("0.00") + System.Environment.NewLine;
            return riga;
        }

        /// <summary>
        /// Static loader that clears the screen, fills SCHEDINA_GLOBALE from the file at percoso
        /// through Class_operazioni, and paints the loaded ticket onto the views bound by the last
        /// OnCreateView. It relies on that binding having happened.
        /// </summary>
        public static void carica_remoto(string percoso)
        {
            // Clearing happens before the load. If the load fails, the screen stays empty while
            // SCHEDINA_GLOBALE holds whatever carica_schedina left in it.
            for (int a = 0; a < numeri.Length; a++)
            {
                numeri[a].SetBackgroundResource(Resource.Drawable.cellbg);
                numeri[a].Text = (a + 1).ToString();
                numeri[a].SetTextColor(Android.App.Application.Context.GetColorStateList(Resource.Drawable.my_color_click_selector));
                numeri_b[a] = false;
            }
            for (int a = 0; a < determinato_pos.Length; a++)
            {
                determinato_pos[a].SetBackgroundResource(Resource.Drawable.circle);
                determinato_pos_b[a] = false;
            }
            // Stake boxes are not cleared here. The loop after a successful load overwrites all
            // thirteen in every row from the loaded ticket.
            for (int x = 0; x < ruote.Length; x++)
            {
                ruote[x].Checked = false;
            }
            Class_operazioni trasferimento = new Class_operazioni();
            int retorno = trasferimento.carica_schedina(percoso, ref MainActivity.SCHEDINA_GLOBALE);
            // Any non-zero return from carica_schedina counts as failure. Only a toast reports it,
            // and no restore or recalculation follows.
            if (retorno != 0)
            {
                Toast.MakeText(Application.Context, "Errore nel caricamento della schedina", ToastLength.Long).Show();
                return;
            }
            // The same string-to-index mapping as OnStart: a stored "90" selects numeri[89].
            for (int a = 0; a < MainActivity.SCHEDINA_GLOBALE.combinazione.Length; a++)
            {
                int index = (Convert.ToInt32(MainActivity.SCHEDINA_GLOBALE.combinazione[a]) - 1);
                numeri[index].SetBackgroundResource(Resource.Drawable.cellbg_cli);
                numeri[index].SetTextColor(Android.Graphics.Color.White);
                numeri_b[index] = true;
            }
            for (int a = 0; a < MainActivity.SCHEDINA_GLOBALE.ruote.Length; a++)
            {
                if (MainActivity.SCHEDINA_GLOBALE.ruote[a] == true)
                {
                    ruote[a].Checked = true;
                }
            }
            for (int a = 0; a < MainActivity.SCHEDINA_GLOBALE.determinato.Length; a++)
            {
                if (MainActivity.SCHEDINA_GLOBALE.determinato[a] == true)
                {
                    determinato_pos[a].SetBackgroundResource(Resource.Drawable.circlelittleclick);
                    determinato_pos_b[a] = true;
                }
            }
            for (int a = 0; a < MainActivity.SCHEDINA_GLOBALE.giocata_estatto.Length; a++)
            {
                costo_estratto[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_estatto[a];
                costo_determinato[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_determinato[a];
                costo_ambo[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_ambo[a];
                costo_ambetto[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_ambetto[a];
                costo_terno[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_terno[a];
                costo_quaterna[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_quaterna[a];
                costo_cinquina[a].Checked = MainActivity.SCHEDINA_GLOBALE.giocata_cinquina[a];
            }
            // cost and maximum win of the loaded ticket, as OnStart does
            calcolo_euro();
            // The success toast appears only after calcolo_euro has rewritten the cost and win
            // labels and the shared ticket.
            Toast.MakeText(Application.Context, "Schedina caricata con successo", ToastLength.Long).Show();
        }
        /// <summary>
        /// Flips position 1 between the plain and clicked backgrounds and mirrors the state in
        /// determinato_pos_b[0]. No cost is recomputed until calcolo_euro runs.
        /// </summary>
        void determinato_pos1_Click(object sender, EventArgs e)
        {
            if (determinato_pos_b[0] == true)
            {
                determinato_pos[0].SetBackgroundResource(Resource.Drawable.circle);
                determinato_pos_b[0] = false;
            }
            else
            {
                determinato_pos[0].SetBackgroundResource(Resource.Drawable.circlelittleclick);
                determinato_pos_b[0] = true;
            }
        }
        /// <summary>
        /// Same toggle as position 1, acting on index 1.
        /// </summary>
        void determinato_pos2_Click(object sender, EventArgs e)
        {
            if (determinato_pos_b[1] == true)
            {
                determinato_pos[1].SetBackgroundResource(Resource.Drawable.circle);
                determinato_pos_b[1] = false;
            }
            else
            {
                determinato_pos[1].SetBackgroundResource(Resource.Drawable.circlelittleclick);
                determinato_pos_b[1] = true;
            }
        }
        /// <summary>
        /// Same toggle, acting on index 2.
        /// </summary>
        void determinato_pos3_Click(object sender, EventArgs e)
        {
            if (determinato_pos_b[2] == true)
            {
                determinato_pos[2].SetBackgroundResource(Resource.Drawable.circle);
                determinato_pos_b[2] = false;
            }
            else
            {
                determinato_pos[2].SetBackgroundResource(Resource.Drawable.circlelittleclick);
                determinato_pos_b[2] = true;
            }
        }
        /// <summary>
        /// Same toggle, acting on index 3.
        /// </summary>
        void determinato_pos4_Click(object sender, EventArgs e)
        {
            if (determinato_pos_b[3] == true)
            {
                determinato_pos[3].SetBackgroundResource(Resource.Drawable.circle);
                determinato_pos_b[3] = false;

            }
            else
            {
                determinato_pos[3].SetBackgroundResource(Resource.Drawable.circlelittleclick);
                determinato_pos_b[3] = true;
            }
        }
        /// <summary>
        /// Same toggle, acting on index 4.
        /// </summary>
        void determinato_pos5_Click(object sender, EventArgs e)
        {
            if (determinato_pos_b[4] == true)
            {
                determinato_pos[4].SetBackgroundResource(Resource.Drawable.circle);
                determinato_pos_b[4] = false;
            }
            else
            {
                determinato_pos[4].SetBackgroundResource(Resource.Drawable.circlelittleclick);
                determinato_pos_b[4] = true;
            }
        }

        /// <summary>
        /// Shared click handler for all 90 cells. The sender is always one of the TextViews
        /// subscribed in OnCreateView.
        /// </summary>
        void numeri_Click(object sender, System.EventArgs e)
        {
            TextView tx = (TextView)sender;
            aggiorna_numeri(tx);
        }

        /// <summary>
        /// Toggles the clicked number. The current selection count is passed so the helpers can
        /// enforce the ten-number cap and switch the wheels on or off at the first and last number.
        /// </summary>
        private void aggiorna_numeri(TextView text)
        {
            // The cell text "23" gives index 22. This works because cell texts are set to a + 1 in
            // OnCreateView and carica_remoto.
            int valore = (Convert.ToInt32(text.Text) - 1);
            // The count is taken before the toggle. operazioni_aggiunta sees 0 for the first
            // number, and operazioni_elimina sees 1 when the last number is removed.
            int numero_selezionati = ritorna_numero_selezionati();
            if (numeri_b[valore] == true)
            {
                // Passing the array element by ref lets the helper set numeri_b[valore] directly.
                operazioni_elimina(numero_selezionati, ref text, ref numeri_b[valore]);
            }
            else
            {
                operazioni_aggiunta(numero_selezionati, ref text, ref numeri_b[valore]);
            }
        }

        /// <summary>
        /// Selects a cell unless ten are already selected. Ten is the limit because every payout
        /// and combination table has ten entries, indexed by count minus one.
        /// </summary>
        void operazioni_aggiunta(int numeri, ref TextView tx, ref bool ok)
        {
            // At ten selected, the click only shows a toast and leaves flag and cell unchanged.
            if (numeri == 10)
            {
                Toast.MakeText(Application.Context, "Non puoi aggiungere più di 10 numeri", ToastLength.Long).Show();
                return;
            }
            // Adding the first number enables all twelve wheel boxes.
            if (numeri == 0)
            {
                for (int x = 0; x < ruote.Length; x++)
                {
                    ruote[x].Enabled = true;
                }
            }
            ok = true;
            tx.SetBackgroundResource(Resource.Drawable.cellbg_cli);
            tx.SetTextColor(Android.Graphics.Color.White);
        }
        /// <summary>
        /// Deselects a cell. Removing the last selected one, with a count of 1 before the change,
        /// disables all twelve wheel boxes. Their checked state is kept.
        /// </summary>
        void operazioni_elimina(int numeri, ref TextView tx, ref bool ok)
        {
            if (numeri == 1)
            {
                for (int x = 0; x < ruote.Length; x++)
                {
                    ruote[x].Enabled = false;
                }
            }
            ok = false;
            tx.SetBackgroundResource(Resource.Drawable.cellbg);
            tx.SetTextColor(Android.App.Application.Context.GetColorStateList(Resource.Drawable.my_color_click_selector));
        }
        /// <summary>
        /// Same checks as Elabora_Click, at least one wheel and at least one number, but it appends
        /// to errori without clearing it first, so repeated failures add text. Returns true only
        /// when both checks pass.
        /// </summary>
        static bool aggiorna_operazioni()
        {
            if (!ruota_selezionata())
            {
                Toast.MakeText(Application.Context, "Elaborazione fallita", ToastLength.Long).Show();
                errori.Text += "Seleziona la ruota,tutte,o più ruote";
                return false;
            }
            int numeri = ritorna_numero_selezionati();
            if (numeri == 0)
            {
                Toast.MakeText(Application.Context, "Elaborazione fallita", ToastLength.Long).Show();
                errori.Text += "Seleziona almeno un numero";
                return false;
            }
            return true;

        }

        /// <summary>
        /// Writes the current screen into MainActivity.SCHEDINA_GLOBALE: numbers, wheels, the seven
        /// stake arrays and the determinato positions. It then computes the ticket cost and maximum
        /// win and fills the detail labels. When no wheel is checked, it stops after updating the
        /// shared ticket and leaves all labels as they were.
        /// </summary>
        static void calcolo_euro()
        {
            // Holds how many numbers are selected, from 0 to 10. Every payout lookup below uses
            // numero_selezionati - 1 as its table index, so that part of the method assumes at least
            // one number is selected.
            int numero_selezionati = ritorna_numero_selezionati();
            // The combination is rebuilt from scratch, so numbers deselected since the last call
            // disappear from the shared ticket.
            MainActivity.SCHEDINA_GLOBALE.combinazione = new string[]{ };
            for (int b = 0; b < numeri_b.Length; b++)
            {
                if (numeri_b[b] == true)
                {
                    // The array grows by one slot per selected number. With numbers 3 and 17
                    // selected it ends as {"3","17"}.
                    Array.Resize(ref MainActivity.SCHEDINA_GLOBALE.combinazione, MainActivity.SCHEDINA_GLOBALE.combinazione.Length + 1);
                    MainActivity.SCHEDINA_GLOBALE.combinazione[MainActivity.SCHEDINA_GLOBALE.combinazione.Length - 1] = (b + 1).ToString();
                }
            }
            // All twelve flags are overwritten, both true and false, so SCHEDINA_GLOBALE.ruote
            // must have at least twelve entries.
            for (int c = 0; c < ruote.Length; c++)
            {
                if (ruote[c].Checked == true)
                {
                    MainActivity.SCHEDINA_GLOBALE.ruote[c] = true;
                }
                else
                {
                    MainActivity.SCHEDINA_GLOBALE.ruote[c] = false;
                }
            }
            float costo_estraz = 0, costo_det = 0, costo_ab = 0, costo_ambe = 0, costo_ter = 0, costo_qua = 0, costo_cin = 0;
            // Each call returns the sum of the checked amounts in one stake row and replaces the
            // matching giocata array with a new 13-entry array of checked flags.
            costo_estraz = costo_estrazione(costo_estratto, ref MainActivity.SCHEDINA_GLOBALE.giocata_estatto);
            costo_det = costo_estrazione(costo_determinato, ref MainActivity.SCHEDINA_GLOBALE.giocata_determinato);
            costo_ab = costo_estrazione(costo_ambo, ref MainActivity.SCHEDINA_GLOBALE.giocata_ambo);
            costo_ambe = costo_estrazione(costo_ambetto, ref MainActivity.SCHEDINA_GLOBALE.giocata_ambetto);
            costo_ter = costo_estrazione(costo_terno, ref MainActivity.SCHEDINA_GLOBALE.giocata_terno);
            costo_qua = costo_estrazione(costo_quaterna, ref MainActivity.SCHEDINA_GLOBALE.giocata_quaterna);
            costo_cin = costo_estrazione(costo_cinquina, ref MainActivity.SCHEDINA_GLOBALE.giocata_cinquina);
            int determia = 0;
            // Positions are reset on every call. They are stored and counted only when a
            // determinato stake is checked, so toggled positions with a zero stake count as none.
            MainActivity.SCHEDINA_GLOBALE.determinato = new bool[5] { false, false, false, false, false };
            if (costo_det != 0)
            {
                for (int a1 = 0; a1 < determinato_pos_b.Length; a1++)
                {
                    if (determinato_pos_b[a1] == true)
                    {
                        MainActivity.SCHEDINA_GLOBALE.determinato[a1] = true;
                        determia++;
                    }
                }
            }
            int numero_ruote = 0;
            bool tutte = false;
            // Counts the checked wheels other than "tutte" and reports the "tutte" box separately.
            ritorna_num_ruote(ref numero_ruote, ref tutte);
            // With no wheel checked, the method returns here. The shared ticket is already
            // updated, but the cost and win labels keep their previous values.
            if (numero_ruote == 0 && tutte == false)
                return;
            if (tutte)
            {
                // "tutte" counts as one extra wheel in the cost. An estratto stake of 1 plus an
                // ambo stake of 0.5 with "tutte" and Bari checked costs 1.5 × 2 = 3.00.
                costo_schedina.Text = ((costo_estraz + costo_det * determia + costo_ambe + costo_ab + costo_cin + costo_ter + costo_qua) * (numero_ruote + 1)).ToString("0.00");
            }
            else
            {
                // The sum of stakes, with the determinato stake multiplied by the number of chosen
                // positions, times the number of wheels. An estratto stake of 1 and a determinato
                // stake of 0.5 on two positions, over three wheels, gives (1 + 0.5 × 2) × 3 =
                // 6.00.
                costo_schedina.Text = ((costo_estraz + costo_det * determia + costo_ambe + costo_ab + costo_cin + costo_ter + costo_qua) * (numero_ruote)).ToString("0.00");
            }
            // The stored cost is the formatted label text, not the float.
            MainActivity.SCHEDINA_GLOBALE.costo_schedina = costo_schedina.Text;
            float vincita_estratta;
            // Maximum win on a single wheel: each stake × the table entry for the selected count ×
            // that count's combinations. The determinato term is zero when no position is counted.
            // For example, three numbers with an ambo stake of 1 give 1 × 83.33 × 3 = 249.99.
            if (determia == 0)
                vincita_estratta = costo_estraz * estratto[numero_selezionati - 1] * combinazioni_estratto[numero_selezionati - 1]
                   + 0 * estratto_determinato[numero_selezionati - 1]
                   + costo_ambe * ambetto[numero_selezionati - 1] * combinazioni_ambetto[numero_selezionati - 1]
                   + costo_ab * ambo[numero_selezionati - 1] * combinazioni_ambo[numero_selezionati - 1]
                   + costo_ter * terno[numero_selezionati - 1] * combinazioni_terno[numero_selezionati - 1]
                   + costo_qua * quaterna[numero_selezionati - 1] * combinazioni_quaterna[numero_selezionati - 1]
                   + costo_cin * cinquina[numero_selezionati - 1] * combinazioni_cinquina[numero_selezionati - 1];
            else
                vincita_estratta = costo_estraz * estratto[numero_selezionati - 1] * combinazioni_estratto[numero_selezionati - 1]
                    + costo_det * estratto_determinato[numero_selezionati - 1]
                    + costo_ambe * ambetto[numero_selezionati - 1] * combinazioni_ambetto[numero_selezionati - 1]
                    + costo_ab * ambo[numero_selezionati - 1] * combinazioni_ambo[numero_selezionati - 1]
                    + costo_ter * terno[numero_selezionati - 1] * combinazioni_terno[numero_selezionati - 1]
                    + costo_qua * quaterna[numero_selezionati - 1] * combinazioni_quaterna[numero_selezionati - 1]
                    + costo_cin * cinquina[numero_selezionati - 1] * combinazioni_cinquina[numero_selezionati - 1];

            // With "tutte" checked, the single-wheel win counts once per other checked wheel, plus
            // one eleventh for "tutte" itself. An ambo-only 249.99 with "tutte" and Bari gives
            // 249.99 + 22.73 = 272.72, and with "tutte" alone gives 22.73.
            if (tutte)
            {
                vincita_schedina.Text = ((vincita_estratta) * (numero_ruote) + (vincita_estratta / 11)).ToString("0.00");
                // Each detail line repeats its bet's share of the total: stake × payout ×
                // combinations × other wheels, plus the same product / 11. The stake and single
                // payout are concatenated with default float formatting, not "0.00".
                dett_estratto.Text = "ESTRATTO = Costo giocata: " + costo_estraz + " Possibili combinazioni: " + combinazioni_estratto[numero_selezionati - 1] + " Vincita singola combinazione: " + estratto[numero_selezionati - 1].ToString() + " Euro Vincita totale combianzioni: " + (costo_estraz * estratto[numero_selezionati - 1] * combinazioni_estratto[numero_selezionati - 1] * numero_ruote + (costo_estraz * estratto[numero_selezionati - 1] * combinazioni_estratto[numero_selezionati - 1]) / 11).ToString("0.00") + " Euro";
                dett_determinato.Text = "ESTATTO DETERMINATO = Costo giocata: " + (costo_det * determia) + " Vincita totale combianzioni: " + (costo_det * estratto_determinato[numero_selezionati - 1] * numero_ruote + (costo_det * estratto_determinato[numero_selezionati - 1]) / 11).ToString("0.00");
                dett_ambo.Text = "AMBO = Costo giocata: " + costo_ab + " Possibili combinazioni: " + combinazioni_ambo[numero_selezionati - 1] + " Vincita singola combinazione: " + ambo[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_ab * ambo[numero_selezionati - 1] * combinazioni_ambo[numero_selezionati - 1] * numero_ruote + (costo_ab * ambo[numero_selezionati - 1] * combinazioni_ambo[numero_selezionati - 1]) / 11).ToString("0.00") + " Euro";
                dett_ambetto.Text = "AMBETTO = Costo giocata: " + costo_ambe + " Possibili combinazioni: " + combinazioni_ambetto[numero_selezionati - 1] + " Vincita singola combinazione: " + ambetto[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_ambe * ambetto[numero_selezionati - 1] * combinazioni_ambetto[numero_selezionati - 1] * numero_ruote + (costo_ambe * ambetto[numero_selezionati - 1] * combinazioni_ambetto[numero_selezionati - 1]) / 11).ToString("0.00") + " Euro";
                dett_terno.Text = "TERNO = Costo giocata: " + costo_ter + " Possibili combinazioni: " + combinazioni_terno[numero_selezionati - 1] + " Vincita singola combinazione: " + terno[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_ter * terno[numero_selezionati - 1] * combinazioni_terno[numero_selezionati - 1] * numero_ruote + (costo_ter * terno[numero_selezionati - 1] * combinazioni_terno[numero_selezionati - 1]) / 11).ToString("0.00") + " Euro";
                dett_quaterna.Text = "QUATERNA = Costo giocata: " + costo_qua + " Possibili combinazioni: " + combinazioni_quaterna[numero_selezionati - 1] + " Vincita singola combinazione: " + quaterna[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_qua * quaterna[numero_selezionati - 1] * combinazioni_quaterna[numero_selezionati - 1] * numero_ruote + (costo_qua * quaterna[numero_selezionati - 1] * combinazioni_quaterna[numero_selezionati - 1]) / 11).ToString("0.00") + " Euro";
                dett_cinquina.Text = "CINQUINA = Costo giocata: " + costo_cin + " Possibili combinazioni: " + combinazioni_cinquina[numero_selezionati - 1] + " Vincita singola combinazione: " + cinquina[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_cin * cinquina[numero_selezionati - 1] * combinazioni_cinquina[numero_selezionati - 1] * numero_ruote + (costo_cin * cinquina[numero_selezionati - 1] * combinazioni_cinquina[numero_selezionati - 1]) / 11).ToString("0.00") + " Euro";
            }
            else
            {
                // Without "tutte", the win is the single-wheel figure times the checked wheels.
                // Index 11 (nazionale) counts like any other wheel.
                vincita_schedina.Text = ((vincita_estratta) * (numero_ruote)).ToString("0.00");
                dett_estratto.Text = "ESTRATTO = Costo giocata: " + costo_estraz + " Possibili combinazioni: " + combinazioni_estratto[numero_selezionati - 1] + " Vincita singola combinazione: " + estratto[numero_selezionati - 1].ToString() + " Euro Vincita totale combianzioni: " + (costo_estraz * estratto[numero_selezionati - 1] * combinazioni_estratto[numero_selezionati - 1] * numero_ruote).ToString("0.00") + " Euro";
                dett_determinato.Text = "ESTATTO DETERMINATO = Costo giocata: " + (costo_det * determia) + " Vincita totale combianzioni: " + (costo_det * estratto_determinato[numero_selezionati - 1] * numero_ruote).ToString("0.00");
                dett_ambo.Text = "AMBO = Costo giocata: " + costo_ab + " Possibili combinazioni: " + combinazioni_ambo[numero_selezionati - 1] + " Vincita singola combinazione: " + ambo[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_ab * ambo[numero_selezionati - 1] * combinazioni_ambo[numero_selezionati - 1] * numero_ruote).ToString("0.00") + " Euro";
                dett_ambetto.Text = "AMBETTO = Costo giocata: " + costo_ambe + " Possibili combinazioni: " + combinazioni_ambetto[numero_selezionati - 1] + " Vincita singola combinazione: " + ambetto[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_ambe * ambetto[numero_selezionati - 1] * combinazioni_ambetto[numero_selezionati - 1] * numero_ruote).ToString("0.00") + " Euro";
                dett_terno.Text = "TERNO = Costo giocata: " + costo_ter + " Possibili combinazioni: " + combinazioni_terno[numero_selezionati - 1] + " Vincita singola combinazione: " + terno[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_ter * terno[numero_selezionati - 1] * combinazioni_terno[numero_selezionati - 1] * numero_ruote).ToString("0.00") + " Euro";
                dett_quaterna.Text = "QUATERNA = Costo giocata: " + costo_qua + " Possibili combinazioni: " + combinazioni_quaterna[numero_selezionati - 1] + " Vincita singola combinazione: " + quaterna[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_qua * quaterna[numero_selezionati - 1] * combinazioni_quaterna[numero_selezionati - 1] * numero_ruote).ToString("0.00") + " Euro";
                dett_cinquina.Text = "CINQUINA = Costo giocata: " + costo_cin + " Possibili combinazioni: " + combinazioni_cinquina[numero_selezionati - 1] + " Vincita singola combinazione: " + cinquina[numero_selezionati - 1] + " Euro Vincita totale combianzioni: " + (costo_cin * cinquina[numero_selezionati - 1] * combinazioni_cinquina[numero_selezionati - 1] * numero_ruote).ToString("0.00") + " Euro";
            }
            // The maximum win is stored as the formatted label text, alongside costo_schedina.
            MainActivity.SCHEDINA_GLOBALE.massima_vincita = vincita_schedina.Text;
        }

        /// <summary>
        /// Counts true flags in numeri_b. The result ranges from 0 to 10 through the UI, because
        /// operazioni_aggiunta refuses an eleventh number.
        /// </summary>
        private static int ritorna_numero_selezionati()
        {
            int selezionati = 0;
            for (int b = 0; b < numeri_b.Length; b++)
            {
                if (numeri_b[b] == true)
                {
                    selezionati++;
                }
            }
            return selezionati;
        }
        /// <summary>
        /// True as soon as any of the twelve boxes is checked, including "tutte" or nazionale.
        /// </summary>
        private static bool ruota_selezionata()
        {
            for (int b = 0; b < ruote.Length; b++)
            {
                if (ruote[b].Checked == true)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Resets both outputs, then sets tutte from box 10 and counts the checked boxes among the
        /// other eleven. With Bari, Roma and "tutte" checked, it yields 2 and true.
        /// </summary>
        private static void ritorna_num_ruote(ref int numero_ruote, ref bool tutte)
        {
            numero_ruote = 0;
            tutte = false;
            for (int a1 = 0; a1 < ruote.Length; a1++)
            {
                // Index 10 is the "tutte" box bound in OnCreateView.
                if (a1 == 10)
                {
                    tutte = ruote[a1].Checked;
                }
                else
                {
                    if (ruote[a1].Checked == true)
                        numero_ruote++;
                }
            }
        }
        /// <summary>
        /// Adds the amount of every checked box in one stake row and records which boxes were
        /// checked. The ref parameter is replaced with a new 13-entry array, so the caller's field
        /// in the shared ticket points to the fresh array.
        /// </summary>
        private static float costo_estrazione(CheckBox[] che, ref bool[] giocata)
        {
            // A fresh all-false array means boxes unchecked since the last call are cleared in the
            // shared ticket.
            giocata = new bool[13] { false, false, false, false, false, false, false, false, false, false, false, false, false, };
            float totale = 0;
            // Box order must match the amounts below. Checking boxes 8 and 9 (1 and 0.5) returns
            // 1.5 and sets giocata[8] and giocata[9].
            if (che[0].Checked)
            {
                totale += (float)200;
                giocata[0] = true;
            }
            if (che[1].Checked)
            {
                totale += (float)100;
                giocata[1] = true;
            }
            if (che[2].Checked)
            {
                totale += (float)50;
                giocata[2] = true;
            }
            if (che[3].Checked)
            {
                totale += (float)20;
                giocata[3] = true;
            }
            if (che[4].Checked)
            {
                totale += (float)10;
                giocata[4] = true;
            }
            if (che[5].Checked)
            {
                totale += (float)5;
                giocata[5] = true;
            }
            if (che[6].Checked)
            {
                totale += (float)3;
                giocata[6] = true;
            }
            if (che[7].Checked)
            {
                totale += (float)2;
                giocata[7] = true;
            }
            if (che[8].Checked)
            {
                totale += (float)1;
                giocata[8] = true;
            }
            if (che[9].Checked)
            {
                // The fractional amounts are cast to float, so sums such as 0.2 + 0.1 are not
                // exact decimals. The labels round them through "0.00".
                totale += (float)0.5;
                giocata[9] = true;
            }
            if (che[10].Checked)
            {
                totale += (float)0.2;
                giocata[10] = true;
            }
            if (che[11].Checked)
            {
                totale += (float)0.1;
                giocata[11] = true;
            }
            if (che[12].Checked)
            {
                totale += (float)0.05;
                giocata[12] = true;
            }
            // An unchecked row returns 0, which adds nothing to the cost and zeroes that bet's
            // term in the win formula.
            return totale;
        }
    }
}
