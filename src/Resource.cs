#pragma warning disable 1591

namespace sistemi_free {
	public partial class Resource {
		
		public partial class Id {
			
			/// <summary>
			/// Lowest value among the lowercase names. 2131230733 follows directly on Terno
			/// (2131230732), the top of the thirteen capitalised names. In ordinal comparison
			/// capital letters (65 to 90) and the underscore (95) sort below lowercase letters (97
			/// to 122), so the capitalised members take the bottom of the range and the lowercase
			/// ones begin here.
			/// </summary>
			public const int action0 = 2131230733;
			
			/// <summary>
			/// Written second, but valued 2131230751, above all seventeen action_ members from
			/// action_bar (2131230734) to action_text (2131230750). In ordinal order the underscore
			/// (95) sorts before the letter s (115), so every action_ name takes a lower number
			/// than actions. Code must never infer a member's value from where it appears in this
			/// listing.
			/// </summary>
			public const int actions = 2131230751;
			
			/// <summary>
			/// Starts a run of seventeen action_ names with consecutive values 2131230734 through
			/// 2131230750. A value can be checked for membership in the run by its range, but each
			/// constant is its own literal, so editing one leaves the others unchanged.
			/// </summary>
			public const int action_bar = 2131230734;
			
			public const int action_bar_activity_content = 2131230735;
			
			public const int action_bar_container = 2131230736;
			
			public const int action_bar_root = 2131230737;
			
			public const int action_bar_spinner = 2131230738;
			
			public const int action_bar_subtitle = 2131230739;
			
			public const int action_bar_title = 2131230740;
			
			public const int action_container = 2131230741;
			
			public const int action_context_bar = 2131230742;
			
			public const int action_divider = 2131230743;
			
			public const int action_image = 2131230744;
			
			public const int action_menu_divider = 2131230745;
			
			public const int action_menu_presenter = 2131230746;
			
			public const int action_mode_bar = 2131230747;
			
			public const int action_mode_bar_stub = 2131230748;
			
			public const int action_mode_close_button = 2131230749;
			
			public const int action_text = 2131230750;
			
			/// <summary>
			/// 2131230752 sits one above actions (2131230751): comparing "actio" with "activ", the
			/// o (111) sorts before the v (118).
			/// </summary>
			public const int activity_chooser_view_content = 2131230752;
			
			public const int add = 2131230753;
			
			public const int adjust_height = 2131230754;
			
			public const int adjust_width = 2131230755;
			
			public const int alertTitle = 2131230756;
			
			public const int all = 2131230757;
			
			/// <summary>
			/// Smallest value in the table. The thirteen capitalised names, ALT through Terno, hold
			/// the contiguous block 2131230720 to 2131230732, because capital letters sort before
			/// every lowercase letter. They are spread through the listing among lowercase
			/// neighbours; SHIFT, for example, is written among the s names but is valued
			/// 2131230730.
			/// </summary>
			public const int ALT = 2131230720;
			
			public const int always = 2131230758;
			
			/// <summary>
			/// Ambetto (2131230721) is one below Ambo (2131230722) because at the fourth character
			/// the e (101) sorts before the o (111).
			/// </summary>
			public const int Ambetto = 2131230721;
			
			/// <summary>
			/// Ambo and the lowercase giocata_ambo (2131231263) are separate members with unrelated
			/// values; C# identifiers are case-sensitive, and nothing in the table links a
			/// capitalised name to a lowercase one that shares its word.
			/// </summary>
			public const int Ambo = 2131230722;
			
			public const int analisi1 = 2131230760;
			
			public const int analisi5 = 2131230761;
			
			/// <summary>
			/// ana_pro (2131230759) is written after analisi5 but holds the lower value, since the
			/// underscore (95) sorts before the l (108). analisi1 and analisi5 are adjacent values
			/// (2131230760 and 2131230761), so the digit in these names is not a distance between
			/// members.
			/// </summary>
			public const int ana_pro = 2131230759;
			
			public const int anno = 2131230762;
			
			public const int appbar = 2131230763;
			
			public const int async = 2131230764;
			
			/// <summary>
			/// The three attiva_fisso members are 2131230765, 2131230766 and 2131230767. Their
			/// suffixes are single digits, so value = 2131230764 + suffix holds here; families
			/// whose suffixes reach two digits do not follow that arithmetic.
			/// </summary>
			public const int attiva_fisso1 = 2131230765;
			
			public const int attiva_fisso2 = 2131230766;
			
			public const int attiva_fisso3 = 2131230767;
			
			public const int auto = 2131230768;
			
			public const int backdrop = 2131230769;
			
			/// <summary>
			/// bari1 to bari30 occupy the thirty consecutive values 2131230770 to 2131230799, but
			/// ordered by the suffix read as text: bari1 = 2131230770, bari10 = 2131230771, and so
			/// on to bari19 = 2131230780, then bari2 = 2131230781, bari20 = 2131230782. A loop
			/// computing bari1 + (n - 1) would return bari10 for n = 2, so members of this family
			/// must be reached by name or through an explicit lookup.
			/// </summary>
			public const int bari1 = 2131230770;
			
			/// <summary>
			/// bari10 is bari1 + 1 (2131230771) even though, counted by suffix, nine members lie
			/// between them.
			/// </summary>
			public const int bari10 = 2131230771;
			
			public const int bari11 = 2131230772;
			
			public const int bari12 = 2131230773;
			
			public const int bari13 = 2131230774;
			
			public const int bari14 = 2131230775;
			
			public const int bari15 = 2131230776;
			
			public const int bari16 = 2131230777;
			
			public const int bari17 = 2131230778;
			
			public const int bari18 = 2131230779;
			
			public const int bari19 = 2131230780;
			
			/// <summary>
			/// bari2 is bari1 + 11 because the ten members bari10 to bari19 sort between them.
			/// bari3 (2131230792) is likewise bari2 + 11, but the step from bari3 to bari4
			/// (2131230794) is only 2, since just bari30 (2131230793) sits in between.
			/// </summary>
			public const int bari2 = 2131230781;
			
			public const int bari20 = 2131230782;
			
			public const int bari21 = 2131230783;
			
			public const int bari22 = 2131230784;
			
			public const int bari23 = 2131230785;
			
			public const int bari24 = 2131230786;
			
			public const int bari25 = 2131230787;
			
			public const int bari26 = 2131230788;
			
			public const int bari27 = 2131230789;
			
			public const int bari28 = 2131230790;
			
			public const int bari29 = 2131230791;
			
			public const int bari3 = 2131230792;
			
			public const int bari30 = 2131230793;
			
			public const int bari4 = 2131230794;
			
			public const int bari5 = 2131230795;
			
			public const int bari6 = 2131230796;
			
			public const int bari7 = 2131230797;
			
			public const int bari8 = 2131230798;
			
			/// <summary>
			/// Highest of the bari1 to bari30 family at 2131230799, above bari30 (2131230793),
			/// because a leading 9 outranks every other leading digit. bari_1_1 follows at
			/// 2131230800.
			/// </summary>
			public const int bari9 = 2131230799;
			
			/// <summary>
			/// The bari_r_c grid runs from bari_1_1 = 2131230800 to bari_9_5 = 2131230844,
			/// forty-five consecutive values. Both indices are single digits, so text order equals
			/// row-major numeric order and value = 2131230800 + (r - 1) * 5 + (c - 1). For
			/// bari_4_3: 2131230800 + 15 + 2 = 2131230817, matching its declaration. The formula
			/// describes these literals only and would stop holding if any value were edited.
			/// </summary>
			public const int bari_1_1 = 2131230800;
			
			public const int bari_1_2 = 2131230801;
			
			public const int bari_1_3 = 2131230802;
			
			public const int bari_1_4 = 2131230803;
			
			public const int bari_1_5 = 2131230804;
			
			/// <summary>
			/// Each row of the grid is five values wide: bari_1_5 ends at 2131230804 and bari_2_1
			/// starts at 2131230805.
			/// </summary>
			public const int bari_2_1 = 2131230805;
			
			public const int bari_2_2 = 2131230806;
			
			public const int bari_2_3 = 2131230807;
			
			public const int bari_2_4 = 2131230808;
			
			public const int bari_2_5 = 2131230809;
			
			public const int bari_3_1 = 2131230810;
			
			public const int bari_3_2 = 2131230811;
			
			public const int bari_3_3 = 2131230812;
			
			public const int bari_3_4 = 2131230813;
			
			public const int bari_3_5 = 2131230814;
			
			public const int bari_4_1 = 2131230815;
			
			public const int bari_4_2 = 2131230816;
			
			public const int bari_4_3 = 2131230817;
			
			public const int bari_4_4 = 2131230818;
			
			public const int bari_4_5 = 2131230819;
			
			public const int bari_5_1 = 2131230820;
			
			public const int bari_5_2 = 2131230821;
			
			public const int bari_5_3 = 2131230822;
			
			public const int bari_5_4 = 2131230823;
			
			public const int bari_5_5 = 2131230824;
			
			public const int bari_6_1 = 2131230825;
			
			public const int bari_6_2 = 2131230826;
			
			public const int bari_6_3 = 2131230827;
			
			public const int bari_6_4 = 2131230828;
			
			public const int bari_6_5 = 2131230829;
			
			public const int bari_7_1 = 2131230830;
			
			public const int bari_7_2 = 2131230831;
			
			public const int bari_7_3 = 2131230832;
			
			public const int bari_7_4 = 2131230833;
			
			public const int bari_7_5 = 2131230834;
			
			public const int bari_8_1 = 2131230835;
			
			public const int bari_8_2 = 2131230836;
			
			public const int bari_8_3 = 2131230837;
			
			public const int bari_8_4 = 2131230838;
			
			public const int bari_8_5 = 2131230839;
			
			public const int bari_9_1 = 2131230840;
			
			public const int bari_9_2 = 2131230841;
			
			public const int bari_9_3 = 2131230842;
			
			public const int bari_9_4 = 2131230843;
			
			/// <summary>
			/// Last cell of the bari grid. With r = 9 and c = 5 the grid formula gives 2131230800 +
			/// 40 + 4 = 2131230844; beginning (2131230845) follows because "be" sorts after "ba".
			/// </summary>
			public const int bari_9_5 = 2131230844;
			
			public const int beginning = 2131230845;
			
			public const int blocking = 2131230846;
			
			public const int bottom = 2131230847;
			
			/// <summary>
			/// buttonPanel (2131230848) sits just below button_1 (2131230849): the capital P (80)
			/// sorts before the underscore (95) in ordinal comparison.
			/// </summary>
			public const int buttonPanel = 2131230848;
			
			/// <summary>
			/// button_1 to button_7 take consecutive values 2131230849 to 2131230855; with
			/// one-digit suffixes, value = 2131230848 + n, e.g. button_5 = 2131230853.
			/// </summary>
			public const int button_1 = 2131230849;
			
			public const int button_2 = 2131230850;
			
			public const int button_3 = 2131230851;
			
			public const int button_4 = 2131230852;
			
			public const int button_5 = 2131230853;
			
			public const int button_6 = 2131230854;
			
			public const int button_7 = 2131230855;
			
			/// <summary>
			/// button_analisi (2131230856) follows button_7 because every digit sorts before the
			/// letter a.
			/// </summary>
			public const int button_analisi = 2131230856;
			
			public const int button_carica = 2131230857;
			
			public const int button_casuale = 2131230858;
			
			public const int button_elabora = 2131230859;
			
			public const int button_esegui_test = 2131230860;
			
			public const int button_frequenti = 2131230861;
			
			/// <summary>
			/// The four button_genera_combinazione members run _ambo 2131230862, _cinquina
			/// 2131230863, _quaterna 2131230864, _terno 2131230865, in alphabetical order of the
			/// last word. They share words with the capitalised Ambo, Cinquina, Quaterna and Terno
			/// (2131230722, 2131230724, 2131230729, 2131230732) but no values or arithmetic
			/// relation.
			/// </summary>
			public const int button_genera_combinazione_ambo = 2131230862;
			
			public const int button_genera_combinazione_cinquina = 2131230863;
			
			public const int button_genera_combinazione_quaterna = 2131230864;
			
			public const int button_genera_combinazione_terno = 2131230865;
			
			/// <summary>
			/// button_genera_salva_numeri (2131230866) sorts after the combinazione group since s
			/// (115) follows c (99); button_genera_schedina (2131230867) comes next because "sa"
			/// sorts before "sc".
			/// </summary>
			public const int button_genera_salva_numeri = 2131230866;
			
			public const int button_genera_schedina = 2131230867;
			
			public const int button_numeri = 2131230868;
			
			/// <summary>
			/// button_pers1 to button_pers7 are 2131230869 to 2131230875, so value = 2131230868 +
			/// n; button_pers4 = 2131230872.
			/// </summary>
			public const int button_pers1 = 2131230869;
			
			public const int button_pers2 = 2131230870;
			
			public const int button_pers3 = 2131230871;
			
			public const int button_pers4 = 2131230872;
			
			public const int button_pers5 = 2131230873;
			
			public const int button_pers6 = 2131230874;
			
			public const int button_pers7 = 2131230875;
			
			public const int button_posizione = 2131230876;
			
			public const int button_ritardatari = 2131230877;
			
			public const int button_salva = 2131230878;
			
			public const int button_salvataggi = 2131230879;
			
			/// <summary>
			/// The button_sistema family covers 2131230880 to 2131230901, twenty-two members in
			/// suffix text order: button_sistema1 = 2131230880, then button_sistema10 through
			/// button_sistema16 at 2131230881 to 2131230887, then button_sistema18 = 2131230888.
			/// Consecutive values therefore do not mean consecutive suffixes.
			/// </summary>
			public const int button_sistema1 = 2131230880;
			
			public const int button_sistema10 = 2131230881;
			
			public const int button_sistema11 = 2131230882;
			
			public const int button_sistema12 = 2131230883;
			
			public const int button_sistema13 = 2131230884;
			
			public const int button_sistema14 = 2131230885;
			
			public const int button_sistema15 = 2131230886;
			
			public const int button_sistema16 = 2131230887;
			
			public const int button_sistema18 = 2131230888;
			
			public const int button_sistema19 = 2131230889;
			
			/// <summary>
			/// button_sistema2 is 2131230890, ten above button_sistema1, because nine two-digit
			/// suffixes beginning with 1 sort between them. The same effect places button_sistema3
			/// (2131230895) after button_sistema23 (2131230894).
			/// </summary>
			public const int button_sistema2 = 2131230890;
			
			public const int button_sistema20 = 2131230891;
			
			public const int button_sistema21 = 2131230892;
			
			public const int button_sistema22 = 2131230893;
			
			public const int button_sistema23 = 2131230894;
			
			public const int button_sistema3 = 2131230895;
			
			public const int button_sistema4 = 2131230896;
			
			public const int button_sistema5 = 2131230897;
			
			public const int button_sistema6 = 2131230898;
			
			public const int button_sistema7 = 2131230899;
			
			public const int button_sistema8 = 2131230900;
			
			/// <summary>
			/// button_sistema9 closes the family at 2131230901; button_uscite_ela follows at
			/// 2131230902 since u sorts after s.
			/// </summary>
			public const int button_sistema9 = 2131230901;
			
			public const int button_uscite_ela = 2131230902;
			
			/// <summary>
			/// cagliari1 to cagliari30 take 2131230903 to 2131230932 in the same suffix text order
			/// as the bari family: cagliari1 = 2131230903, cagliari10 = 2131230904, cagliari2 =
			/// 2131230914. cagliari1 is bari1 + 133 (thirty bari members, forty-five grid cells and
			/// fifty-eight other names lie between), and that distance is specific to these two
			/// prefixes.
			/// </summary>
			public const int cagliari1 = 2131230903;
			
			public const int cagliari10 = 2131230904;
			
			public const int cagliari11 = 2131230905;
			
			public const int cagliari12 = 2131230906;
			
			public const int cagliari13 = 2131230907;
			
			public const int cagliari14 = 2131230908;
			
			public const int cagliari15 = 2131230909;
			
			public const int cagliari16 = 2131230910;
			
			public const int cagliari17 = 2131230911;
			
			public const int cagliari18 = 2131230912;
			
			public const int cagliari19 = 2131230913;
			
			public const int cagliari2 = 2131230914;
			
			public const int cagliari20 = 2131230915;
			
			public const int cagliari21 = 2131230916;
			
			public const int cagliari22 = 2131230917;
			
			public const int cagliari23 = 2131230918;
			
			public const int cagliari24 = 2131230919;
			
			public const int cagliari25 = 2131230920;
			
			public const int cagliari26 = 2131230921;
			
			public const int cagliari27 = 2131230922;
			
			public const int cagliari28 = 2131230923;
			
			public const int cagliari29 = 2131230924;
			
			public const int cagliari3 = 2131230925;
			
			public const int cagliari30 = 2131230926;
			
			public const int cagliari4 = 2131230927;
			
			public const int cagliari5 = 2131230928;
			
			public const int cagliari6 = 2131230929;
			
			public const int cagliari7 = 2131230930;
			
			public const int cagliari8 = 2131230931;
			
			public const int cagliari9 = 2131230932;
			
			/// <summary>
			/// Same five-column grid layout as bari: cagliari_r_c = 2131230933 + (r - 1) * 5 + (c -
			/// 1). For cagliari_7_2: 2131230933 + 30 + 1 = 2131230964, as declared.
			/// </summary>
			public const int cagliari_1_1 = 2131230933;
			
			public const int cagliari_1_2 = 2131230934;
			
			public const int cagliari_1_3 = 2131230935;
			
			public const int cagliari_1_4 = 2131230936;
			
			public const int cagliari_1_5 = 2131230937;
			
			public const int cagliari_2_1 = 2131230938;
			
			public const int cagliari_2_2 = 2131230939;
			
			public const int cagliari_2_3 = 2131230940;
			
			public const int cagliari_2_4 = 2131230941;
			
			public const int cagliari_2_5 = 2131230942;
			
			public const int cagliari_3_1 = 2131230943;
			
			public const int cagliari_3_2 = 2131230944;
			
			public const int cagliari_3_3 = 2131230945;
			
			public const int cagliari_3_4 = 2131230946;
			
			public const int cagliari_3_5 = 2131230947;
			
			public const int cagliari_4_1 = 2131230948;
			
			public const int cagliari_4_2 = 2131230949;
			
			public const int cagliari_4_3 = 2131230950;
			
			public const int cagliari_4_4 = 2131230951;
			
			public const int cagliari_4_5 = 2131230952;
			
			public const int cagliari_5_1 = 2131230953;
			
			public const int cagliari_5_2 = 2131230954;
			
			public const int cagliari_5_3 = 2131230955;
			
			public const int cagliari_5_4 = 2131230956;
			
			public const int cagliari_5_5 = 2131230957;
			
			public const int cagliari_6_1 = 2131230958;
			
			public const int cagliari_6_2 = 2131230959;
			
			public const int cagliari_6_3 = 2131230960;
			
			public const int cagliari_6_4 = 2131230961;
			
			public const int cagliari_6_5 = 2131230962;
			
			public const int cagliari_7_1 = 2131230963;
			
			public const int cagliari_7_2 = 2131230964;
			
			public const int cagliari_7_3 = 2131230965;
			
			public const int cagliari_7_4 = 2131230966;
			
			public const int cagliari_7_5 = 2131230967;
			
			public const int cagliari_8_1 = 2131230968;
			
			public const int cagliari_8_2 = 2131230969;
			
			public const int cagliari_8_3 = 2131230970;
			
			public const int cagliari_8_4 = 2131230971;
			
			public const int cagliari_8_5 = 2131230972;
			
			public const int cagliari_9_1 = 2131230973;
			
			public const int cagliari_9_2 = 2131230974;
			
			public const int cagliari_9_3 = 2131230975;
			
			public const int cagliari_9_4 = 2131230976;
			
			/// <summary>
			/// Last cagliari grid cell at 2131230977 (r = 9, c = 5 gives 2131230933 + 44);
			/// calcola_schedina follows at 2131230978.
			/// </summary>
			public const int cagliari_9_5 = 2131230977;
			
			public const int calcola_schedina = 2131230978;
			
			public const int cancel_action = 2131230979;
			
			/// <summary>
			/// card (2131230980) precedes card1 (2131230981) because a name that is a prefix of
			/// another sorts first. card10 comes at 2131230982 before card2 (2131230983).
			/// </summary>
			public const int card = 2131230980;
			
			public const int card1 = 2131230981;
			
			public const int card10 = 2131230982;
			
			public const int card2 = 2131230983;
			
			public const int card3 = 2131230984;
			
			public const int card4 = 2131230985;
			
			public const int card5 = 2131230986;
			
			public const int card6 = 2131230987;
			
			public const int card7 = 2131230988;
			
			public const int card8 = 2131230989;
			
			public const int card9 = 2131230990;
			
			/// <summary>
			/// card_122 (2131230991) follows card9 (2131230990) because the underscore (95) sorts
			/// above every digit (48 to 57), regardless of the number written after it.
			/// </summary>
			public const int card_122 = 2131230991;
			
			public const int carica = 2131230992;
			
			public const int center = 2131230993;
			
			public const int center_horizontal = 2131230994;
			
			public const int center_vertical = 2131230995;
			
			public const int checkbox = 2131230996;
			
			public const int chronometer = 2131230997;
			
			/// <summary>
			/// Capitalised, so valued 2131230724 inside the low block with ALT and the other
			/// capitalised names, far below its neighbours in this listing such as chronometer
			/// (2131230997) and clip_horizontal (2131230998).
			/// </summary>
			public const int Cinquina = 2131230724;
			
			public const int clip_horizontal = 2131230998;
			
			public const int clip_vertical = 2131230999;
			
			public const int collapseActionView = 2131231000;
			
			public const int collapsing_toolbar = 2131231001;
			
			/// <summary>
			/// composizione alone is 2131231002; composizione1 to composizione30 then fill
			/// 2131231003 to 2131231032 in suffix text order, so composizione2 = 2131231014 and
			/// composizione3 = 2131231025.
			/// </summary>
			public const int composizione = 2131231002;
			
			public const int composizione1 = 2131231003;
			
			public const int composizione10 = 2131231004;
			
			public const int composizione11 = 2131231005;
			
			public const int composizione12 = 2131231006;
			
			public const int composizione13 = 2131231007;
			
			public const int composizione14 = 2131231008;
			
			public const int composizione15 = 2131231009;
			
			public const int composizione16 = 2131231010;
			
			public const int composizione17 = 2131231011;
			
			public const int composizione18 = 2131231012;
			
			public const int composizione19 = 2131231013;
			
			public const int composizione2 = 2131231014;
			
			public const int composizione20 = 2131231015;
			
			public const int composizione21 = 2131231016;
			
			public const int composizione22 = 2131231017;
			
			public const int composizione23 = 2131231018;
			
			public const int composizione24 = 2131231019;
			
			public const int composizione25 = 2131231020;
			
			public const int composizione26 = 2131231021;
			
			public const int composizione27 = 2131231022;
			
			public const int composizione28 = 2131231023;
			
			public const int composizione29 = 2131231024;
			
			public const int composizione3 = 2131231025;
			
			public const int composizione30 = 2131231026;
			
			public const int composizione4 = 2131231027;
			
			public const int composizione5 = 2131231028;
			
			public const int composizione6 = 2131231029;
			
			public const int composizione7 = 2131231030;
			
			public const int composizione8 = 2131231031;
			
			public const int composizione9 = 2131231032;
			
			public const int container = 2131231033;
			
			public const int contentPanel = 2131231034;
			
			public const int coordinator = 2131231035;
			
			public const int costo_schedina = 2131231036;
			
			/// <summary>
			/// CTRL (2131230723) is below Cinquina (2131230724) although it is written later: at
			/// the second character the capital T (84) sorts before the lowercase i (105).
			/// </summary>
			public const int CTRL = 2131230723;
			
			public const int custom = 2131231037;
			
			public const int customPanel = 2131231038;
			
			public const int dark = 2131231039;
			
			public const int decor_content_parent = 2131231040;
			
			public const int default_activity_button = 2131231041;
			
			/// <summary>
			/// descrizione (2131231042) precedes descrizione_sistema1 (2131231043) as the shorter
			/// prefix.
			/// </summary>
			public const int descrizione = 2131231042;
			
			/// <summary>
			/// descrizione_sistema uses the same twenty-two suffixes and text order as
			/// button_sistema, so matching members differ by 163 throughout: button_sistema1 =
			/// 2131230880 against descrizione_sistema1 = 2131231043, button_sistema9 = 2131230901
			/// against descrizione_sistema9 = 2131231064. The gap comes from the current literals
			/// and is not enforced anywhere.
			/// </summary>
			public const int descrizione_sistema1 = 2131231043;
			
			public const int descrizione_sistema10 = 2131231044;
			
			public const int descrizione_sistema11 = 2131231045;
			
			public const int descrizione_sistema12 = 2131231046;
			
			public const int descrizione_sistema13 = 2131231047;
			
			public const int descrizione_sistema14 = 2131231048;
			
			public const int descrizione_sistema15 = 2131231049;
			
			public const int descrizione_sistema16 = 2131231050;
			
			public const int descrizione_sistema18 = 2131231051;
			
			public const int descrizione_sistema19 = 2131231052;
			
			public const int descrizione_sistema2 = 2131231053;
			
			public const int descrizione_sistema20 = 2131231054;
			
			public const int descrizione_sistema21 = 2131231055;
			
			public const int descrizione_sistema22 = 2131231056;
			
			public const int descrizione_sistema23 = 2131231057;
			
			public const int descrizione_sistema3 = 2131231058;
			
			public const int descrizione_sistema4 = 2131231059;
			
			public const int descrizione_sistema5 = 2131231060;
			
			public const int descrizione_sistema6 = 2131231061;
			
			public const int descrizione_sistema7 = 2131231062;
			
			public const int descrizione_sistema8 = 2131231063;
			
			public const int descrizione_sistema9 = 2131231064;
			
			public const int design_bottom_sheet = 2131231065;
			
			public const int design_menu_item_action_area = 2131231066;
			
			public const int design_menu_item_action_area_stub = 2131231067;
			
			public const int design_menu_item_text = 2131231068;
			
			public const int design_navigation_view = 2131231069;
			
			public const int disableHome = 2131231070;
			
			public const int drawer_layout = 2131231071;
			
			/// <summary>
			/// The edit_ members occupy 2131231072 to 2131231078; edit_escludi_somma is one below
			/// edit_escludi_somma_scarto because it is a prefix of that name.
			/// </summary>
			public const int edit_escludi_somma = 2131231072;
			
			public const int edit_escludi_somma_scarto = 2131231073;
			
			public const int edit_generatore = 2131231074;
			
			public const int edit_preferisci_somma = 2131231075;
			
			public const int edit_preferisci_somma_scarto = 2131231076;
			
			public const int edit_query = 2131231077;
			
			public const int edit_salva = 2131231078;
			
			public const int elabora = 2131231079;
			
			public const int elimina = 2131231080;
			
			public const int end = 2131231081;
			
			public const int end_padder = 2131231082;
			
			public const int enterAlways = 2131231083;
			
			public const int enterAlwaysCollapsed = 2131231084;
			
			public const int errori = 2131231085;
			
			public const int escludi = 2131231086;
			
			/// <summary>
			/// The escludi_ members whose names hold numeric ranges, escludi_1_10 through
			/// escludi_81_90, take 2131231087 to 2131231094, before the worded ones starting with
			/// escludi_dispari (2131231095), because digits sort before lowercase letters. The
			/// numbers inside these names are only text and play no part in the values.
			/// </summary>
			public const int escludi_1_10 = 2131231087;
			
			public const int escludi_1_20 = 2131231088;
			
			public const int escludi_1_30 = 2131231089;
			
			public const int escludi_40_50 = 2131231090;
			
			public const int escludi_40_60 = 2131231091;
			
			public const int escludi_61_90 = 2131231092;
			
			public const int escludi_71_90 = 2131231093;
			
			public const int escludi_81_90 = 2131231094;
			
			public const int escludi_dispari = 2131231095;
			
			public const int escludi_pari = 2131231096;
			
			/// <summary>
			/// escludi_somma and its forms _maggiore, _minore and _uguale are 2131231097 to
			/// 2131231100. The preferisci_somma group further down mirrors these names but is
			/// numerically unrelated, at 2131231906 to 2131231909.
			/// </summary>
			public const int escludi_somma = 2131231097;
			
			public const int escludi_somma_maggiore = 2131231098;
			
			public const int escludi_somma_minore = 2131231099;
			
			public const int escludi_somma_uguale = 2131231100;
			
			public const int esegui = 2131231101;
			
			/// <summary>
			/// Estratto (2131230725) and Estratto_detrminato (2131230726) are adjacent in the
			/// capitalised block, the shorter name first as a prefix of the longer.
			/// </summary>
			public const int Estratto = 2131230725;
			
			/// <summary>
			/// Distinct from giocata_estratto (2131231265) and preferisci_N_estratto; only
			/// identical spelling and case select this member.
			/// </summary>
			public const int Estratto_detrminato = 2131230726;
			
			public const int exitUntilCollapsed = 2131231102;
			
			public const int expand_activities_button = 2131231103;
			
			public const int expanded_menu = 2131231104;
			
			public const int fab = 2131231105;
			
			public const int fill = 2131231106;
			
			public const int fill_horizontal = 2131231107;
			
			public const int fill_vertical = 2131231108;
			
			/// <summary>
			/// firenze1 to firenze30 occupy 2131231109 to 2131231138, again in suffix text order.
			/// The distance from cagliari1 (2131230903) is 206, not the 133 between bari1 and
			/// cagliari1, because a different number of names sorts between each pair of prefixes.
			/// </summary>
			public const int firenze1 = 2131231109;
			
			public const int firenze10 = 2131231110;
			
			public const int firenze11 = 2131231111;
			
			public const int firenze12 = 2131231112;
			
			public const int firenze13 = 2131231113;
			
			public const int firenze14 = 2131231114;
			
			public const int firenze15 = 2131231115;
			
			public const int firenze16 = 2131231116;
			
			public const int firenze17 = 2131231117;
			
			public const int firenze18 = 2131231118;
			
			public const int firenze19 = 2131231119;
			
			public const int firenze2 = 2131231120;
			
			public const int firenze20 = 2131231121;
			
			public const int firenze21 = 2131231122;
			
			public const int firenze22 = 2131231123;
			
			public const int firenze23 = 2131231124;
			
			public const int firenze24 = 2131231125;
			
			public const int firenze25 = 2131231126;
			
			public const int firenze26 = 2131231127;
			
			public const int firenze27 = 2131231128;
			
			public const int firenze28 = 2131231129;
			
			public const int firenze29 = 2131231130;
			
			public const int firenze3 = 2131231131;
			
			public const int firenze30 = 2131231132;
			
			public const int firenze4 = 2131231133;
			
			public const int firenze5 = 2131231134;
			
			public const int firenze6 = 2131231135;
			
			public const int firenze7 = 2131231136;
			
			public const int firenze8 = 2131231137;
			
			public const int firenze9 = 2131231138;
			
			/// <summary>
			/// firenze grid: firenze_r_c = 2131231139 + (r - 1) * 5 + (c - 1). For firenze_6_4:
			/// 2131231139 + 25 + 3 = 2131231167, as declared.
			/// </summary>
			public const int firenze_1_1 = 2131231139;
			
			public const int firenze_1_2 = 2131231140;
			
			public const int firenze_1_3 = 2131231141;
			
			public const int firenze_1_4 = 2131231142;
			
			public const int firenze_1_5 = 2131231143;
			
			public const int firenze_2_1 = 2131231144;
			
			public const int firenze_2_2 = 2131231145;
			
			public const int firenze_2_3 = 2131231146;
			
			public const int firenze_2_4 = 2131231147;
			
			public const int firenze_2_5 = 2131231148;
			
			public const int firenze_3_1 = 2131231149;
			
			public const int firenze_3_2 = 2131231150;
			
			public const int firenze_3_3 = 2131231151;
			
			public const int firenze_3_4 = 2131231152;
			
			public const int firenze_3_5 = 2131231153;
			
			public const int firenze_4_1 = 2131231154;
			
			public const int firenze_4_2 = 2131231155;
			
			public const int firenze_4_3 = 2131231156;
			
			public const int firenze_4_4 = 2131231157;
			
			public const int firenze_4_5 = 2131231158;
			
			public const int firenze_5_1 = 2131231159;
			
			public const int firenze_5_2 = 2131231160;
			
			public const int firenze_5_3 = 2131231161;
			
			public const int firenze_5_4 = 2131231162;
			
			public const int firenze_5_5 = 2131231163;
			
			public const int firenze_6_1 = 2131231164;
			
			public const int firenze_6_2 = 2131231165;
			
			public const int firenze_6_3 = 2131231166;
			
			public const int firenze_6_4 = 2131231167;
			
			public const int firenze_6_5 = 2131231168;
			
			public const int firenze_7_1 = 2131231169;
			
			public const int firenze_7_2 = 2131231170;
			
			public const int firenze_7_3 = 2131231171;
			
			public const int firenze_7_4 = 2131231172;
			
			public const int firenze_7_5 = 2131231173;
			
			public const int firenze_8_1 = 2131231174;
			
			public const int firenze_8_2 = 2131231175;
			
			public const int firenze_8_3 = 2131231176;
			
			public const int firenze_8_4 = 2131231177;
			
			public const int firenze_8_5 = 2131231178;
			
			public const int firenze_9_1 = 2131231179;
			
			public const int firenze_9_2 = 2131231180;
			
			public const int firenze_9_3 = 2131231181;
			
			public const int firenze_9_4 = 2131231182;
			
			public const int firenze_9_5 = 2131231183;
			
			/// <summary>
			/// The @ prefix lets the reserved keyword fixed serve as a member name; callers must
			/// write Resource.Id.@fixed, and the member's actual name, as seen through reflection,
			/// is fixed without the @. Value 2131231184 follows firenze_9_5 (2131231183).
			/// </summary>
			public const int @fixed = 2131231184;
			
			public const int forever = 2131231185;
			
			public const int frequenti_ass = 2131231186;
			
			/// <summary>
			/// FUNCTION is capitalised and so valued 2131230727 in the low block, although written
			/// between frequenti_ass (2131231186) and genova1 (2131231187).
			/// </summary>
			public const int FUNCTION = 2131230727;
			
			/// <summary>
			/// genova1 to genova30 fill 2131231187 to 2131231216 in suffix text order. genova1 is
			/// only 78 above firenze1 because just three names, fixed, forever and frequenti_ass,
			/// sort between the firenze grid and genova1.
			/// </summary>
			public const int genova1 = 2131231187;
			
			public const int genova10 = 2131231188;
			
			public const int genova11 = 2131231189;
			
			public const int genova12 = 2131231190;
			
			public const int genova13 = 2131231191;
			
			public const int genova14 = 2131231192;
			
			public const int genova15 = 2131231193;
			
			public const int genova16 = 2131231194;
			
			public const int genova17 = 2131231195;
			
			public const int genova18 = 2131231196;
			
			public const int genova19 = 2131231197;
			
			public const int genova2 = 2131231198;
			
			public const int genova20 = 2131231199;
			
			public const int genova21 = 2131231200;
			
			public const int genova22 = 2131231201;
			
			public const int genova23 = 2131231202;
			
			public const int genova24 = 2131231203;
			
			public const int genova25 = 2131231204;
			
			public const int genova26 = 2131231205;
			
			public const int genova27 = 2131231206;
			
			public const int genova28 = 2131231207;
			
			public const int genova29 = 2131231208;
			
			public const int genova3 = 2131231209;
			
			public const int genova30 = 2131231210;
			
			public const int genova4 = 2131231211;
			
			public const int genova5 = 2131231212;
			
			public const int genova6 = 2131231213;
			
			public const int genova7 = 2131231214;
			
			public const int genova8 = 2131231215;
			
			public const int genova9 = 2131231216;
			
			/// <summary>
			/// genova grid: genova_r_c = 2131231217 + (r - 1) * 5 + (c - 1). For genova_9_1:
			/// 2131231217 + 40 = 2131231257, as declared.
			/// </summary>
			public const int genova_1_1 = 2131231217;
			
			public const int genova_1_2 = 2131231218;
			
			public const int genova_1_3 = 2131231219;
			
			public const int genova_1_4 = 2131231220;
			
			public const int genova_1_5 = 2131231221;
			
			public const int genova_2_1 = 2131231222;
			
			public const int genova_2_2 = 2131231223;
			
			public const int genova_2_3 = 2131231224;
			
			public const int genova_2_4 = 2131231225;
			
			public const int genova_2_5 = 2131231226;
			
			public const int genova_3_1 = 2131231227;
			
			public const int genova_3_2 = 2131231228;
			
			public const int genova_3_3 = 2131231229;
			
			public const int genova_3_4 = 2131231230;
			
			public const int genova_3_5 = 2131231231;
			
			public const int genova_4_1 = 2131231232;
			
			public const int genova_4_2 = 2131231233;
			
			public const int genova_4_3 = 2131231234;
			
			public const int genova_4_4 = 2131231235;
			
			public const int genova_4_5 = 2131231236;
			
			public const int genova_5_1 = 2131231237;
			
			public const int genova_5_2 = 2131231238;
			
			public const int genova_5_3 = 2131231239;
			
			public const int genova_5_4 = 2131231240;
			
			public const int genova_5_5 = 2131231241;
			
			public const int genova_6_1 = 2131231242;
			
			public const int genova_6_2 = 2131231243;
			
			public const int genova_6_3 = 2131231244;
			
			public const int genova_6_4 = 2131231245;
			
			public const int genova_6_5 = 2131231246;
			
			public const int genova_7_1 = 2131231247;
			
			public const int genova_7_2 = 2131231248;
			
			public const int genova_7_3 = 2131231249;
			
			public const int genova_7_4 = 2131231250;
			
			public const int genova_7_5 = 2131231251;
			
			public const int genova_8_1 = 2131231252;
			
			public const int genova_8_2 = 2131231253;
			
			public const int genova_8_3 = 2131231254;
			
			public const int genova_8_4 = 2131231255;
			
			public const int genova_8_5 = 2131231256;
			
			public const int genova_9_1 = 2131231257;
			
			public const int genova_9_2 = 2131231258;
			
			public const int genova_9_3 = 2131231259;
			
			public const int genova_9_4 = 2131231260;
			
			public const int genova_9_5 = 2131231261;
			
			public const int ghost_view = 2131231262;
			
			/// <summary>
			/// The five giocata_ members are consecutive, 2131231263 to 2131231267, in alphabetical
			/// order of the last word: ambo, cinquina, estratto, quaterna, terno.
			/// </summary>
			public const int giocata_ambo = 2131231263;
			
			public const int giocata_cinquina = 2131231264;
			
			public const int giocata_estratto = 2131231265;
			
			public const int giocata_quaterna = 2131231266;
			
			public const int giocata_terno = 2131231267;
			
			public const int grid_sta = 2131231268;
			
			public const int home = 2131231269;
			
			public const int homeAsUp = 2131231270;
			
			public const int icon = 2131231271;
			
			public const int icon_group = 2131231272;
			
			public const int icon_only = 2131231273;
			
			public const int ifRoom = 2131231274;
			
			public const int image = 2131231275;
			
			/// <summary>
			/// imageButton_add (2131231276) and imageButton_avanti (2131231277) precede the avvia
			/// group because "ad" and "ava" sort before "avv".
			/// </summary>
			public const int imageButton_add = 2131231276;
			
			public const int imageButton_avanti = 2131231277;
			
			/// <summary>
			/// imageButton_avvia1 to imageButton_avvia10 take 2131231278 to 2131231287 with avvia10
			/// second (2131231279), so avviaN = 2131231278 + N for N from 2 to 9; avvia9 =
			/// 2131231287.
			/// </summary>
			public const int imageButton_avvia1 = 2131231278;
			
			public const int imageButton_avvia10 = 2131231279;
			
			public const int imageButton_avvia2 = 2131231280;
			
			public const int imageButton_avvia3 = 2131231281;
			
			public const int imageButton_avvia4 = 2131231282;
			
			public const int imageButton_avvia5 = 2131231283;
			
			public const int imageButton_avvia6 = 2131231284;
			
			public const int imageButton_avvia7 = 2131231285;
			
			public const int imageButton_avvia8 = 2131231286;
			
			public const int imageButton_avvia9 = 2131231287;
			
			/// <summary>
			/// Same ten-member pattern as avvia: elimina1 = 2131231288, elimina10 = 2131231289, and
			/// eliminaN = 2131231288 + N for N from 2 to 9. elimina1 is exactly avvia1 + 10.
			/// </summary>
			public const int imageButton_elimina1 = 2131231288;
			
			public const int imageButton_elimina10 = 2131231289;
			
			public const int imageButton_elimina2 = 2131231290;
			
			public const int imageButton_elimina3 = 2131231291;
			
			public const int imageButton_elimina4 = 2131231292;
			
			public const int imageButton_elimina5 = 2131231293;
			
			public const int imageButton_elimina6 = 2131231294;
			
			public const int imageButton_elimina7 = 2131231295;
			
			public const int imageButton_elimina8 = 2131231296;
			
			public const int imageButton_elimina9 = 2131231297;
			
			/// <summary>
			/// imageButton_indietro (2131231298) sits between the elimina and lista groups, so
			/// lista1 (2131231299) is elimina1 + 11, while avvia1 to elimina1 and lista1 to
			/// vincita1 are both 10. Code that pairs the Nth button of two groups cannot use one
			/// shared offset.
			/// </summary>
			public const int imageButton_indietro = 2131231298;
			
			public const int imageButton_lista1 = 2131231299;
			
			public const int imageButton_lista10 = 2131231300;
			
			public const int imageButton_lista2 = 2131231301;
			
			public const int imageButton_lista3 = 2131231302;
			
			public const int imageButton_lista4 = 2131231303;
			
			public const int imageButton_lista5 = 2131231304;
			
			public const int imageButton_lista6 = 2131231305;
			
			public const int imageButton_lista7 = 2131231306;
			
			public const int imageButton_lista8 = 2131231307;
			
			public const int imageButton_lista9 = 2131231308;
			
			/// <summary>
			/// vincita1 = 2131231309, vincita10 = 2131231310 and vincitaN = 2131231309 + N for N
			/// from 2 to 9; vincita9 = 2131231318.
			/// </summary>
			public const int imageButton_vincita1 = 2131231309;
			
			public const int imageButton_vincita10 = 2131231310;
			
			public const int imageButton_vincita2 = 2131231311;
			
			public const int imageButton_vincita3 = 2131231312;
			
			public const int imageButton_vincita4 = 2131231313;
			
			public const int imageButton_vincita5 = 2131231314;
			
			public const int imageButton_vincita6 = 2131231315;
			
			public const int imageButton_vincita7 = 2131231316;
			
			public const int imageButton_vincita8 = 2131231317;
			
			public const int imageButton_vincita9 = 2131231318;
			
			public const int imageView1 = 2131231319;
			
			public const int includi = 2131231320;
			
			public const int info = 2131231321;
			
			public const int italic = 2131231322;
			
			public const int item_touch_helper_previous_elevation = 2131231323;
			
			public const int largeLabel = 2131231324;
			
			public const int left = 2131231325;
			
			public const int light = 2131231326;
			
			public const int line1 = 2131231327;
			
			public const int line3 = 2131231328;
			
			/// <summary>
			/// linearLayou (2131231329) is a distinct member from linearLayout1 (2131231330),
			/// sorted first as a prefix. Because both names exist, writing one where the other is
			/// meant compiles and yields a different value.
			/// </summary>
			public const int linearLayou = 2131231329;
			
			public const int linearLayout1 = 2131231330;
			
			public const int linearLayout2 = 2131231331;
			
			public const int linearLayout3 = 2131231332;
			
			public const int linearLayout4 = 2131231333;
			
			public const int linearLayout5 = 2131231334;
			
			public const int linearLayout6 = 2131231335;
			
			/// <summary>
			/// linearLayout_preferisci_10 (2131231336) is valued below _2 (2131231337) by text
			/// ordering of the suffix. From _2 to _9 the value is 2131231335 + n, e.g. _7 =
			/// 2131231342.
			/// </summary>
			public const int linearLayout_preferisci_10 = 2131231336;
			
			public const int linearLayout_preferisci_2 = 2131231337;
			
			public const int linearLayout_preferisci_3 = 2131231338;
			
			public const int linearLayout_preferisci_4 = 2131231339;
			
			public const int linearLayout_preferisci_5 = 2131231340;
			
			public const int linearLayout_preferisci_6 = 2131231341;
			
			public const int linearLayout_preferisci_7 = 2131231342;
			
			public const int linearLayout_preferisci_8 = 2131231343;
			
			public const int linearLayout_preferisci_9 = 2131231344;
			
			public const int linearLayout_pub1 = 2131231345;
			
			public const int linearLayout_vis_main2 = 2131231346;
			
			public const int linear_fisso1 = 2131231347;
			
			public const int linear_pos = 2131231348;
			
			public const int listMode = 2131231349;
			
			public const int listView1 = 2131231350;
			
			public const int list_item = 2131231351;
			
			public const int main_content = 2131231352;
			
			public const int masked = 2131231353;
			
			public const int media_actions = 2131231354;
			
			public const int mese = 2131231355;
			
			public const int message = 2131231356;
			
			/// <summary>
			/// META is capitalised, so its value 2131230728 lies in the low block, far below
			/// neighbours such as message (2131231356) and middle (2131231357).
			/// </summary>
			public const int META = 2131230728;
			
			public const int middle = 2131231357;
			
			/// <summary>
			/// milano1 to milano30 fill 2131231358 to 2131231387 in suffix text order; milano2 =
			/// 2131231369, eleven above milano1.
			/// </summary>
			public const int milano1 = 2131231358;
			
			public const int milano10 = 2131231359;
			
			public const int milano11 = 2131231360;
			
			public const int milano12 = 2131231361;
			
			public const int milano13 = 2131231362;
			
			public const int milano14 = 2131231363;
			
			public const int milano15 = 2131231364;
			
			public const int milano16 = 2131231365;
			
			public const int milano17 = 2131231366;
			
			public const int milano18 = 2131231367;
			
			public const int milano19 = 2131231368;
			
			public const int milano2 = 2131231369;
			
			public const int milano20 = 2131231370;
			
			public const int milano21 = 2131231371;
			
			public const int milano22 = 2131231372;
			
			public const int milano23 = 2131231373;
			
			public const int milano24 = 2131231374;
			
			public const int milano25 = 2131231375;
			
			public const int milano26 = 2131231376;
			
			public const int milano27 = 2131231377;
			
			public const int milano28 = 2131231378;
			
			public const int milano29 = 2131231379;
			
			public const int milano3 = 2131231380;
			
			public const int milano30 = 2131231381;
			
			public const int milano4 = 2131231382;
			
			public const int milano5 = 2131231383;
			
			public const int milano6 = 2131231384;
			
			public const int milano7 = 2131231385;
			
			public const int milano8 = 2131231386;
			
			public const int milano9 = 2131231387;
			
			/// <summary>
			/// milano grid: milano_r_c = 2131231388 + (r - 1) * 5 + (c - 1). For milano_5_5:
			/// 2131231388 + 20 + 4 = 2131231412, as declared.
			/// </summary>
			public const int milano_1_1 = 2131231388;
			
			public const int milano_1_2 = 2131231389;
			
			public const int milano_1_3 = 2131231390;
			
			public const int milano_1_4 = 2131231391;
			
			public const int milano_1_5 = 2131231392;
			
			public const int milano_2_1 = 2131231393;
			
			public const int milano_2_2 = 2131231394;
			
			public const int milano_2_3 = 2131231395;
			
			public const int milano_2_4 = 2131231396;
			
			public const int milano_2_5 = 2131231397;
			
			public const int milano_3_1 = 2131231398;
			
			public const int milano_3_2 = 2131231399;
			
			public const int milano_3_3 = 2131231400;
			
			public const int milano_3_4 = 2131231401;
			
			public const int milano_3_5 = 2131231402;
			
			public const int milano_4_1 = 2131231403;
			
			public const int milano_4_2 = 2131231404;
			
			public const int milano_4_3 = 2131231405;
			
			public const int milano_4_4 = 2131231406;
			
			public const int milano_4_5 = 2131231407;
			
			public const int milano_5_1 = 2131231408;
			
			public const int milano_5_2 = 2131231409;
			
			public const int milano_5_3 = 2131231410;
			
			public const int milano_5_4 = 2131231411;
			
			public const int milano_5_5 = 2131231412;
			
			public const int milano_6_1 = 2131231413;
			
			public const int milano_6_2 = 2131231414;
			
			public const int milano_6_3 = 2131231415;
			
			public const int milano_6_4 = 2131231416;
			
			public const int milano_6_5 = 2131231417;
			
			public const int milano_7_1 = 2131231418;
			
			public const int milano_7_2 = 2131231419;
			
			public const int milano_7_3 = 2131231420;
			
			public const int milano_7_4 = 2131231421;
			
			public const int milano_7_5 = 2131231422;
			
			public const int milano_8_1 = 2131231423;
			
			public const int milano_8_2 = 2131231424;
			
			public const int milano_8_3 = 2131231425;
			
			public const int milano_8_4 = 2131231426;
			
			public const int milano_8_5 = 2131231427;
			
			public const int milano_9_1 = 2131231428;
			
			public const int milano_9_2 = 2131231429;
			
			public const int milano_9_3 = 2131231430;
			
			public const int milano_9_4 = 2131231431;
			
			public const int milano_9_5 = 2131231432;
			
			public const int mini = 2131231433;
			
			public const int mio_logo = 2131231434;
			
			public const int multiply = 2131231435;
			
			public const int myScreen = 2131231436;
			
			/// <summary>
			/// napoli1 to napoli30 fill 2131231437 to 2131231466 in suffix text order; napoli9 =
			/// 2131231466 is the top value, above napoli30 (2131231460).
			/// </summary>
			public const int napoli1 = 2131231437;
			
			public const int napoli10 = 2131231438;
			
			public const int napoli11 = 2131231439;
			
			public const int napoli12 = 2131231440;
			
			public const int napoli13 = 2131231441;
			
			public const int napoli14 = 2131231442;
			
			public const int napoli15 = 2131231443;
			
			public const int napoli16 = 2131231444;
			
			public const int napoli17 = 2131231445;
			
			public const int napoli18 = 2131231446;
			
			public const int napoli19 = 2131231447;
			
			public const int napoli2 = 2131231448;
			
			public const int napoli20 = 2131231449;
			
			public const int napoli21 = 2131231450;
			
			public const int napoli22 = 2131231451;
			
			public const int napoli23 = 2131231452;
			
			public const int napoli24 = 2131231453;
			
			public const int napoli25 = 2131231454;
			
			public const int napoli26 = 2131231455;
			
			public const int napoli27 = 2131231456;
			
			public const int napoli28 = 2131231457;
			
			public const int napoli29 = 2131231458;
			
			public const int napoli3 = 2131231459;
			
			public const int napoli30 = 2131231460;
			
			public const int napoli4 = 2131231461;
			
			public const int napoli5 = 2131231462;
			
			public const int napoli6 = 2131231463;
			
			public const int napoli7 = 2131231464;
			
			public const int napoli8 = 2131231465;
			
			public const int napoli9 = 2131231466;
			
			/// <summary>
			/// napoli grid: napoli_r_c = 2131231467 + (r - 1) * 5 + (c - 1). For napoli_8_3:
			/// 2131231467 + 35 + 2 = 2131231504, as declared.
			/// </summary>
			public const int napoli_1_1 = 2131231467;
			
			public const int napoli_1_2 = 2131231468;
			
			public const int napoli_1_3 = 2131231469;
			
			public const int napoli_1_4 = 2131231470;
			
			public const int napoli_1_5 = 2131231471;
			
			public const int napoli_2_1 = 2131231472;
			
			public const int napoli_2_2 = 2131231473;
			
			public const int napoli_2_3 = 2131231474;
			
			public const int napoli_2_4 = 2131231475;
			
			public const int napoli_2_5 = 2131231476;
			
			public const int napoli_3_1 = 2131231477;
			
			public const int napoli_3_2 = 2131231478;
			
			public const int napoli_3_3 = 2131231479;
			
			public const int napoli_3_4 = 2131231480;
			
			public const int napoli_3_5 = 2131231481;
			
			public const int napoli_4_1 = 2131231482;
			
			public const int napoli_4_2 = 2131231483;
			
			public const int napoli_4_3 = 2131231484;
			
			public const int napoli_4_4 = 2131231485;
			
			public const int napoli_4_5 = 2131231486;
			
			public const int napoli_5_1 = 2131231487;
			
			public const int napoli_5_2 = 2131231488;
			
			public const int napoli_5_3 = 2131231489;
			
			public const int napoli_5_4 = 2131231490;
			
			public const int napoli_5_5 = 2131231491;
			
			public const int napoli_6_1 = 2131231492;
			
			public const int napoli_6_2 = 2131231493;
			
			public const int napoli_6_3 = 2131231494;
			
			public const int napoli_6_4 = 2131231495;
			
			public const int napoli_6_5 = 2131231496;
			
			public const int napoli_7_1 = 2131231497;
			
			public const int napoli_7_2 = 2131231498;
			
			public const int napoli_7_3 = 2131231499;
			
			public const int napoli_7_4 = 2131231500;
			
			public const int napoli_7_5 = 2131231501;
			
			public const int napoli_8_1 = 2131231502;
			
			public const int napoli_8_2 = 2131231503;
			
			public const int napoli_8_3 = 2131231504;
			
			public const int napoli_8_4 = 2131231505;
			
			public const int napoli_8_5 = 2131231506;
			
			public const int napoli_9_1 = 2131231507;
			
			public const int napoli_9_2 = 2131231508;
			
			public const int napoli_9_3 = 2131231509;
			
			public const int napoli_9_4 = 2131231510;
			
			public const int napoli_9_5 = 2131231511;
			
			/// <summary>
			/// Written before the nav_ members but valued 2131231525, above all of them: "nav_"
			/// sorts before "navi" because the underscore (95) is below the i (105).
			/// </summary>
			public const int navigation_header_container = 2131231525;
			
			/// <summary>
			/// The thirteen nav_ members run from nav_archivio = 2131231512 to nav_view =
			/// 2131231524 in alphabetical order of the part after nav_.
			/// </summary>
			public const int nav_archivio = 2131231512;
			
			public const int nav_esci = 2131231513;
			
			public const int nav_home = 2131231514;
			
			public const int nav_info = 2131231515;
			
			public const int nav_novita = 2131231516;
			
			public const int nav_numeri = 2131231517;
			
			public const int nav_policy = 2131231518;
			
			public const int nav_pro = 2131231519;
			
			public const int nav_schedine = 2131231520;
			
			public const int nav_sistemi = 2131231521;
			
			public const int nav_statistiche = 2131231522;
			
			public const int nav_store = 2131231523;
			
			public const int nav_view = 2131231524;
			
			/// <summary>
			/// nazionale1 to nazionale30 fill 2131231526 to 2131231555. nazionale sorts after every
			/// napoli name ("naz" after "nap") and after the nav names ("naz" after "nav").
			/// </summary>
			public const int nazionale1 = 2131231526;
			
			public const int nazionale10 = 2131231527;
			
			public const int nazionale11 = 2131231528;
			
			public const int nazionale12 = 2131231529;
			
			public const int nazionale13 = 2131231530;
			
			public const int nazionale14 = 2131231531;
			
			public const int nazionale15 = 2131231532;
			
			public const int nazionale16 = 2131231533;
			
			public const int nazionale17 = 2131231534;
			
			public const int nazionale18 = 2131231535;
			
			public const int nazionale19 = 2131231536;
			
			public const int nazionale2 = 2131231537;
			
			public const int nazionale20 = 2131231538;
			
			public const int nazionale21 = 2131231539;
			
			public const int nazionale22 = 2131231540;
			
			public const int nazionale23 = 2131231541;
			
			public const int nazionale24 = 2131231542;
			
			public const int nazionale25 = 2131231543;
			
			public const int nazionale26 = 2131231544;
			
			public const int nazionale27 = 2131231545;
			
			public const int nazionale28 = 2131231546;
			
			public const int nazionale29 = 2131231547;
			
			public const int nazionale3 = 2131231548;
			
			public const int nazionale30 = 2131231549;
			
			public const int nazionale4 = 2131231550;
			
			public const int nazionale5 = 2131231551;
			
			public const int nazionale6 = 2131231552;
			
			public const int nazionale7 = 2131231553;
			
			public const int nazionale8 = 2131231554;
			
			public const int nazionale9 = 2131231555;
			
			/// <summary>
			/// nazionale grid: nazionale_r_c = 2131231556 + (r - 1) * 5 + (c - 1). For
			/// nazionale_3_4: 2131231556 + 10 + 3 = 2131231569, as declared.
			/// </summary>
			public const int nazionale_1_1 = 2131231556;
			
			public const int nazionale_1_2 = 2131231557;
			
			public const int nazionale_1_3 = 2131231558;
			
			public const int nazionale_1_4 = 2131231559;
			
			public const int nazionale_1_5 = 2131231560;
			
			public const int nazionale_2_1 = 2131231561;
			
			public const int nazionale_2_2 = 2131231562;
			
			public const int nazionale_2_3 = 2131231563;
			
			public const int nazionale_2_4 = 2131231564;
			
			public const int nazionale_2_5 = 2131231565;
			
			public const int nazionale_3_1 = 2131231566;
			
			public const int nazionale_3_2 = 2131231567;
			
			public const int nazionale_3_3 = 2131231568;
			
			public const int nazionale_3_4 = 2131231569;
			
			public const int nazionale_3_5 = 2131231570;
			
			public const int nazionale_4_1 = 2131231571;
			
			public const int nazionale_4_2 = 2131231572;
			
			public const int nazionale_4_3 = 2131231573;
			
			public const int nazionale_4_4 = 2131231574;
			
			public const int nazionale_4_5 = 2131231575;
			
			public const int nazionale_5_1 = 2131231576;
			
			public const int nazionale_5_2 = 2131231577;
			
			public const int nazionale_5_3 = 2131231578;
			
			public const int nazionale_5_4 = 2131231579;
			
			public const int nazionale_5_5 = 2131231580;
			
			public const int nazionale_6_1 = 2131231581;
			
			public const int nazionale_6_2 = 2131231582;
			
			public const int nazionale_6_3 = 2131231583;
			
			public const int nazionale_6_4 = 2131231584;
			
			public const int nazionale_6_5 = 2131231585;
			
			public const int nazionale_7_1 = 2131231586;
			
			public const int nazionale_7_2 = 2131231587;
			
			public const int nazionale_7_3 = 2131231588;
			
			public const int nazionale_7_4 = 2131231589;
			
			public const int nazionale_7_5 = 2131231590;
			
			public const int nazionale_8_1 = 2131231591;
			
			public const int nazionale_8_2 = 2131231592;
			
			public const int nazionale_8_3 = 2131231593;
			
			public const int nazionale_8_4 = 2131231594;
			
			public const int nazionale_8_5 = 2131231595;
			
			public const int nazionale_9_1 = 2131231596;
			
			public const int nazionale_9_2 = 2131231597;
			
			public const int nazionale_9_3 = 2131231598;
			
			public const int nazionale_9_4 = 2131231599;
			
			public const int nazionale_9_5 = 2131231600;
			
			public const int nested = 2131231601;
			
			public const int never = 2131231602;
			
			public const int nome = 2131231603;
			
			public const int none = 2131231604;
			
			public const int normal = 2131231605;
			
			public const int notification_background = 2131231606;
			
			public const int notification_main_column = 2131231607;
			
			public const int notification_main_column_container = 2131231608;
			
			/// <summary>
			/// num00 (2131231609) is the lowest num member, since 0 sorts before every other digit.
			/// </summary>
			public const int num00 = 2131231609;
			
			/// <summary>
			/// num1 to num90 are interleaved with the numR_C members by text order: num1 =
			/// 2131231610, num10 to num19 = 2131231611 to 2131231620, then num1_1 to num1_11, then
			/// num2 = 2131231632. numN therefore cannot be computed from N; num2 is 22 above num1.
			/// </summary>
			public const int num1 = 2131231610;
			
			public const int num10 = 2131231611;
			
			public const int num11 = 2131231612;
			
			public const int num12 = 2131231613;
			
			public const int num13 = 2131231614;
			
			public const int num14 = 2131231615;
			
			public const int num15 = 2131231616;
			
			public const int num16 = 2131231617;
			
			public const int num17 = 2131231618;
			
			public const int num18 = 2131231619;
			
			public const int num19 = 2131231620;
			
			/// <summary>
			/// The numR_C members (R from 1 to 5, C from 1 to 11) order C as text inside each
			/// block: num1_1 = 2131231621, num1_10 = 2131231622, num1_11 = 2131231623, num1_2 =
			/// 2131231624. Blocks start 22 apart, num1_1, num2_1, num3_1, num4_1 and num5_1 being
			/// 2131231621, 2131231643, 2131231665, 2131231687 and 2131231709.
			/// </summary>
			public const int num1_1 = 2131231621;
			
			public const int num1_10 = 2131231622;
			
			public const int num1_11 = 2131231623;
			
			public const int num1_2 = 2131231624;
			
			public const int num1_3 = 2131231625;
			
			public const int num1_4 = 2131231626;
			
			public const int num1_5 = 2131231627;
			
			public const int num1_6 = 2131231628;
			
			public const int num1_7 = 2131231629;
			
			public const int num1_8 = 2131231630;
			
			public const int num1_9 = 2131231631;
			
			public const int num2 = 2131231632;
			
			public const int num20 = 2131231633;
			
			public const int num21 = 2131231634;
			
			public const int num22 = 2131231635;
			
			public const int num23 = 2131231636;
			
			public const int num24 = 2131231637;
			
			public const int num25 = 2131231638;
			
			public const int num26 = 2131231639;
			
			public const int num27 = 2131231640;
			
			public const int num28 = 2131231641;
			
			public const int num29 = 2131231642;
			
			public const int num2_1 = 2131231643;
			
			public const int num2_10 = 2131231644;
			
			public const int num2_11 = 2131231645;
			
			public const int num2_2 = 2131231646;
			
			public const int num2_3 = 2131231647;
			
			public const int num2_4 = 2131231648;
			
			public const int num2_5 = 2131231649;
			
			public const int num2_6 = 2131231650;
			
			public const int num2_7 = 2131231651;
			
			public const int num2_8 = 2131231652;
			
			public const int num2_9 = 2131231653;
			
			public const int num3 = 2131231654;
			
			public const int num30 = 2131231655;
			
			public const int num31 = 2131231656;
			
			public const int num32 = 2131231657;
			
			public const int num33 = 2131231658;
			
			public const int num34 = 2131231659;
			
			public const int num35 = 2131231660;
			
			public const int num36 = 2131231661;
			
			public const int num37 = 2131231662;
			
			public const int num38 = 2131231663;
			
			public const int num39 = 2131231664;
			
			public const int num3_1 = 2131231665;
			
			public const int num3_10 = 2131231666;
			
			public const int num3_11 = 2131231667;
			
			public const int num3_2 = 2131231668;
			
			public const int num3_3 = 2131231669;
			
			public const int num3_4 = 2131231670;
			
			public const int num3_5 = 2131231671;
			
			public const int num3_6 = 2131231672;
			
			public const int num3_7 = 2131231673;
			
			public const int num3_8 = 2131231674;
			
			public const int num3_9 = 2131231675;
			
			public const int num4 = 2131231676;
			
			public const int num40 = 2131231677;
			
			public const int num41 = 2131231678;
			
			public const int num42 = 2131231679;
			
			public const int num43 = 2131231680;
			
			public const int num44 = 2131231681;
			
			public const int num45 = 2131231682;
			
			public const int num46 = 2131231683;
			
			public const int num47 = 2131231684;
			
			public const int num48 = 2131231685;
			
			public const int num49 = 2131231686;
			
			public const int num4_1 = 2131231687;
			
			public const int num4_10 = 2131231688;
			
			public const int num4_11 = 2131231689;
			
			public const int num4_2 = 2131231690;
			
			public const int num4_3 = 2131231691;
			
			public const int num4_4 = 2131231692;
			
			public const int num4_5 = 2131231693;
			
			public const int num4_6 = 2131231694;
			
			public const int num4_7 = 2131231695;
			
			public const int num4_8 = 2131231696;
			
			public const int num4_9 = 2131231697;
			
			public const int num5 = 2131231698;
			
			public const int num50 = 2131231699;
			
			public const int num51 = 2131231700;
			
			public const int num52 = 2131231701;
			
			public const int num53 = 2131231702;
			
			public const int num54 = 2131231703;
			
			public const int num55 = 2131231704;
			
			public const int num56 = 2131231705;
			
			public const int num57 = 2131231706;
			
			public const int num58 = 2131231707;
			
			public const int num59 = 2131231708;
			
			public const int num5_1 = 2131231709;
			
			public const int num5_10 = 2131231710;
			
			public const int num5_11 = 2131231711;
			
			public const int num5_2 = 2131231712;
			
			public const int num5_3 = 2131231713;
			
			public const int num5_4 = 2131231714;
			
			public const int num5_5 = 2131231715;
			
			public const int num5_6 = 2131231716;
			
			public const int num5_7 = 2131231717;
			
			public const int num5_8 = 2131231718;
			
			public const int num5_9 = 2131231719;
			
			public const int num6 = 2131231720;
			
			public const int num60 = 2131231721;
			
			public const int num61 = 2131231722;
			
			public const int num62 = 2131231723;
			
			public const int num63 = 2131231724;
			
			public const int num64 = 2131231725;
			
			public const int num65 = 2131231726;
			
			public const int num66 = 2131231727;
			
			public const int num67 = 2131231728;
			
			public const int num68 = 2131231729;
			
			public const int num69 = 2131231730;
			
			public const int num7 = 2131231731;
			
			public const int num70 = 2131231732;
			
			public const int num71 = 2131231733;
			
			public const int num72 = 2131231734;
			
			public const int num73 = 2131231735;
			
			public const int num74 = 2131231736;
			
			public const int num75 = 2131231737;
			
			public const int num76 = 2131231738;
			
			public const int num77 = 2131231739;
			
			public const int num78 = 2131231740;
			
			public const int num79 = 2131231741;
			
			public const int num8 = 2131231742;
			
			public const int num80 = 2131231743;
			
			public const int num81 = 2131231744;
			
			public const int num82 = 2131231745;
			
			public const int num83 = 2131231746;
			
			public const int num84 = 2131231747;
			
			public const int num85 = 2131231748;
			
			public const int num86 = 2131231749;
			
			public const int num87 = 2131231750;
			
			public const int num88 = 2131231751;
			
			public const int num89 = 2131231752;
			
			public const int num9 = 2131231753;
			
			/// <summary>
			/// num90 is the top of the num family at 2131231754, one above num9 (2131231753), since
			/// num9 is a prefix of num90.
			/// </summary>
			public const int num90 = 2131231754;
			
			public const int numeri = 2131231755;
			
			public const int numeri_spia = 2131231756;
			
			/// <summary>
			/// numero (2131231757) is followed by numero1 to numero5, so numeroN = 2131231757 + N;
			/// numero3 = 2131231760. numeri (2131231755) and numeri_spia (2131231756) come earlier
			/// because i (105) sorts before o (111).
			/// </summary>
			public const int numero = 2131231757;
			
			public const int numero1 = 2131231758;
			
			public const int numero2 = 2131231759;
			
			public const int numero3 = 2131231760;
			
			public const int numero4 = 2131231761;
			
			public const int numero5 = 2131231762;
			
			/// <summary>
			/// palermo1 to palermo30 fill 2131231763 to 2131231792 in suffix text order; palermo3 =
			/// 2131231785 and palermo30 = 2131231786.
			/// </summary>
			public const int palermo1 = 2131231763;
			
			public const int palermo10 = 2131231764;
			
			public const int palermo11 = 2131231765;
			
			public const int palermo12 = 2131231766;
			
			public const int palermo13 = 2131231767;
			
			public const int palermo14 = 2131231768;
			
			public const int palermo15 = 2131231769;
			
			public const int palermo16 = 2131231770;
			
			public const int palermo17 = 2131231771;
			
			public const int palermo18 = 2131231772;
			
			public const int palermo19 = 2131231773;
			
			public const int palermo2 = 2131231774;
			
			public const int palermo20 = 2131231775;
			
			public const int palermo21 = 2131231776;
			
			public const int palermo22 = 2131231777;
			
			public const int palermo23 = 2131231778;
			
			public const int palermo24 = 2131231779;
			
			public const int palermo25 = 2131231780;
			
			public const int palermo26 = 2131231781;
			
			public const int palermo27 = 2131231782;
			
			public const int palermo28 = 2131231783;
			
			public const int palermo29 = 2131231784;
			
			public const int palermo3 = 2131231785;
			
			public const int palermo30 = 2131231786;
			
			public const int palermo4 = 2131231787;
			
			public const int palermo5 = 2131231788;
			
			public const int palermo6 = 2131231789;
			
			public const int palermo7 = 2131231790;
			
			public const int palermo8 = 2131231791;
			
			public const int palermo9 = 2131231792;
			
			/// <summary>
			/// palermo grid: palermo_r_c = 2131231793 + (r - 1) * 5 + (c - 1). For palermo_2_4:
			/// 2131231793 + 5 + 3 = 2131231801, as declared.
			/// </summary>
			public const int palermo_1_1 = 2131231793;
			
			public const int palermo_1_2 = 2131231794;
			
			public const int palermo_1_3 = 2131231795;
			
			public const int palermo_1_4 = 2131231796;
			
			public const int palermo_1_5 = 2131231797;
			
			public const int palermo_2_1 = 2131231798;
			
			public const int palermo_2_2 = 2131231799;
			
			public const int palermo_2_3 = 2131231800;
			
			public const int palermo_2_4 = 2131231801;
			
			public const int palermo_2_5 = 2131231802;
			
			public const int palermo_3_1 = 2131231803;
			
			public const int palermo_3_2 = 2131231804;
			
			public const int palermo_3_3 = 2131231805;
			
			public const int palermo_3_4 = 2131231806;
			
			public const int palermo_3_5 = 2131231807;
			
			public const int palermo_4_1 = 2131231808;
			
			public const int palermo_4_2 = 2131231809;
			
			public const int palermo_4_3 = 2131231810;
			
			public const int palermo_4_4 = 2131231811;
			
			public const int palermo_4_5 = 2131231812;
			
			public const int palermo_5_1 = 2131231813;
			
			public const int palermo_5_2 = 2131231814;
			
			public const int palermo_5_3 = 2131231815;
			
			public const int palermo_5_4 = 2131231816;
			
			public const int palermo_5_5 = 2131231817;
			
			public const int palermo_6_1 = 2131231818;
			
			public const int palermo_6_2 = 2131231819;
			
			public const int palermo_6_3 = 2131231820;
			
			public const int palermo_6_4 = 2131231821;
			
			public const int palermo_6_5 = 2131231822;
			
			public const int palermo_7_1 = 2131231823;
			
			public const int palermo_7_2 = 2131231824;
			
			public const int palermo_7_3 = 2131231825;
			
			public const int palermo_7_4 = 2131231826;
			
			public const int palermo_7_5 = 2131231827;
			
			public const int palermo_8_1 = 2131231828;
			
			public const int palermo_8_2 = 2131231829;
			
			public const int palermo_8_3 = 2131231830;
			
			public const int palermo_8_4 = 2131231831;
			
			public const int palermo_8_5 = 2131231832;
			
			public const int palermo_9_1 = 2131231833;
			
			public const int palermo_9_2 = 2131231834;
			
			public const int palermo_9_3 = 2131231835;
			
			public const int palermo_9_4 = 2131231836;
			
			public const int palermo_9_5 = 2131231837;
			
			public const int parallax = 2131231838;
			
			public const int parentPanel = 2131231839;
			
			public const int parent_matrix = 2131231840;
			
			public const int pin = 2131231841;
			
			/// <summary>
			/// pos1 to pos5 are 2131231842 to 2131231846, so posN = 2131231841 + N. textView_pos1
			/// to textView_pos6 are unrelated values starting at 2131232982.
			/// </summary>
			public const int pos1 = 2131231842;
			
			public const int pos2 = 2131231843;
			
			public const int pos3 = 2131231844;
			
			public const int pos4 = 2131231845;
			
			public const int pos5 = 2131231846;
			
			/// <summary>
			/// preferisci alone is 2131231847. Each preferisci_N is followed by its own suffixed
			/// forms, so the groups differ in width: _2 spans 3 values, _3 spans 4, _4 spans 5, and
			/// _5 to _10 span 6 each. The group starts 2131231854, 2131231857, 2131231861,
			/// 2131231866 and 2131231872 therefore cannot be produced by one multiplier.
			/// </summary>
			public const int preferisci = 2131231847;
			
			/// <summary>
			/// preferisci_10 and its five forms (2131231848 to 2131231853) come before preferisci_2
			/// because "10" sorts before "2".
			/// </summary>
			public const int preferisci_10 = 2131231848;
			
			public const int preferisci_10_ambo = 2131231849;
			
			public const int preferisci_10_cinquina = 2131231850;
			
			public const int preferisci_10_estratto = 2131231851;
			
			public const int preferisci_10_quaterna = 2131231852;
			
			public const int preferisci_10_terno = 2131231853;
			
			public const int preferisci_2 = 2131231854;
			
			public const int preferisci_2_ambo = 2131231855;
			
			public const int preferisci_2_estratto = 2131231856;
			
			public const int preferisci_3 = 2131231857;
			
			public const int preferisci_3_ambo = 2131231858;
			
			public const int preferisci_3_estratto = 2131231859;
			
			public const int preferisci_3_terno = 2131231860;
			
			public const int preferisci_4 = 2131231861;
			
			public const int preferisci_4_ambo = 2131231862;
			
			public const int preferisci_4_estratto = 2131231863;
			
			public const int preferisci_4_quaterna = 2131231864;
			
			public const int preferisci_4_terno = 2131231865;
			
			public const int preferisci_5 = 2131231866;
			
			public const int preferisci_5_ambo = 2131231867;
			
			public const int preferisci_5_cinquina = 2131231868;
			
			public const int preferisci_5_estratto = 2131231869;
			
			public const int preferisci_5_quaterna = 2131231870;
			
			public const int preferisci_5_terno = 2131231871;
			
			public const int preferisci_6 = 2131231872;
			
			public const int preferisci_6_ambo = 2131231873;
			
			public const int preferisci_6_cinquina = 2131231874;
			
			public const int preferisci_6_estratto = 2131231875;
			
			public const int preferisci_6_quaterna = 2131231876;
			
			public const int preferisci_6_terno = 2131231877;
			
			public const int preferisci_7 = 2131231878;
			
			public const int preferisci_7_ambo = 2131231879;
			
			public const int preferisci_7_cinquina = 2131231880;
			
			public const int preferisci_7_estratto = 2131231881;
			
			public const int preferisci_7_quaterna = 2131231882;
			
			public const int preferisci_7_terno = 2131231883;
			
			public const int preferisci_8 = 2131231884;
			
			public const int preferisci_8_ambo = 2131231885;
			
			public const int preferisci_8_cinquina = 2131231886;
			
			public const int preferisci_8_estratto = 2131231887;
			
			public const int preferisci_8_quaterna = 2131231888;
			
			public const int preferisci_8_terno = 2131231889;
			
			public const int preferisci_9 = 2131231890;
			
			public const int preferisci_9_ambo = 2131231891;
			
			public const int preferisci_9_cinquina = 2131231892;
			
			public const int preferisci_9_estratto = 2131231893;
			
			public const int preferisci_9_quaterna = 2131231894;
			
			public const int preferisci_9_terno = 2131231895;
			
			/// <summary>
			/// The worded preferisci_ members run from preferisci_ambi_vertibili (2131231896) to
			/// preferisci_zerati (2131231910), after all numbered ones since digits sort before
			/// letters.
			/// </summary>
			public const int preferisci_ambi_vertibili = 2131231896;
			
			public const int preferisci_cadenza = 2131231897;
			
			public const int preferisci_cifra = 2131231898;
			
			public const int preferisci_consecutivi = 2131231899;
			
			public const int preferisci_decina = 2131231900;
			
			public const int preferisci_figura = 2131231901;
			
			public const int preferisci_gemelli = 2131231902;
			
			public const int preferisci_numeretti = 2131231903;
			
			public const int preferisci_pentagonali = 2131231904;
			
			public const int preferisci_quaterne_radicali = 2131231905;
			
			/// <summary>
			/// preferisci_somma (2131231906) with _maggiore, _minore and _uguale (2131231907 to
			/// 2131231909) mirror the escludi_somma names; pairs differ by 809 (escludi_somma =
			/// 2131231097), but only because of the present literals.
			/// </summary>
			public const int preferisci_somma = 2131231906;
			
			public const int preferisci_somma_maggiore = 2131231907;
			
			public const int preferisci_somma_minore = 2131231908;
			
			public const int preferisci_somma_uguale = 2131231909;
			
			public const int preferisci_zerati = 2131231910;
			
			public const int previsioni = 2131231911;
			
			/// <summary>
			/// For progressBar_Nf with N from 10 to 99 the value is 2131231912 + N (progressBar_10f
			/// = 2131231922, progressBar_99f = 2131232011), while N from 100 to 109 gives
			/// 2131231812 + N. The three-digit names come first because "100f" sorts before "10f",
			/// 0 being below f.
			/// </summary>
			public const int progressBar_100f = 2131231912;
			
			public const int progressBar_101f = 2131231913;
			
			public const int progressBar_102f = 2131231914;
			
			public const int progressBar_103f = 2131231915;
			
			public const int progressBar_104f = 2131231916;
			
			public const int progressBar_105f = 2131231917;
			
			public const int progressBar_106f = 2131231918;
			
			public const int progressBar_107f = 2131231919;
			
			public const int progressBar_108f = 2131231920;
			
			public const int progressBar_109f = 2131231921;
			
			/// <summary>
			/// progressBar_10f = 2131231922 begins the two-digit run directly after
			/// progressBar_109f (2131231921).
			/// </summary>
			public const int progressBar_10f = 2131231922;
			
			public const int progressBar_11f = 2131231923;
			
			public const int progressBar_12f = 2131231924;
			
			public const int progressBar_13f = 2131231925;
			
			public const int progressBar_14f = 2131231926;
			
			public const int progressBar_15f = 2131231927;
			
			public const int progressBar_16f = 2131231928;
			
			public const int progressBar_17f = 2131231929;
			
			public const int progressBar_18f = 2131231930;
			
			public const int progressBar_19f = 2131231931;
			
			public const int progressBar_20f = 2131231932;
			
			public const int progressBar_21f = 2131231933;
			
			public const int progressBar_22f = 2131231934;
			
			public const int progressBar_23f = 2131231935;
			
			public const int progressBar_24f = 2131231936;
			
			public const int progressBar_25f = 2131231937;
			
			public const int progressBar_26f = 2131231938;
			
			public const int progressBar_27f = 2131231939;
			
			public const int progressBar_28f = 2131231940;
			
			public const int progressBar_29f = 2131231941;
			
			public const int progressBar_30f = 2131231942;
			
			public const int progressBar_31f = 2131231943;
			
			public const int progressBar_32f = 2131231944;
			
			public const int progressBar_33f = 2131231945;
			
			public const int progressBar_34f = 2131231946;
			
			public const int progressBar_35f = 2131231947;
			
			public const int progressBar_36f = 2131231948;
			
			public const int progressBar_37f = 2131231949;
			
			public const int progressBar_38f = 2131231950;
			
			public const int progressBar_39f = 2131231951;
			
			public const int progressBar_40f = 2131231952;
			
			public const int progressBar_41f = 2131231953;
			
			public const int progressBar_42f = 2131231954;
			
			public const int progressBar_43f = 2131231955;
			
			public const int progressBar_44f = 2131231956;
			
			public const int progressBar_45f = 2131231957;
			
			public const int progressBar_46f = 2131231958;
			
			public const int progressBar_47f = 2131231959;
			
			public const int progressBar_48f = 2131231960;
			
			public const int progressBar_49f = 2131231961;
			
			public const int progressBar_50f = 2131231962;
			
			public const int progressBar_51f = 2131231963;
			
			public const int progressBar_52f = 2131231964;
			
			public const int progressBar_53f = 2131231965;
			
			public const int progressBar_54f = 2131231966;
			
			public const int progressBar_55f = 2131231967;
			
			public const int progressBar_56f = 2131231968;
			
			public const int progressBar_57f = 2131231969;
			
			public const int progressBar_58f = 2131231970;
			
			public const int progressBar_59f = 2131231971;
			
			public const int progressBar_60f = 2131231972;
			
			public const int progressBar_61f = 2131231973;
			
			public const int progressBar_62f = 2131231974;
			
			public const int progressBar_63f = 2131231975;
			
			public const int progressBar_64f = 2131231976;
			
			public const int progressBar_65f = 2131231977;
			
			public const int progressBar_66f = 2131231978;
			
			public const int progressBar_67f = 2131231979;
			
			public const int progressBar_68f = 2131231980;
			
			public const int progressBar_69f = 2131231981;
			
			public const int progressBar_70f = 2131231982;
			
			public const int progressBar_71f = 2131231983;
			
			public const int progressBar_72f = 2131231984;
			
			public const int progressBar_73f = 2131231985;
			
			public const int progressBar_74f = 2131231986;
			
			public const int progressBar_75f = 2131231987;
			
			public const int progressBar_76f = 2131231988;
			
			public const int progressBar_77f = 2131231989;
			
			public const int progressBar_78f = 2131231990;
			
			public const int progressBar_79f = 2131231991;
			
			public const int progressBar_80f = 2131231992;
			
			public const int progressBar_81f = 2131231993;
			
			public const int progressBar_82f = 2131231994;
			
			public const int progressBar_83f = 2131231995;
			
			public const int progressBar_84f = 2131231996;
			
			public const int progressBar_85f = 2131231997;
			
			public const int progressBar_86f = 2131231998;
			
			public const int progressBar_87f = 2131231999;
			
			public const int progressBar_88f = 2131232000;
			
			public const int progressBar_89f = 2131232001;
			
			public const int progressBar_90f = 2131232002;
			
			public const int progressBar_91f = 2131232003;
			
			public const int progressBar_92f = 2131232004;
			
			public const int progressBar_93f = 2131232005;
			
			public const int progressBar_94f = 2131232006;
			
			public const int progressBar_95f = 2131232007;
			
			public const int progressBar_96f = 2131232008;
			
			public const int progressBar_97f = 2131232009;
			
			public const int progressBar_98f = 2131232010;
			
			/// <summary>
			/// Top of the progressBar_Nf family at 2131232011; 2131231912 + 99 confirms the
			/// two-digit rule.
			/// </summary>
			public const int progressBar_99f = 2131232011;
			
			public const int progress_circular = 2131232012;
			
			public const int progress_horizontal = 2131232013;
			
			/// <summary>
			/// progressaar (2131232014) follows progress_circular and progress_horizontal because a
			/// sorts above the underscore.
			/// </summary>
			public const int progressaar = 2131232014;
			
			/// <summary>
			/// Capitalised, so Quaterna holds 2131230729 in the low block, unrelated to quaterna
			/// members such as giocata_quaterna (2131231266).
			/// </summary>
			public const int Quaterna = 2131230729;
			
			/// <summary>
			/// rad1 = 2131232015, then rad10 to rad12 at 2131232016 to 2131232018, then radN =
			/// 2131232017 + N for N from 2 to 9 (rad2 = 2131232019, rad9 = 2131232026).
			/// </summary>
			public const int rad1 = 2131232015;
			
			public const int rad10 = 2131232016;
			
			public const int rad11 = 2131232017;
			
			public const int rad12 = 2131232018;
			
			public const int rad2 = 2131232019;
			
			public const int rad3 = 2131232020;
			
			public const int rad4 = 2131232021;
			
			public const int rad5 = 2131232022;
			
			public const int rad6 = 2131232023;
			
			public const int rad7 = 2131232024;
			
			public const int rad8 = 2131232025;
			
			public const int rad9 = 2131232026;
			
			/// <summary>
			/// radioButton1 to radioButton3 and radioGroup1 (2131232028 to 2131232031) sort below
			/// the radio_ members because capitals precede the underscore. Among the numbered
			/// radio_ members, text order gives radio_10, radio_15, radio_20, radio_2016,
			/// radio_2017, radio_2018, radio_5 (2131232032 to 2131232038), so radio_5 holds the
			/// highest value.
			/// </summary>
			public const int radio = 2131232027;
			
			public const int radioButton1 = 2131232028;
			
			public const int radioButton2 = 2131232029;
			
			public const int radioButton3 = 2131232030;
			
			public const int radioGroup1 = 2131232031;
			
			public const int radio_10 = 2131232032;
			
			public const int radio_15 = 2131232033;
			
			public const int radio_20 = 2131232034;
			
			public const int radio_2016 = 2131232035;
			
			public const int radio_2017 = 2131232036;
			
			public const int radio_2018 = 2131232037;
			
			public const int radio_5 = 2131232038;
			
			/// <summary>
			/// radio_cadenza0 to radio_cadenza9 use single digits, so radio_cadenzaN = 2131232039 +
			/// N; radio_cadenza6 = 2131232045.
			/// </summary>
			public const int radio_cadenza0 = 2131232039;
			
			public const int radio_cadenza1 = 2131232040;
			
			public const int radio_cadenza2 = 2131232041;
			
			public const int radio_cadenza3 = 2131232042;
			
			public const int radio_cadenza4 = 2131232043;
			
			public const int radio_cadenza5 = 2131232044;
			
			public const int radio_cadenza6 = 2131232045;
			
			public const int radio_cadenza7 = 2131232046;
			
			public const int radio_cadenza8 = 2131232047;
			
			public const int radio_cadenza9 = 2131232048;
			
			/// <summary>
			/// radio_cifraN = 2131232048 + N for N from 1 to 8; radio_cifra8 = 2131232056.
			/// </summary>
			public const int radio_cifra1 = 2131232049;
			
			public const int radio_cifra2 = 2131232050;
			
			public const int radio_cifra3 = 2131232051;
			
			public const int radio_cifra4 = 2131232052;
			
			public const int radio_cifra5 = 2131232053;
			
			public const int radio_cifra6 = 2131232054;
			
			public const int radio_cifra7 = 2131232055;
			
			public const int radio_cifra8 = 2131232056;
			
			/// <summary>
			/// radio_decinaN = 2131232057 + N for N from 0 to 8; radio_decina5 = 2131232062.
			/// </summary>
			public const int radio_decina0 = 2131232057;
			
			public const int radio_decina1 = 2131232058;
			
			public const int radio_decina2 = 2131232059;
			
			public const int radio_decina3 = 2131232060;
			
			public const int radio_decina4 = 2131232061;
			
			public const int radio_decina5 = 2131232062;
			
			public const int radio_decina6 = 2131232063;
			
			public const int radio_decina7 = 2131232064;
			
			public const int radio_decina8 = 2131232065;
			
			/// <summary>
			/// radio_figuraN = 2131232065 + N for N from 1 to 9; radio_figura9 = 2131232074, one
			/// below recycler.
			/// </summary>
			public const int radio_figura1 = 2131232066;
			
			public const int radio_figura2 = 2131232067;
			
			public const int radio_figura3 = 2131232068;
			
			public const int radio_figura4 = 2131232069;
			
			public const int radio_figura5 = 2131232070;
			
			public const int radio_figura6 = 2131232071;
			
			public const int radio_figura7 = 2131232072;
			
			public const int radio_figura8 = 2131232073;
			
			public const int radio_figura9 = 2131232074;
			
			public const int recycler = 2131232075;
			
			public const int relativeLayout12 = 2131232076;
			
			public const int right = 2131232077;
			
			public const int right_icon = 2131232078;
			
			public const int right_side = 2131232079;
			
			public const int ritardatari_ass = 2131232080;
			
			/// <summary>
			/// roma1 to roma30 fill 2131232081 to 2131232110 in suffix text order; roma2 =
			/// 2131232092.
			/// </summary>
			public const int roma1 = 2131232081;
			
			public const int roma10 = 2131232082;
			
			public const int roma11 = 2131232083;
			
			public const int roma12 = 2131232084;
			
			public const int roma13 = 2131232085;
			
			public const int roma14 = 2131232086;
			
			public const int roma15 = 2131232087;
			
			public const int roma16 = 2131232088;
			
			public const int roma17 = 2131232089;
			
			public const int roma18 = 2131232090;
			
			public const int roma19 = 2131232091;
			
			public const int roma2 = 2131232092;
			
			public const int roma20 = 2131232093;
			
			public const int roma21 = 2131232094;
			
			public const int roma22 = 2131232095;
			
			public const int roma23 = 2131232096;
			
			public const int roma24 = 2131232097;
			
			public const int roma25 = 2131232098;
			
			public const int roma26 = 2131232099;
			
			public const int roma27 = 2131232100;
			
			public const int roma28 = 2131232101;
			
			public const int roma29 = 2131232102;
			
			public const int roma3 = 2131232103;
			
			public const int roma30 = 2131232104;
			
			public const int roma4 = 2131232105;
			
			public const int roma5 = 2131232106;
			
			public const int roma6 = 2131232107;
			
			public const int roma7 = 2131232108;
			
			public const int roma8 = 2131232109;
			
			public const int roma9 = 2131232110;
			
			/// <summary>
			/// roma grid: roma_r_c = 2131232111 + (r - 1) * 5 + (c - 1). For roma_9_5: 2131232111 +
			/// 40 + 4 = 2131232155, as declared.
			/// </summary>
			public const int roma_1_1 = 2131232111;
			
			public const int roma_1_2 = 2131232112;
			
			public const int roma_1_3 = 2131232113;
			
			public const int roma_1_4 = 2131232114;
			
			public const int roma_1_5 = 2131232115;
			
			public const int roma_2_1 = 2131232116;
			
			public const int roma_2_2 = 2131232117;
			
			public const int roma_2_3 = 2131232118;
			
			public const int roma_2_4 = 2131232119;
			
			public const int roma_2_5 = 2131232120;
			
			public const int roma_3_1 = 2131232121;
			
			public const int roma_3_2 = 2131232122;
			
			public const int roma_3_3 = 2131232123;
			
			public const int roma_3_4 = 2131232124;
			
			public const int roma_3_5 = 2131232125;
			
			public const int roma_4_1 = 2131232126;
			
			public const int roma_4_2 = 2131232127;
			
			public const int roma_4_3 = 2131232128;
			
			public const int roma_4_4 = 2131232129;
			
			public const int roma_4_5 = 2131232130;
			
			public const int roma_5_1 = 2131232131;
			
			public const int roma_5_2 = 2131232132;
			
			public const int roma_5_3 = 2131232133;
			
			public const int roma_5_4 = 2131232134;
			
			public const int roma_5_5 = 2131232135;
			
			public const int roma_6_1 = 2131232136;
			
			public const int roma_6_2 = 2131232137;
			
			public const int roma_6_3 = 2131232138;
			
			public const int roma_6_4 = 2131232139;
			
			public const int roma_6_5 = 2131232140;
			
			public const int roma_7_1 = 2131232141;
			
			public const int roma_7_2 = 2131232142;
			
			public const int roma_7_3 = 2131232143;
			
			public const int roma_7_4 = 2131232144;
			
			public const int roma_7_5 = 2131232145;
			
			public const int roma_8_1 = 2131232146;
			
			public const int roma_8_2 = 2131232147;
			
			public const int roma_8_3 = 2131232148;
			
			public const int roma_8_4 = 2131232149;
			
			public const int roma_8_5 = 2131232150;
			
			public const int roma_9_1 = 2131232151;
			
			public const int roma_9_2 = 2131232152;
			
			public const int roma_9_3 = 2131232153;
			
			public const int roma_9_4 = 2131232154;
			
			public const int roma_9_5 = 2131232155;
			
			/// <summary>
			/// ruota (2131232156) precedes ruota1 (2131232157); ruota10 to ruota12 (2131232158 to
			/// 2131232160) sort before ruota2 (2131232161), and ruotaN = 2131232159 + N for N from
			/// 2 to 9.
			/// </summary>
			public const int ruota = 2131232156;
			
			public const int ruota1 = 2131232157;
			
			public const int ruota10 = 2131232158;
			
			public const int ruota11 = 2131232159;
			
			public const int ruota12 = 2131232160;
			
			public const int ruota2 = 2131232161;
			
			public const int ruota3 = 2131232162;
			
			public const int ruota4 = 2131232163;
			
			public const int ruota5 = 2131232164;
			
			public const int ruota6 = 2131232165;
			
			public const int ruota7 = 2131232166;
			
			public const int ruota8 = 2131232167;
			
			public const int ruota9 = 2131232168;
			
			/// <summary>
			/// The twelve ruota_ members run from ruota_bari = 2131232169 to ruota_venezia =
			/// 2131232180 alphabetically, so ruota_tutte (2131232179) falls between ruota_torino
			/// (2131232178) and ruota_venezia; stepping through them by value meets it in that
			/// position.
			/// </summary>
			public const int ruota_bari = 2131232169;
			
			public const int ruota_cagliari = 2131232170;
			
			public const int ruota_firenze = 2131232171;
			
			public const int ruota_genova = 2131232172;
			
			public const int ruota_milano = 2131232173;
			
			public const int ruota_napoli = 2131232174;
			
			public const int ruota_nazionale = 2131232175;
			
			public const int ruota_palermo = 2131232176;
			
			public const int ruota_roma = 2131232177;
			
			public const int ruota_torino = 2131232178;
			
			public const int ruota_tutte = 2131232179;
			
			public const int ruota_venezia = 2131232180;
			
			/// <summary>
			/// Each sX_Y family has seven members with consecutive values, sX_Y = sX_1 + (Y - 1),
			/// but families are ordered by the text of X: s005, s010, s020, s050, s100, s10, s1,
			/// s200, s20, s2, s3, s50, s5. s005_1 = 2131232181 is the lowest.
			/// </summary>
			public const int s005_1 = 2131232181;
			
			public const int s005_2 = 2131232182;
			
			public const int s005_3 = 2131232183;
			
			public const int s005_4 = 2131232184;
			
			public const int s005_5 = 2131232185;
			
			public const int s005_6 = 2131232186;
			
			public const int s005_7 = 2131232187;
			
			public const int s010_1 = 2131232188;
			
			public const int s010_2 = 2131232189;
			
			public const int s010_3 = 2131232190;
			
			public const int s010_4 = 2131232191;
			
			public const int s010_5 = 2131232192;
			
			public const int s010_6 = 2131232193;
			
			public const int s010_7 = 2131232194;
			
			public const int s020_1 = 2131232195;
			
			public const int s020_2 = 2131232196;
			
			public const int s020_3 = 2131232197;
			
			public const int s020_4 = 2131232198;
			
			public const int s020_5 = 2131232199;
			
			public const int s020_6 = 2131232200;
			
			public const int s020_7 = 2131232201;
			
			public const int s050_1 = 2131232202;
			
			public const int s050_2 = 2131232203;
			
			public const int s050_3 = 2131232204;
			
			public const int s050_4 = 2131232205;
			
			public const int s050_5 = 2131232206;
			
			public const int s050_6 = 2131232207;
			
			public const int s050_7 = 2131232208;
			
			public const int s100_1 = 2131232209;
			
			public const int s100_2 = 2131232210;
			
			public const int s100_3 = 2131232211;
			
			public const int s100_4 = 2131232212;
			
			public const int s100_5 = 2131232213;
			
			public const int s100_6 = 2131232214;
			
			public const int s100_7 = 2131232215;
			
			/// <summary>
			/// s10_1 = 2131232216 is below s1_1 (2131232223) because after "s1" the 0 (48) sorts
			/// before the underscore (95); s100_1 (2131232209) is lower still.
			/// </summary>
			public const int s10_1 = 2131232216;
			
			public const int s10_2 = 2131232217;
			
			public const int s10_3 = 2131232218;
			
			public const int s10_4 = 2131232219;
			
			public const int s10_5 = 2131232220;
			
			public const int s10_6 = 2131232221;
			
			public const int s10_7 = 2131232222;
			
			/// <summary>
			/// s1_1 = 2131232223 to s1_7 = 2131232229; s200_1 follows at 2131232230 since the 2 of
			/// s200 sorts above the 1 of s1_.
			/// </summary>
			public const int s1_1 = 2131232223;
			
			public const int s1_2 = 2131232224;
			
			public const int s1_3 = 2131232225;
			
			public const int s1_4 = 2131232226;
			
			public const int s1_5 = 2131232227;
			
			public const int s1_6 = 2131232228;
			
			public const int s1_7 = 2131232229;
			
			public const int s200_1 = 2131232230;
			
			public const int s200_2 = 2131232231;
			
			public const int s200_3 = 2131232232;
			
			public const int s200_4 = 2131232233;
			
			public const int s200_5 = 2131232234;
			
			public const int s200_6 = 2131232235;
			
			public const int s200_7 = 2131232236;
			
			public const int s20_1 = 2131232237;
			
			public const int s20_2 = 2131232238;
			
			public const int s20_3 = 2131232239;
			
			public const int s20_4 = 2131232240;
			
			public const int s20_5 = 2131232241;
			
			public const int s20_6 = 2131232242;
			
			public const int s20_7 = 2131232243;
			
			public const int s2_1 = 2131232244;
			
			public const int s2_2 = 2131232245;
			
			public const int s2_3 = 2131232246;
			
			public const int s2_4 = 2131232247;
			
			public const int s2_5 = 2131232248;
			
			public const int s2_6 = 2131232249;
			
			public const int s2_7 = 2131232250;
			
			public const int s3_1 = 2131232251;
			
			public const int s3_2 = 2131232252;
			
			public const int s3_3 = 2131232253;
			
			public const int s3_4 = 2131232254;
			
			public const int s3_5 = 2131232255;
			
			public const int s3_6 = 2131232256;
			
			public const int s3_7 = 2131232257;
			
			public const int s50_1 = 2131232258;
			
			public const int s50_2 = 2131232259;
			
			public const int s50_3 = 2131232260;
			
			public const int s50_4 = 2131232261;
			
			public const int s50_5 = 2131232262;
			
			public const int s50_6 = 2131232263;
			
			public const int s50_7 = 2131232264;
			
			public const int s5_1 = 2131232265;
			
			public const int s5_2 = 2131232266;
			
			public const int s5_3 = 2131232267;
			
			public const int s5_4 = 2131232268;
			
			public const int s5_5 = 2131232269;
			
			public const int s5_6 = 2131232270;
			
			public const int s5_7 = 2131232271;
			
			public const int salva = 2131232272;
			
			public const int salva_numeri = 2131232273;
			
			public const int save_image_matrix = 2131232274;
			
			public const int save_non_transition_alpha = 2131232275;
			
			public const int save_scale_type = 2131232276;
			
			public const int screen = 2131232277;
			
			public const int scroll = 2131232278;
			
			public const int scrollIndicatorDown = 2131232279;
			
			public const int scrollIndicatorUp = 2131232280;
			
			public const int scrollView = 2131232281;
			
			public const int scrollView1 = 2131232282;
			
			public const int scrollable = 2131232283;
			
			public const int search_badge = 2131232284;
			
			public const int search_bar = 2131232285;
			
			public const int search_button = 2131232286;
			
			public const int search_close_btn = 2131232287;
			
			public const int search_edit_frame = 2131232288;
			
			public const int search_go_btn = 2131232289;
			
			public const int search_mag_icon = 2131232290;
			
			public const int search_plate = 2131232291;
			
			public const int search_src_text = 2131232292;
			
			public const int search_voice_btn = 2131232293;
			
			/// <summary>
			/// seekBar_costo (2131232294) precedes seekBar_costo_singola (2131232295) as a prefix
			/// of it. The textView_costo counterparts are 2131232699 and 2131232700, 405 higher, a
			/// different gap from other seekBar and textView pairs.
			/// </summary>
			public const int seekBar_costo = 2131232294;
			
			public const int seekBar_costo_singola = 2131232295;
			
			public const int seekBar_giocata = 2131232296;
			
			public const int seekBar_inserisci_giocata = 2131232297;
			
			public const int seekBar_inserisci_preferiti = 2131232298;
			
			/// <summary>
			/// seekBar_numero1 to seekBar_numero30 fill 2131232299 to 2131232328 in suffix text
			/// order, so seekBar_numero2 = 2131232310, eleven above seekBar_numero1.
			/// </summary>
			public const int seekBar_numero1 = 2131232299;
			
			public const int seekBar_numero10 = 2131232300;
			
			public const int seekBar_numero11 = 2131232301;
			
			public const int seekBar_numero12 = 2131232302;
			
			public const int seekBar_numero13 = 2131232303;
			
			public const int seekBar_numero14 = 2131232304;
			
			public const int seekBar_numero15 = 2131232305;
			
			public const int seekBar_numero16 = 2131232306;
			
			public const int seekBar_numero17 = 2131232307;
			
			public const int seekBar_numero18 = 2131232308;
			
			public const int seekBar_numero19 = 2131232309;
			
			public const int seekBar_numero2 = 2131232310;
			
			public const int seekBar_numero20 = 2131232311;
			
			public const int seekBar_numero21 = 2131232312;
			
			public const int seekBar_numero22 = 2131232313;
			
			public const int seekBar_numero23 = 2131232314;
			
			public const int seekBar_numero24 = 2131232315;
			
			public const int seekBar_numero25 = 2131232316;
			
			public const int seekBar_numero26 = 2131232317;
			
			public const int seekBar_numero27 = 2131232318;
			
			public const int seekBar_numero28 = 2131232319;
			
			public const int seekBar_numero29 = 2131232320;
			
			public const int seekBar_numero3 = 2131232321;
			
			public const int seekBar_numero30 = 2131232322;
			
			public const int seekBar_numero4 = 2131232323;
			
			public const int seekBar_numero5 = 2131232324;
			
			public const int seekBar_numero6 = 2131232325;
			
			public const int seekBar_numero7 = 2131232326;
			
			public const int seekBar_numero8 = 2131232327;
			
			public const int seekBar_numero9 = 2131232328;
			
			/// <summary>
			/// seekBar_rischio, _25_1, _25_2 and _50 are 2131232329 to 2131232332; the matching
			/// textView_rischio members are 2131232988 to 2131232991, 659 higher.
			/// </summary>
			public const int seekBar_rischio = 2131232329;
			
			public const int seekBar_rischio_25_1 = 2131232330;
			
			public const int seekBar_rischio_25_2 = 2131232331;
			
			public const int seekBar_rischio_50 = 2131232332;
			
			public const int seekBar_schedine = 2131232333;
			
			public const int seekBar_valore_sistema = 2131232334;
			
			public const int select_dialog_listview = 2131232335;
			
			public const int selezione_numeri = 2131232336;
			
			public const int shareMenu = 2131232337;
			
			/// <summary>
			/// SHIFT is capitalised, so it holds 2131230730 in the low block although written among
			/// the s names such as shareMenu (2131232337) and shortcut (2131232338).
			/// </summary>
			public const int SHIFT = 2131230730;
			
			public const int shortcut = 2131232338;
			
			public const int showCustom = 2131232339;
			
			public const int showHome = 2131232340;
			
			public const int showTitle = 2131232341;
			
			/// <summary>
			/// simbolottoN and simbolottoNi alternate: simbolottoN = 2131232340 + 2N and
			/// simbolottoNi = 2131232341 + 2N for N from 1 to 5, so simbolotto5i = 2131232351;
			/// simbolotto_data follows at 2131232352.
			/// </summary>
			public const int simbolotto1 = 2131232342;
			
			public const int simbolotto1i = 2131232343;
			
			public const int simbolotto2 = 2131232344;
			
			public const int simbolotto2i = 2131232345;
			
			public const int simbolotto3 = 2131232346;
			
			public const int simbolotto3i = 2131232347;
			
			public const int simbolotto4 = 2131232348;
			
			public const int simbolotto4i = 2131232349;
			
			public const int simbolotto5 = 2131232350;
			
			public const int simbolotto5i = 2131232351;
			
			public const int simbolotto_data = 2131232352;
			
			public const int sistemi_lite = 2131232353;
			
			public const int smallLabel = 2131232354;
			
			public const int snackbar_action = 2131232355;
			
			public const int snackbar_text = 2131232356;
			
			public const int snap = 2131232357;
			
			public const int spacer = 2131232358;
			
			public const int spesa = 2131232359;
			
			public const int spia_100 = 2131232360;
			
			public const int spia_200 = 2131232361;
			
			/// <summary>
			/// spinner_5 (2131232362) is the lowest spinner_ member because a digit sorts before
			/// every lowercase letter.
			/// </summary>
			public const int spinner_5 = 2131232362;
			
			public const int spinner_analisi = 2131232363;
			
			public const int spinner_analisi_ruota = 2131232364;
			
			public const int spinner_anno = 2131232365;
			
			public const int spinner_fisso1 = 2131232366;
			
			public const int spinner_fisso2 = 2131232367;
			
			public const int spinner_fisso3 = 2131232368;
			
			public const int spinner_frequenze = 2131232369;
			
			public const int spinner_frequenze_ruota = 2131232370;
			
			public const int spinner_frequenze_vis = 2131232371;
			
			public const int spinner_giocata = 2131232372;
			
			public const int spinner_giorno = 2131232373;
			
			public const int spinner_mese = 2131232374;
			
			public const int spinner_posizione = 2131232375;
			
			public const int spinner_posizione_ruota = 2131232376;
			
			public const int spinner_ritardatari = 2131232377;
			
			public const int spinner_ritardatari_ruota = 2131232378;
			
			public const int spinner_ritardatari_vis = 2131232379;
			
			public const int spinner_ruota100 = 2131232380;
			
			public const int spinner_ruota200 = 2131232381;
			
			public const int spinner_tabella = 2131232382;
			
			public const int spinner_ultima = 2131232383;
			
			public const int split_action_bar = 2131232384;
			
			public const int src_atop = 2131232385;
			
			public const int src_in = 2131232386;
			
			public const int src_over = 2131232387;
			
			public const int sta_pro = 2131232388;
			
			public const int standard = 2131232389;
			
			public const int start = 2131232390;
			
			public const int status_bar_latest_event_content = 2131232391;
			
			public const int submenuarrow = 2131232392;
			
			public const int submit_area = 2131232393;
			
			/// <summary>
			/// SYM is capitalised and holds 2131230731 in the low block.
			/// </summary>
			public const int SYM = 2131230731;
			
			public const int tabMode = 2131232394;
			
			public const int tabs = 2131232395;
			
			public const int tag_transition_group = 2131232396;
			
			/// <summary>
			/// Highest capitalised value at 2131230732; action0 at 2131230733 is the next value in
			/// the table.
			/// </summary>
			public const int Terno = 2131230732;
			
			/// <summary>
			/// test_N and test_Ns pair up for N = 2, 3, 4, but test_5 and test_5s are split by
			/// test_51 and test_51s (2131232404, 2131232405), so test_5s is 2131232406, three above
			/// test_5 rather than one.
			/// </summary>
			public const int test_2 = 2131232397;
			
			public const int test_2s = 2131232398;
			
			public const int test_3 = 2131232399;
			
			public const int test_3s = 2131232400;
			
			public const int test_4 = 2131232401;
			
			public const int test_4s = 2131232402;
			
			public const int test_5 = 2131232403;
			
			public const int test_51 = 2131232404;
			
			public const int test_51s = 2131232405;
			
			public const int test_5s = 2131232406;
			
			public const int test_6 = 2131232407;
			
			public const int test_6s = 2131232408;
			
			/// <summary>
			/// testo (2131232409) precedes text (2131232410) because o (111) sorts below x (120).
			/// </summary>
			public const int testo = 2131232409;
			
			public const int text = 2131232410;
			
			public const int text1 = 2131232411;
			
			public const int text2 = 2131232412;
			
			public const int textSpacerNoButtons = 2131232413;
			
			public const int textSpacerNoTitle = 2131232414;
			
			public const int textVi = 2131232415;
			
			public const int textView = 2131232416;
			
			/// <summary>
			/// textView1 (2131232417) is followed by the textView10_ members before any other
			/// textView name, as a prefix of them.
			/// </summary>
			public const int textView1 = 2131232417;
			
			/// <summary>
			/// textView10_1 to textView10_20 fill 2131232418 to 2131232437 in suffix text order
			/// (textView10_2 = 2131232429, textView10_20 = 2131232430), then textView10_oro and
			/// textView10_oro_doppio at 2131232438 and 2131232439, since digits sort before
			/// letters.
			/// </summary>
			public const int textView10_1 = 2131232418;
			
			public const int textView10_10 = 2131232419;
			
			public const int textView10_11 = 2131232420;
			
			public const int textView10_12 = 2131232421;
			
			public const int textView10_13 = 2131232422;
			
			public const int textView10_14 = 2131232423;
			
			public const int textView10_15 = 2131232424;
			
			public const int textView10_16 = 2131232425;
			
			public const int textView10_17 = 2131232426;
			
			public const int textView10_18 = 2131232427;
			
			public const int textView10_19 = 2131232428;
			
			public const int textView10_2 = 2131232429;
			
			public const int textView10_20 = 2131232430;
			
			public const int textView10_3 = 2131232431;
			
			public const int textView10_4 = 2131232432;
			
			public const int textView10_5 = 2131232433;
			
			public const int textView10_6 = 2131232434;
			
			public const int textView10_7 = 2131232435;
			
			public const int textView10_8 = 2131232436;
			
			public const int textView10_9 = 2131232437;
			
			public const int textView10_oro = 2131232438;
			
			public const int textView10_oro_doppio = 2131232439;
			
			/// <summary>
			/// textView10e (2131232440) comes after every textView10_ member because e (101) sorts
			/// above the underscore (95); textView1e (2131232446) comes after textView16
			/// (2131232445) because e sorts above every digit.
			/// </summary>
			public const int textView10e = 2131232440;
			
			public const int textView11e = 2131232441;
			
			public const int textView12e = 2131232442;
			
			public const int textView14 = 2131232443;
			
			public const int textView15 = 2131232444;
			
			public const int textView16 = 2131232445;
			
			public const int textView1e = 2131232446;
			
			public const int textView2 = 2131232447;
			
			public const int textView2e = 2131232448;
			
			public const int textView3 = 2131232449;
			
			public const int textView3e = 2131232450;
			
			public const int textView4e = 2131232451;
			
			public const int textView5e = 2131232452;
			
			public const int textView6e = 2131232453;
			
			public const int textView7e = 2131232454;
			
			public const int textView8e = 2131232455;
			
			public const int textView9e = 2131232456;
			
			/// <summary>
			/// Written among the short textView names but valued 2131233039, above every textView_
			/// member (the last is textView_vincita_tutte, 2131233038) because lowercase v sorts
			/// above the underscore, and directly below text_data_sistema (2131233040) because
			/// capital V sorts below the underscore.
			/// </summary>
			public const int textViewvario = 2131233039;
			
			/// <summary>
			/// textView_1 (2131232457) opens the textView_ block. The numbered members that follow
			/// come as triples for some numbers (textView_101, textView_101f, textView_101fr =
			/// 2131232460 to 2131232462) and as pairs for others (textView_105f, textView_105fr =
			/// 2131232472, 2131232473), so stepping by a fixed amount lands on mismatched members.
			/// </summary>
			public const int textView_1 = 2131232457;
			
			public const int textView_100f = 2131232458;
			
			public const int textView_100fr = 2131232459;
			
			public const int textView_101 = 2131232460;
			
			public const int textView_101f = 2131232461;
			
			public const int textView_101fr = 2131232462;
			
			public const int textView_102 = 2131232463;
			
			public const int textView_102f = 2131232464;
			
			public const int textView_102fr = 2131232465;
			
			public const int textView_103 = 2131232466;
			
			public const int textView_103f = 2131232467;
			
			public const int textView_103fr = 2131232468;
			
			public const int textView_104 = 2131232469;
			
			public const int textView_104f = 2131232470;
			
			public const int textView_104fr = 2131232471;
			
			public const int textView_105f = 2131232472;
			
			public const int textView_105fr = 2131232473;
			
			public const int textView_106f = 2131232474;
			
			public const int textView_106fr = 2131232475;
			
			public const int textView_107f = 2131232476;
			
			public const int textView_107fr = 2131232477;
			
			public const int textView_108f = 2131232478;
			
			public const int textView_108fr = 2131232479;
			
			public const int textView_109f = 2131232480;
			
			public const int textView_109fr = 2131232481;
			
			/// <summary>
			/// textView_Nf has no fixed offset from progressBar_Nf: progressBar_10f = 2131231922
			/// with textView_10f = 2131232482, a gap of 560, while progressBar_11f = 2131231923
			/// with textView_11f = 2131232485, a gap of 562.
			/// </summary>
			public const int textView_10f = 2131232482;
			
			public const int textView_10fr = 2131232483;
			
			public const int textView_11 = 2131232484;
			
			public const int textView_11f = 2131232485;
			
			public const int textView_11fr = 2131232486;
			
			public const int textView_12 = 2131232487;
			
			public const int textView_12f = 2131232488;
			
			public const int textView_12fr = 2131232489;
			
			public const int textView_13 = 2131232490;
			
			public const int textView_13f = 2131232491;
			
			public const int textView_13fr = 2131232492;
			
			public const int textView_14 = 2131232493;
			
			public const int textView_14f = 2131232494;
			
			public const int textView_14fr = 2131232495;
			
			public const int textView_15f = 2131232496;
			
			public const int textView_15fr = 2131232497;
			
			public const int textView_16f = 2131232498;
			
			public const int textView_16fr = 2131232499;
			
			public const int textView_17f = 2131232500;
			
			public const int textView_17fr = 2131232501;
			
			public const int textView_18f = 2131232502;
			
			public const int textView_18fr = 2131232503;
			
			public const int textView_19f = 2131232504;
			
			public const int textView_19fr = 2131232505;
			
			public const int textView_20f = 2131232506;
			
			public const int textView_20fr = 2131232507;
			
			public const int textView_21 = 2131232508;
			
			public const int textView_21f = 2131232509;
			
			public const int textView_21fr = 2131232510;
			
			public const int textView_22 = 2131232511;
			
			public const int textView_22f = 2131232512;
			
			public const int textView_22fr = 2131232513;
			
			public const int textView_23 = 2131232514;
			
			public const int textView_23f = 2131232515;
			
			public const int textView_23fr = 2131232516;
			
			public const int textView_24 = 2131232517;
			
			public const int textView_24f = 2131232518;
			
			public const int textView_24fr = 2131232519;
			
			public const int textView_25f = 2131232520;
			
			public const int textView_25fr = 2131232521;
			
			public const int textView_26f = 2131232522;
			
			public const int textView_26fr = 2131232523;
			
			public const int textView_27f = 2131232524;
			
			public const int textView_27fr = 2131232525;
			
			public const int textView_28f = 2131232526;
			
			public const int textView_28fr = 2131232527;
			
			public const int textView_29f = 2131232528;
			
			public const int textView_29fr = 2131232529;
			
			public const int textView_30f = 2131232530;
			
			public const int textView_30fr = 2131232531;
			
			public const int textView_31 = 2131232532;
			
			public const int textView_31f = 2131232533;
			
			public const int textView_31fr = 2131232534;
			
			public const int textView_32 = 2131232535;
			
			public const int textView_32f = 2131232536;
			
			public const int textView_32fr = 2131232537;
			
			public const int textView_33 = 2131232538;
			
			public const int textView_33f = 2131232539;
			
			public const int textView_33fr = 2131232540;
			
			public const int textView_34 = 2131232541;
			
			public const int textView_34f = 2131232542;
			
			public const int textView_34fr = 2131232543;
			
			public const int textView_35f = 2131232544;
			
			public const int textView_35fr = 2131232545;
			
			public const int textView_36f = 2131232546;
			
			public const int textView_36fr = 2131232547;
			
			public const int textView_37f = 2131232548;
			
			public const int textView_37fr = 2131232549;
			
			public const int textView_38f = 2131232550;
			
			public const int textView_38fr = 2131232551;
			
			public const int textView_39f = 2131232552;
			
			public const int textView_39fr = 2131232553;
			
			public const int textView_40f = 2131232554;
			
			public const int textView_40fr = 2131232555;
			
			public const int textView_41 = 2131232556;
			
			public const int textView_41f = 2131232557;
			
			public const int textView_41fr = 2131232558;
			
			public const int textView_42 = 2131232559;
			
			public const int textView_42f = 2131232560;
			
			public const int textView_42fr = 2131232561;
			
			public const int textView_43 = 2131232562;
			
			public const int textView_43f = 2131232563;
			
			public const int textView_43fr = 2131232564;
			
			public const int textView_44 = 2131232565;
			
			public const int textView_44f = 2131232566;
			
			public const int textView_44fr = 2131232567;
			
			public const int textView_45f = 2131232568;
			
			public const int textView_45fr = 2131232569;
			
			public const int textView_46f = 2131232570;
			
			public const int textView_46fr = 2131232571;
			
			public const int textView_47f = 2131232572;
			
			public const int textView_47fr = 2131232573;
			
			public const int textView_48f = 2131232574;
			
			public const int textView_48fr = 2131232575;
			
			public const int textView_49f = 2131232576;
			
			public const int textView_49fr = 2131232577;
			
			public const int textView_50f = 2131232578;
			
			public const int textView_50fr = 2131232579;
			
			public const int textView_51 = 2131232580;
			
			public const int textView_51f = 2131232581;
			
			public const int textView_51fr = 2131232582;
			
			public const int textView_52 = 2131232583;
			
			public const int textView_52f = 2131232584;
			
			public const int textView_52fr = 2131232585;
			
			public const int textView_53 = 2131232586;
			
			public const int textView_53f = 2131232587;
			
			public const int textView_53fr = 2131232588;
			
			public const int textView_54 = 2131232589;
			
			public const int textView_54f = 2131232590;
			
			public const int textView_54fr = 2131232591;
			
			public const int textView_55f = 2131232592;
			
			public const int textView_55fr = 2131232593;
			
			public const int textView_56f = 2131232594;
			
			public const int textView_56fr = 2131232595;
			
			public const int textView_57f = 2131232596;
			
			public const int textView_57fr = 2131232597;
			
			public const int textView_58f = 2131232598;
			
			public const int textView_58fr = 2131232599;
			
			public const int textView_59f = 2131232600;
			
			public const int textView_59fr = 2131232601;
			
			public const int textView_60f = 2131232602;
			
			public const int textView_60fr = 2131232603;
			
			public const int textView_61 = 2131232604;
			
			public const int textView_61f = 2131232605;
			
			public const int textView_61fr = 2131232606;
			
			public const int textView_62 = 2131232607;
			
			public const int textView_62f = 2131232608;
			
			public const int textView_62fr = 2131232609;
			
			public const int textView_63 = 2131232610;
			
			public const int textView_63f = 2131232611;
			
			public const int textView_63fr = 2131232612;
			
			public const int textView_64 = 2131232613;
			
			public const int textView_64f = 2131232614;
			
			public const int textView_64fr = 2131232615;
			
			public const int textView_65f = 2131232616;
			
			public const int textView_65fr = 2131232617;
			
			public const int textView_66f = 2131232618;
			
			public const int textView_66fr = 2131232619;
			
			public const int textView_67f = 2131232620;
			
			public const int textView_67fr = 2131232621;
			
			public const int textView_68f = 2131232622;
			
			public const int textView_68fr = 2131232623;
			
			public const int textView_69f = 2131232624;
			
			public const int textView_69fr = 2131232625;
			
			public const int textView_70f = 2131232626;
			
			public const int textView_70fr = 2131232627;
			
			public const int textView_71 = 2131232628;
			
			public const int textView_71f = 2131232629;
			
			public const int textView_71fr = 2131232630;
			
			public const int textView_72 = 2131232631;
			
			public const int textView_72f = 2131232632;
			
			public const int textView_72fr = 2131232633;
			
			public const int textView_73 = 2131232634;
			
			public const int textView_73f = 2131232635;
			
			public const int textView_73fr = 2131232636;
			
			public const int textView_74 = 2131232637;
			
			public const int textView_74f = 2131232638;
			
			public const int textView_74fr = 2131232639;
			
			public const int textView_75f = 2131232640;
			
			public const int textView_75fr = 2131232641;
			
			public const int textView_76f = 2131232642;
			
			public const int textView_76fr = 2131232643;
			
			public const int textView_77f = 2131232644;
			
			public const int textView_77fr = 2131232645;
			
			public const int textView_78f = 2131232646;
			
			public const int textView_78fr = 2131232647;
			
			public const int textView_79f = 2131232648;
			
			public const int textView_79fr = 2131232649;
			
			public const int textView_80f = 2131232650;
			
			public const int textView_80fr = 2131232651;
			
			public const int textView_81 = 2131232652;
			
			public const int textView_81f = 2131232653;
			
			public const int textView_81fr = 2131232654;
			
			public const int textView_82 = 2131232655;
			
			public const int textView_82f = 2131232656;
			
			public const int textView_82fr = 2131232657;
			
			public const int textView_83 = 2131232658;
			
			public const int textView_83f = 2131232659;
			
			public const int textView_83fr = 2131232660;
			
			public const int textView_84 = 2131232661;
			
			public const int textView_84f = 2131232662;
			
			public const int textView_84fr = 2131232663;
			
			public const int textView_85f = 2131232664;
			
			public const int textView_85fr = 2131232665;
			
			public const int textView_86f = 2131232666;
			
			public const int textView_86fr = 2131232667;
			
			public const int textView_87f = 2131232668;
			
			public const int textView_87fr = 2131232669;
			
			public const int textView_88f = 2131232670;
			
			public const int textView_88fr = 2131232671;
			
			public const int textView_89f = 2131232672;
			
			public const int textView_89fr = 2131232673;
			
			public const int textView_90f = 2131232674;
			
			public const int textView_90fr = 2131232675;
			
			public const int textView_91 = 2131232676;
			
			public const int textView_91f = 2131232677;
			
			public const int textView_91fr = 2131232678;
			
			public const int textView_92 = 2131232679;
			
			public const int textView_92f = 2131232680;
			
			public const int textView_92fr = 2131232681;
			
			public const int textView_93 = 2131232682;
			
			public const int textView_93f = 2131232683;
			
			public const int textView_93fr = 2131232684;
			
			public const int textView_94 = 2131232685;
			
			public const int textView_94f = 2131232686;
			
			public const int textView_94fr = 2131232687;
			
			public const int textView_95f = 2131232688;
			
			public const int textView_95fr = 2131232689;
			
			public const int textView_96f = 2131232690;
			
			public const int textView_96fr = 2131232691;
			
			public const int textView_97f = 2131232692;
			
			public const int textView_97fr = 2131232693;
			
			public const int textView_98f = 2131232694;
			
			public const int textView_98fr = 2131232695;
			
			public const int textView_99f = 2131232696;
			
			public const int textView_99fr = 2131232697;
			
			public const int textView_bold = 2131232698;
			
			/// <summary>
			/// textView_costo (2131232699) and textView_costo_singola (2131232700) sit after
			/// textView_bold because c sorts above b.
			/// </summary>
			public const int textView_costo = 2131232699;
			
			public const int textView_costo_singola = 2131232700;
			
			/// <summary>
			/// Spelled with archivio, unlike the archvio members that follow; it takes 2131232701
			/// because i (105) sorts below v (118). Both spellings must be used exactly as
			/// declared.
			/// </summary>
			public const int textView_custom_archivio_lotto_data = 2131232701;
			
			/// <summary>
			/// The fifty-five archvio members form eleven groups of five with consecutive values
			/// from 2131232702 to 2131232756, prefixes in alphabetical order from bari to venezia.
			/// For the k-th prefix counted from 0 and suffix n, value = 2131232702 + 5k + (n - 1);
			/// napoli is k = 5, so napoli3 = 2131232702 + 25 + 2 = 2131232729, as declared.
			/// </summary>
			public const int textView_custom_archvio_lotto_bari1 = 2131232702;
			
			public const int textView_custom_archvio_lotto_bari2 = 2131232703;
			
			public const int textView_custom_archvio_lotto_bari3 = 2131232704;
			
			public const int textView_custom_archvio_lotto_bari4 = 2131232705;
			
			public const int textView_custom_archvio_lotto_bari5 = 2131232706;
			
			public const int textView_custom_archvio_lotto_cagliari1 = 2131232707;
			
			public const int textView_custom_archvio_lotto_cagliari2 = 2131232708;
			
			public const int textView_custom_archvio_lotto_cagliari3 = 2131232709;
			
			public const int textView_custom_archvio_lotto_cagliari4 = 2131232710;
			
			public const int textView_custom_archvio_lotto_cagliari5 = 2131232711;
			
			public const int textView_custom_archvio_lotto_firenze1 = 2131232712;
			
			public const int textView_custom_archvio_lotto_firenze2 = 2131232713;
			
			public const int textView_custom_archvio_lotto_firenze3 = 2131232714;
			
			public const int textView_custom_archvio_lotto_firenze4 = 2131232715;
			
			public const int textView_custom_archvio_lotto_firenze5 = 2131232716;
			
			public const int textView_custom_archvio_lotto_genova1 = 2131232717;
			
			public const int textView_custom_archvio_lotto_genova2 = 2131232718;
			
			public const int textView_custom_archvio_lotto_genova3 = 2131232719;
			
			public const int textView_custom_archvio_lotto_genova4 = 2131232720;
			
			public const int textView_custom_archvio_lotto_genova5 = 2131232721;
			
			public const int textView_custom_archvio_lotto_milano1 = 2131232722;
			
			public const int textView_custom_archvio_lotto_milano2 = 2131232723;
			
			public const int textView_custom_archvio_lotto_milano3 = 2131232724;
			
			public const int textView_custom_archvio_lotto_milano4 = 2131232725;
			
			public const int textView_custom_archvio_lotto_milano5 = 2131232726;
			
			public const int textView_custom_archvio_lotto_napoli1 = 2131232727;
			
			public const int textView_custom_archvio_lotto_napoli2 = 2131232728;
			
			public const int textView_custom_archvio_lotto_napoli3 = 2131232729;
			
			public const int textView_custom_archvio_lotto_napoli4 = 2131232730;
			
			public const int textView_custom_archvio_lotto_napoli5 = 2131232731;
			
			public const int textView_custom_archvio_lotto_nazionale1 = 2131232732;
			
			public const int textView_custom_archvio_lotto_nazionale2 = 2131232733;
			
			public const int textView_custom_archvio_lotto_nazionale3 = 2131232734;
			
			public const int textView_custom_archvio_lotto_nazionale4 = 2131232735;
			
			public const int textView_custom_archvio_lotto_nazionale5 = 2131232736;
			
			public const int textView_custom_archvio_lotto_palermo1 = 2131232737;
			
			public const int textView_custom_archvio_lotto_palermo2 = 2131232738;
			
			public const int textView_custom_archvio_lotto_palermo3 = 2131232739;
			
			public const int textView_custom_archvio_lotto_palermo4 = 2131232740;
			
			public const int textView_custom_archvio_lotto_palermo5 = 2131232741;
			
			public const int textView_custom_archvio_lotto_roma1 = 2131232742;
			
			public const int textView_custom_archvio_lotto_roma2 = 2131232743;
			
			public const int textView_custom_archvio_lotto_roma3 = 2131232744;
			
			public const int textView_custom_archvio_lotto_roma4 = 2131232745;
			
			public const int textView_custom_archvio_lotto_roma5 = 2131232746;
			
			public const int textView_custom_archvio_lotto_torino1 = 2131232747;
			
			public const int textView_custom_archvio_lotto_torino2 = 2131232748;
			
			public const int textView_custom_archvio_lotto_torino3 = 2131232749;
			
			public const int textView_custom_archvio_lotto_torino4 = 2131232750;
			
			public const int textView_custom_archvio_lotto_torino5 = 2131232751;
			
			public const int textView_custom_archvio_lotto_venezia1 = 2131232752;
			
			public const int textView_custom_archvio_lotto_venezia2 = 2131232753;
			
			public const int textView_custom_archvio_lotto_venezia3 = 2131232754;
			
			public const int textView_custom_archvio_lotto_venezia4 = 2131232755;
			
			public const int textView_custom_archvio_lotto_venezia5 = 2131232756;
			
			public const int textView_custom_listview_testo = 2131232757;
			
			public const int textView_custom_lotto_estrazione = 2131232758;
			
			public const int textView_di = 2131232759;
			
			public const int textView_elaborato = 2131232760;
			
			public const int textView_elaborato1 = 2131232761;
			
			/// <summary>
			/// textView_gen1 to textView_gen5 are 2131232762 to 2131232766, so textView_genN =
			/// 2131232761 + N.
			/// </summary>
			public const int textView_gen1 = 2131232762;
			
			public const int textView_gen2 = 2131232763;
			
			public const int textView_gen3 = 2131232764;
			
			public const int textView_gen4 = 2131232765;
			
			public const int textView_gen5 = 2131232766;
			
			/// <summary>
			/// textView_giocata, textView_inserisci_giocata and textView_inserisci_preferiti
			/// (2131232767 to 2131232769) are each 471 above the seekBar member of the same ending,
			/// a different gap from the costo and rischio pairs.
			/// </summary>
			public const int textView_giocata = 2131232767;
			
			public const int textView_inserisci_giocata = 2131232768;
			
			public const int textView_inserisci_preferiti = 2131232769;
			
			/// <summary>
			/// textView_l1 = 2131232770, textView_l10 = 2131232771, then textView_lN = 2131232770 +
			/// N for N from 2 to 9; textView_l9 = 2131232779.
			/// </summary>
			public const int textView_l1 = 2131232770;
			
			public const int textView_l10 = 2131232771;
			
			public const int textView_l2 = 2131232772;
			
			public const int textView_l3 = 2131232773;
			
			public const int textView_l4 = 2131232774;
			
			public const int textView_l5 = 2131232775;
			
			public const int textView_l6 = 2131232776;
			
			public const int textView_l7 = 2131232777;
			
			public const int textView_l8 = 2131232778;
			
			public const int textView_l9 = 2131232779;
			
			public const int textView_main_concorso1 = 2131232780;
			
			public const int textView_main_concorso1_10 = 2131232781;
			
			public const int textView_main_data = 2131232782;
			
			public const int textView_main_data_10 = 2131232783;
			
			/// <summary>
			/// textView_main_estr members use two-digit names RC, but R = 1 is split by the
			/// three-digit 101 to 105 and 111 to 115 members. From estr21 onward,
			/// textView_main_estrRC = 2131232799 + (R - 2) * 5 + (C - 1); estr95 gives 2131232799 +
			/// 35 + 4 = 2131232838, as declared.
			/// </summary>
			public const int textView_main_estr101 = 2131232784;
			
			public const int textView_main_estr102 = 2131232785;
			
			public const int textView_main_estr103 = 2131232786;
			
			public const int textView_main_estr104 = 2131232787;
			
			public const int textView_main_estr105 = 2131232788;
			
			/// <summary>
			/// textView_main_estr11 (2131232789) sits between estr105 and estr111 because "11" is a
			/// prefix of "111"; estr12 to estr15 follow at 2131232795 to 2131232798.
			/// </summary>
			public const int textView_main_estr11 = 2131232789;
			
			public const int textView_main_estr111 = 2131232790;
			
			public const int textView_main_estr112 = 2131232791;
			
			public const int textView_main_estr113 = 2131232792;
			
			public const int textView_main_estr114 = 2131232793;
			
			public const int textView_main_estr115 = 2131232794;
			
			public const int textView_main_estr12 = 2131232795;
			
			public const int textView_main_estr13 = 2131232796;
			
			public const int textView_main_estr14 = 2131232797;
			
			public const int textView_main_estr15 = 2131232798;
			
			public const int textView_main_estr21 = 2131232799;
			
			public const int textView_main_estr22 = 2131232800;
			
			public const int textView_main_estr23 = 2131232801;
			
			public const int textView_main_estr24 = 2131232802;
			
			public const int textView_main_estr25 = 2131232803;
			
			public const int textView_main_estr31 = 2131232804;
			
			public const int textView_main_estr32 = 2131232805;
			
			public const int textView_main_estr33 = 2131232806;
			
			public const int textView_main_estr34 = 2131232807;
			
			public const int textView_main_estr35 = 2131232808;
			
			public const int textView_main_estr41 = 2131232809;
			
			public const int textView_main_estr42 = 2131232810;
			
			public const int textView_main_estr43 = 2131232811;
			
			public const int textView_main_estr44 = 2131232812;
			
			public const int textView_main_estr45 = 2131232813;
			
			public const int textView_main_estr51 = 2131232814;
			
			public const int textView_main_estr52 = 2131232815;
			
			public const int textView_main_estr53 = 2131232816;
			
			public const int textView_main_estr54 = 2131232817;
			
			public const int textView_main_estr55 = 2131232818;
			
			public const int textView_main_estr61 = 2131232819;
			
			public const int textView_main_estr62 = 2131232820;
			
			public const int textView_main_estr63 = 2131232821;
			
			public const int textView_main_estr64 = 2131232822;
			
			public const int textView_main_estr65 = 2131232823;
			
			public const int textView_main_estr71 = 2131232824;
			
			public const int textView_main_estr72 = 2131232825;
			
			public const int textView_main_estr73 = 2131232826;
			
			public const int textView_main_estr74 = 2131232827;
			
			public const int textView_main_estr75 = 2131232828;
			
			public const int textView_main_estr81 = 2131232829;
			
			public const int textView_main_estr82 = 2131232830;
			
			public const int textView_main_estr83 = 2131232831;
			
			public const int textView_main_estr84 = 2131232832;
			
			public const int textView_main_estr85 = 2131232833;
			
			public const int textView_main_estr91 = 2131232834;
			
			public const int textView_main_estr92 = 2131232835;
			
			public const int textView_main_estr93 = 2131232836;
			
			public const int textView_main_estr94 = 2131232837;
			
			public const int textView_main_estr95 = 2131232838;
			
			/// <summary>
			/// textView_main_nome1 = 2131232839, nome10 = 2131232840, nome11 = 2131232841, then
			/// nomeN = 2131232840 + N for N from 2 to 9; nome9 = 2131232849.
			/// </summary>
			public const int textView_main_nome1 = 2131232839;
			
			public const int textView_main_nome10 = 2131232840;
			
			public const int textView_main_nome11 = 2131232841;
			
			public const int textView_main_nome2 = 2131232842;
			
			public const int textView_main_nome3 = 2131232843;
			
			public const int textView_main_nome4 = 2131232844;
			
			public const int textView_main_nome5 = 2131232845;
			
			public const int textView_main_nome6 = 2131232846;
			
			public const int textView_main_nome7 = 2131232847;
			
			public const int textView_main_nome8 = 2131232848;
			
			public const int textView_main_nome9 = 2131232849;
			
			/// <summary>
			/// The name is spelled textView_mome_file and must be used exactly so.
			/// textView_mome_file1 = 2131232850, file10 = 2131232851, and fileN = 2131232850 + N
			/// for N from 2 to 9.
			/// </summary>
			public const int textView_mome_file1 = 2131232850;
			
			public const int textView_mome_file10 = 2131232851;
			
			public const int textView_mome_file2 = 2131232852;
			
			public const int textView_mome_file3 = 2131232853;
			
			public const int textView_mome_file4 = 2131232854;
			
			public const int textView_mome_file5 = 2131232855;
			
			public const int textView_mome_file6 = 2131232856;
			
			public const int textView_mome_file7 = 2131232857;
			
			public const int textView_mome_file8 = 2131232858;
			
			public const int textView_mome_file9 = 2131232859;
			
			/// <summary>
			/// textView_n1 to textView_n90 fill 2131232860 to 2131232949 in suffix text order. The
			/// gap to numN is not fixed because numN is interleaved with the numR_C members: num1 =
			/// 2131231610 against textView_n1 = 2131232860 (1250 apart), num9 = 2131231753 against
			/// textView_n9 = 2131232948 (1195 apart).
			/// </summary>
			public const int textView_n1 = 2131232860;
			
			public const int textView_n10 = 2131232861;
			
			public const int textView_n11 = 2131232862;
			
			public const int textView_n12 = 2131232863;
			
			public const int textView_n13 = 2131232864;
			
			public const int textView_n14 = 2131232865;
			
			public const int textView_n15 = 2131232866;
			
			public const int textView_n16 = 2131232867;
			
			public const int textView_n17 = 2131232868;
			
			public const int textView_n18 = 2131232869;
			
			public const int textView_n19 = 2131232870;
			
			public const int textView_n2 = 2131232871;
			
			public const int textView_n20 = 2131232872;
			
			public const int textView_n21 = 2131232873;
			
			public const int textView_n22 = 2131232874;
			
			public const int textView_n23 = 2131232875;
			
			public const int textView_n24 = 2131232876;
			
			public const int textView_n25 = 2131232877;
			
			public const int textView_n26 = 2131232878;
			
			public const int textView_n27 = 2131232879;
			
			public const int textView_n28 = 2131232880;
			
			public const int textView_n29 = 2131232881;
			
			public const int textView_n3 = 2131232882;
			
			public const int textView_n30 = 2131232883;
			
			public const int textView_n31 = 2131232884;
			
			public const int textView_n32 = 2131232885;
			
			public const int textView_n33 = 2131232886;
			
			public const int textView_n34 = 2131232887;
			
			public const int textView_n35 = 2131232888;
			
			public const int textView_n36 = 2131232889;
			
			public const int textView_n37 = 2131232890;
			
			public const int textView_n38 = 2131232891;
			
			public const int textView_n39 = 2131232892;
			
			public const int textView_n4 = 2131232893;
			
			public const int textView_n40 = 2131232894;
			
			public const int textView_n41 = 2131232895;
			
			public const int textView_n42 = 2131232896;
			
			public const int textView_n43 = 2131232897;
			
			public const int textView_n44 = 2131232898;
			
			public const int textView_n45 = 2131232899;
			
			public const int textView_n46 = 2131232900;
			
			public const int textView_n47 = 2131232901;
			
			public const int textView_n48 = 2131232902;
			
			public const int textView_n49 = 2131232903;
			
			public const int textView_n5 = 2131232904;
			
			public const int textView_n50 = 2131232905;
			
			public const int textView_n51 = 2131232906;
			
			public const int textView_n52 = 2131232907;
			
			public const int textView_n53 = 2131232908;
			
			public const int textView_n54 = 2131232909;
			
			public const int textView_n55 = 2131232910;
			
			public const int textView_n56 = 2131232911;
			
			public const int textView_n57 = 2131232912;
			
			public const int textView_n58 = 2131232913;
			
			public const int textView_n59 = 2131232914;
			
			public const int textView_n6 = 2131232915;
			
			public const int textView_n60 = 2131232916;
			
			public const int textView_n61 = 2131232917;
			
			public const int textView_n62 = 2131232918;
			
			public const int textView_n63 = 2131232919;
			
			public const int textView_n64 = 2131232920;
			
			public const int textView_n65 = 2131232921;
			
			public const int textView_n66 = 2131232922;
			
			public const int textView_n67 = 2131232923;
			
			public const int textView_n68 = 2131232924;
			
			public const int textView_n69 = 2131232925;
			
			public const int textView_n7 = 2131232926;
			
			public const int textView_n70 = 2131232927;
			
			public const int textView_n71 = 2131232928;
			
			public const int textView_n72 = 2131232929;
			
			public const int textView_n73 = 2131232930;
			
			public const int textView_n74 = 2131232931;
			
			public const int textView_n75 = 2131232932;
			
			public const int textView_n76 = 2131232933;
			
			public const int textView_n77 = 2131232934;
			
			public const int textView_n78 = 2131232935;
			
			public const int textView_n79 = 2131232936;
			
			public const int textView_n8 = 2131232937;
			
			public const int textView_n80 = 2131232938;
			
			public const int textView_n81 = 2131232939;
			
			public const int textView_n82 = 2131232940;
			
			public const int textView_n83 = 2131232941;
			
			public const int textView_n84 = 2131232942;
			
			public const int textView_n85 = 2131232943;
			
			public const int textView_n86 = 2131232944;
			
			public const int textView_n87 = 2131232945;
			
			public const int textView_n88 = 2131232946;
			
			public const int textView_n89 = 2131232947;
			
			public const int textView_n9 = 2131232948;
			
			public const int textView_n90 = 2131232949;
			
			public const int textView_nome = 2131232950;
			
			public const int textView_num = 2131232951;
			
			/// <summary>
			/// textView_numero1 to textView_numero30 share the suffix set and text order of
			/// seekBar_numero, so each pair is 653 apart: seekBar_numero1 = 2131232299 with
			/// textView_numero1 = 2131232952, seekBar_numero9 = 2131232328 with textView_numero9 =
			/// 2131232981.
			/// </summary>
			public const int textView_numero1 = 2131232952;
			
			public const int textView_numero10 = 2131232953;
			
			public const int textView_numero11 = 2131232954;
			
			public const int textView_numero12 = 2131232955;
			
			public const int textView_numero13 = 2131232956;
			
			public const int textView_numero14 = 2131232957;
			
			public const int textView_numero15 = 2131232958;
			
			public const int textView_numero16 = 2131232959;
			
			public const int textView_numero17 = 2131232960;
			
			public const int textView_numero18 = 2131232961;
			
			public const int textView_numero19 = 2131232962;
			
			public const int textView_numero2 = 2131232963;
			
			public const int textView_numero20 = 2131232964;
			
			public const int textView_numero21 = 2131232965;
			
			public const int textView_numero22 = 2131232966;
			
			public const int textView_numero23 = 2131232967;
			
			public const int textView_numero24 = 2131232968;
			
			public const int textView_numero25 = 2131232969;
			
			public const int textView_numero26 = 2131232970;
			
			public const int textView_numero27 = 2131232971;
			
			public const int textView_numero28 = 2131232972;
			
			public const int textView_numero29 = 2131232973;
			
			public const int textView_numero3 = 2131232974;
			
			public const int textView_numero30 = 2131232975;
			
			public const int textView_numero4 = 2131232976;
			
			public const int textView_numero5 = 2131232977;
			
			public const int textView_numero6 = 2131232978;
			
			public const int textView_numero7 = 2131232979;
			
			public const int textView_numero8 = 2131232980;
			
			public const int textView_numero9 = 2131232981;
			
			/// <summary>
			/// textView_pos1 to textView_pos6 are 2131232982 to 2131232987, so textView_posN =
			/// 2131232981 + N.
			/// </summary>
			public const int textView_pos1 = 2131232982;
			
			public const int textView_pos2 = 2131232983;
			
			public const int textView_pos3 = 2131232984;
			
			public const int textView_pos4 = 2131232985;
			
			public const int textView_pos5 = 2131232986;
			
			public const int textView_pos6 = 2131232987;
			
			public const int textView_rischio = 2131232988;
			
			public const int textView_rischio_25_1 = 2131232989;
			
			public const int textView_rischio_25_2 = 2131232990;
			
			public const int textView_rischio_50 = 2131232991;
			
			/// <summary>
			/// textView_schedine (2131232992) precedes textView_schedine1 (2131232993) and
			/// textView_schedine10 (2131232994); from 2 to 9, textView_schedineN = 2131232993 + N.
			/// </summary>
			public const int textView_schedine = 2131232992;
			
			public const int textView_schedine1 = 2131232993;
			
			public const int textView_schedine10 = 2131232994;
			
			public const int textView_schedine2 = 2131232995;
			
			public const int textView_schedine3 = 2131232996;
			
			public const int textView_schedine4 = 2131232997;
			
			public const int textView_schedine5 = 2131232998;
			
			public const int textView_schedine6 = 2131232999;
			
			public const int textView_schedine7 = 2131233000;
			
			public const int textView_schedine8 = 2131233001;
			
			public const int textView_schedine9 = 2131233002;
			
			public const int textView_social_fb = 2131233003;
			
			public const int textView_social_fb_gruppo = 2131233004;
			
			public const int textView_social_sito = 2131233005;
			
			public const int textView_social_telegram = 2131233006;
			
			public const int textView_spesa = 2131233007;
			
			public const int textView_tipo = 2131233008;
			
			/// <summary>
			/// textView_tipo_sistema1 = 2131233009, textView_tipo_sistema10 = 2131233010, then
			/// textView_tipo_sistemaN = 2131233009 + N for N from 2 to 9.
			/// </summary>
			public const int textView_tipo_sistema1 = 2131233009;
			
			public const int textView_tipo_sistema10 = 2131233010;
			
			public const int textView_tipo_sistema2 = 2131233011;
			
			public const int textView_tipo_sistema3 = 2131233012;
			
			public const int textView_tipo_sistema4 = 2131233013;
			
			public const int textView_tipo_sistema5 = 2131233014;
			
			public const int textView_tipo_sistema6 = 2131233015;
			
			public const int textView_tipo_sistema7 = 2131233016;
			
			public const int textView_tipo_sistema8 = 2131233017;
			
			public const int textView_tipo_sistema9 = 2131233018;
			
			public const int textView_tipo_visualizzazione = 2131233019;
			
			public const int textView_titolo = 2131233020;
			
			/// <summary>
			/// textView_totale, textView_totale_euro and textView_totale_spesa are 2131233021 to
			/// 2131233023, the bare name first as a prefix of the other two.
			/// </summary>
			public const int textView_totale = 2131233021;
			
			public const int textView_totale_euro = 2131233022;
			
			public const int textView_totale_spesa = 2131233023;
			
			public const int textView_ultima_uscita = 2131233024;
			
			public const int textView_valore_sistema = 2131233025;
			
			public const int textView_versione = 2131233026;
			
			/// <summary>
			/// textView_vinc1 to textView_vinc10 keep the order of imageButton_vincita1 to
			/// imageButton_vincita10, so each pair is 1718 apart: imageButton_vincita1 = 2131231309
			/// with textView_vinc1 = 2131233027, imageButton_vincita9 = 2131231318 with
			/// textView_vinc9 = 2131233036.
			/// </summary>
			public const int textView_vinc1 = 2131233027;
			
			public const int textView_vinc10 = 2131233028;
			
			public const int textView_vinc2 = 2131233029;
			
			public const int textView_vinc3 = 2131233030;
			
			public const int textView_vinc4 = 2131233031;
			
			public const int textView_vinc5 = 2131233032;
			
			public const int textView_vinc6 = 2131233033;
			
			public const int textView_vinc7 = 2131233034;
			
			public const int textView_vinc8 = 2131233035;
			
			public const int textView_vinc9 = 2131233036;
			
			/// <summary>
			/// textView_vincita (2131233037) and textView_vincita_tutte (2131233038) are the
			/// highest textView_ values; vincita (2131233243) and vincita_tutte (2131233245) are
			/// separate members further up.
			/// </summary>
			public const int textView_vincita = 2131233037;
			
			public const int textView_vincita_tutte = 2131233038;
			
			/// <summary>
			/// text_data_sistema (2131233040) comes after every textView name, including
			/// textViewvario, because the underscore (95) sorts above the capital V (86).
			/// </summary>
			public const int text_data_sistema = 2131233040;
			
			public const int text_efficacia10 = 2131233041;
			
			public const int text_input_password_toggle = 2131233042;
			
			public const int text_nome_file = 2131233043;
			
			public const int text_tipo_sistema = 2131233044;
			
			public const int textinput_counter = 2131233045;
			
			public const int textinput_error = 2131233046;
			
			public const int time = 2131233047;
			
			public const int tipo = 2131233048;
			
			public const int tipo_elaborazione = 2131233049;
			
			/// <summary>
			/// tipo_sistema_N uses the same twenty-two suffixes in the same text order as
			/// button_sistemaN, so each pair is 2170 apart: button_sistema1 = 2131230880 with
			/// tipo_sistema_1 = 2131233050, button_sistema9 = 2131230901 with tipo_sistema_9 =
			/// 2131233071.
			/// </summary>
			public const int tipo_sistema_1 = 2131233050;
			
			public const int tipo_sistema_10 = 2131233051;
			
			public const int tipo_sistema_11 = 2131233052;
			
			public const int tipo_sistema_12 = 2131233053;
			
			public const int tipo_sistema_13 = 2131233054;
			
			public const int tipo_sistema_14 = 2131233055;
			
			public const int tipo_sistema_15 = 2131233056;
			
			public const int tipo_sistema_16 = 2131233057;
			
			public const int tipo_sistema_18 = 2131233058;
			
			public const int tipo_sistema_19 = 2131233059;
			
			public const int tipo_sistema_2 = 2131233060;
			
			public const int tipo_sistema_20 = 2131233061;
			
			public const int tipo_sistema_21 = 2131233062;
			
			public const int tipo_sistema_22 = 2131233063;
			
			public const int tipo_sistema_23 = 2131233064;
			
			public const int tipo_sistema_3 = 2131233065;
			
			public const int tipo_sistema_4 = 2131233066;
			
			public const int tipo_sistema_5 = 2131233067;
			
			public const int tipo_sistema_6 = 2131233068;
			
			public const int tipo_sistema_7 = 2131233069;
			
			public const int tipo_sistema_8 = 2131233070;
			
			public const int tipo_sistema_9 = 2131233071;
			
			public const int title = 2131233072;
			
			public const int titleDividerNoCustom = 2131233073;
			
			public const int title_template = 2131233074;
			
			public const int titolo = 2131233075;
			
			/// <summary>
			/// toolBar (2131233076) and toolbar (2131233077) differ only by case; C# treats them as
			/// two members, and toolBar sorts first because the capital B (66) is below the
			/// lowercase b (98).
			/// </summary>
			public const int toolBar = 2131233076;
			
			public const int toolbar = 2131233077;
			
			public const int top = 2131233078;
			
			public const int topPanel = 2131233079;
			
			/// <summary>
			/// torino1 to torino30 fill 2131233080 to 2131233109 in suffix text order; torino2 =
			/// 2131233091.
			/// </summary>
			public const int torino1 = 2131233080;
			
			public const int torino10 = 2131233081;
			
			public const int torino11 = 2131233082;
			
			public const int torino12 = 2131233083;
			
			public const int torino13 = 2131233084;
			
			public const int torino14 = 2131233085;
			
			public const int torino15 = 2131233086;
			
			public const int torino16 = 2131233087;
			
			public const int torino17 = 2131233088;
			
			public const int torino18 = 2131233089;
			
			public const int torino19 = 2131233090;
			
			public const int torino2 = 2131233091;
			
			public const int torino20 = 2131233092;
			
			public const int torino21 = 2131233093;
			
			public const int torino22 = 2131233094;
			
			public const int torino23 = 2131233095;
			
			public const int torino24 = 2131233096;
			
			public const int torino25 = 2131233097;
			
			public const int torino26 = 2131233098;
			
			public const int torino27 = 2131233099;
			
			public const int torino28 = 2131233100;
			
			public const int torino29 = 2131233101;
			
			public const int torino3 = 2131233102;
			
			public const int torino30 = 2131233103;
			
			public const int torino4 = 2131233104;
			
			public const int torino5 = 2131233105;
			
			public const int torino6 = 2131233106;
			
			public const int torino7 = 2131233107;
			
			public const int torino8 = 2131233108;
			
			public const int torino9 = 2131233109;
			
			/// <summary>
			/// torino grid: torino_r_c = 2131233110 + (r - 1) * 5 + (c - 1). For torino_7_4:
			/// 2131233110 + 30 + 3 = 2131233143, as declared.
			/// </summary>
			public const int torino_1_1 = 2131233110;
			
			public const int torino_1_2 = 2131233111;
			
			public const int torino_1_3 = 2131233112;
			
			public const int torino_1_4 = 2131233113;
			
			public const int torino_1_5 = 2131233114;
			
			public const int torino_2_1 = 2131233115;
			
			public const int torino_2_2 = 2131233116;
			
			public const int torino_2_3 = 2131233117;
			
			public const int torino_2_4 = 2131233118;
			
			public const int torino_2_5 = 2131233119;
			
			public const int torino_3_1 = 2131233120;
			
			public const int torino_3_2 = 2131233121;
			
			public const int torino_3_3 = 2131233122;
			
			public const int torino_3_4 = 2131233123;
			
			public const int torino_3_5 = 2131233124;
			
			public const int torino_4_1 = 2131233125;
			
			public const int torino_4_2 = 2131233126;
			
			public const int torino_4_3 = 2131233127;
			
			public const int torino_4_4 = 2131233128;
			
			public const int torino_4_5 = 2131233129;
			
			public const int torino_5_1 = 2131233130;
			
			public const int torino_5_2 = 2131233131;
			
			public const int torino_5_3 = 2131233132;
			
			public const int torino_5_4 = 2131233133;
			
			public const int torino_5_5 = 2131233134;
			
			public const int torino_6_1 = 2131233135;
			
			public const int torino_6_2 = 2131233136;
			
			public const int torino_6_3 = 2131233137;
			
			public const int torino_6_4 = 2131233138;
			
			public const int torino_6_5 = 2131233139;
			
			public const int torino_7_1 = 2131233140;
			
			public const int torino_7_2 = 2131233141;
			
			public const int torino_7_3 = 2131233142;
			
			public const int torino_7_4 = 2131233143;
			
			public const int torino_7_5 = 2131233144;
			
			public const int torino_8_1 = 2131233145;
			
			public const int torino_8_2 = 2131233146;
			
			public const int torino_8_3 = 2131233147;
			
			public const int torino_8_4 = 2131233148;
			
			public const int torino_8_5 = 2131233149;
			
			public const int torino_9_1 = 2131233150;
			
			public const int torino_9_2 = 2131233151;
			
			public const int torino_9_3 = 2131233152;
			
			public const int torino_9_4 = 2131233153;
			
			public const int torino_9_5 = 2131233154;
			
			public const int touch_outside = 2131233155;
			
			public const int transition_current_scene = 2131233156;
			
			public const int transition_layout_save = 2131233157;
			
			public const int transition_position = 2131233158;
			
			public const int transition_scene_layoutid_cache = 2131233159;
			
			public const int transition_transform = 2131233160;
			
			public const int txt1 = 2131233161;
			
			public const int uniform = 2131233162;
			
			public const int up = 2131233163;
			
			public const int useLogo = 2131233164;
			
			public const int vai_versione_descr = 2131233165;
			
			/// <summary>
			/// venezia1 to venezia30 fill 2131233166 to 2131233195 in suffix text order; venezia9 =
			/// 2131233195 is the family's top value.
			/// </summary>
			public const int venezia1 = 2131233166;
			
			public const int venezia10 = 2131233167;
			
			public const int venezia11 = 2131233168;
			
			public const int venezia12 = 2131233169;
			
			public const int venezia13 = 2131233170;
			
			public const int venezia14 = 2131233171;
			
			public const int venezia15 = 2131233172;
			
			public const int venezia16 = 2131233173;
			
			public const int venezia17 = 2131233174;
			
			public const int venezia18 = 2131233175;
			
			public const int venezia19 = 2131233176;
			
			public const int venezia2 = 2131233177;
			
			public const int venezia20 = 2131233178;
			
			public const int venezia21 = 2131233179;
			
			public const int venezia22 = 2131233180;
			
			public const int venezia23 = 2131233181;
			
			public const int venezia24 = 2131233182;
			
			public const int venezia25 = 2131233183;
			
			public const int venezia26 = 2131233184;
			
			public const int venezia27 = 2131233185;
			
			public const int venezia28 = 2131233186;
			
			public const int venezia29 = 2131233187;
			
			public const int venezia3 = 2131233188;
			
			public const int venezia30 = 2131233189;
			
			public const int venezia4 = 2131233190;
			
			public const int venezia5 = 2131233191;
			
			public const int venezia6 = 2131233192;
			
			public const int venezia7 = 2131233193;
			
			public const int venezia8 = 2131233194;
			
			public const int venezia9 = 2131233195;
			
			/// <summary>
			/// venezia grid: venezia_r_c = 2131233196 + (r - 1) * 5 + (c - 1). For venezia_9_5:
			/// 2131233196 + 40 + 4 = 2131233240, as declared.
			/// </summary>
			public const int venezia_1_1 = 2131233196;
			
			public const int venezia_1_2 = 2131233197;
			
			public const int venezia_1_3 = 2131233198;
			
			public const int venezia_1_4 = 2131233199;
			
			public const int venezia_1_5 = 2131233200;
			
			public const int venezia_2_1 = 2131233201;
			
			public const int venezia_2_2 = 2131233202;
			
			public const int venezia_2_3 = 2131233203;
			
			public const int venezia_2_4 = 2131233204;
			
			public const int venezia_2_5 = 2131233205;
			
			public const int venezia_3_1 = 2131233206;
			
			public const int venezia_3_2 = 2131233207;
			
			public const int venezia_3_3 = 2131233208;
			
			public const int venezia_3_4 = 2131233209;
			
			public const int venezia_3_5 = 2131233210;
			
			public const int venezia_4_1 = 2131233211;
			
			public const int venezia_4_2 = 2131233212;
			
			public const int venezia_4_3 = 2131233213;
			
			public const int venezia_4_4 = 2131233214;
			
			public const int venezia_4_5 = 2131233215;
			
			public const int venezia_5_1 = 2131233216;
			
			public const int venezia_5_2 = 2131233217;
			
			public const int venezia_5_3 = 2131233218;
			
			public const int venezia_5_4 = 2131233219;
			
			public const int venezia_5_5 = 2131233220;
			
			public const int venezia_6_1 = 2131233221;
			
			public const int venezia_6_2 = 2131233222;
			
			public const int venezia_6_3 = 2131233223;
			
			public const int venezia_6_4 = 2131233224;
			
			public const int venezia_6_5 = 2131233225;
			
			public const int venezia_7_1 = 2131233226;
			
			public const int venezia_7_2 = 2131233227;
			
			public const int venezia_7_3 = 2131233228;
			
			public const int venezia_7_4 = 2131233229;
			
			public const int venezia_7_5 = 2131233230;
			
			public const int venezia_8_1 = 2131233231;
			
			public const int venezia_8_2 = 2131233232;
			
			public const int venezia_8_3 = 2131233233;
			
			public const int venezia_8_4 = 2131233234;
			
			public const int venezia_8_5 = 2131233235;
			
			public const int venezia_9_1 = 2131233236;
			
			public const int venezia_9_2 = 2131233237;
			
			public const int venezia_9_3 = 2131233238;
			
			public const int venezia_9_4 = 2131233239;
			
			public const int venezia_9_5 = 2131233240;
			
			public const int view_offset_helper = 2131233241;
			
			public const int viewpager = 2131233242;
			
			/// <summary>
			/// vincita (2131233243), vincita_schedina (2131233244) and vincita_tutte (2131233245)
			/// follow the bare name first, then by the word after the underscore.
			/// </summary>
			public const int vincita = 2131233243;
			
			public const int vincita_schedina = 2131233244;
			
			public const int vincita_tutte = 2131233245;
			
			public const int visible = 2131233246;
			
			public const int wide = 2131233247;
			
			public const int withText = 2131233248;
			
			/// <summary>
			/// Highest value in the table. The 2530 constants span 2131230720 through 2131233249, a
			/// range exactly 2530 wide. Because the members are compile-time constants they can
			/// serve as case labels in a switch, which compiles only while the labels used in one
			/// switch hold distinct values.
			/// </summary>
			public const int wrap_content = 2131233249;
		}
	}
}
#pragma warning restore 1591
