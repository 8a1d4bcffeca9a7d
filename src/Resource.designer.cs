// The generated part of sistemi_free.Resource; the rest (most Id values) is Resource.cs. One constant per
// file under Resources/ and per id that the code uses and Resource.cs lacks (numbered after 2131233249).
#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesigner("sistemi_free.Resource", IsApplication=true)]

namespace sistemi_free {
	public partial class Resource {
		
		public partial class Animation {
			
			public const int ruota_caricamento = 2130771968;
			
		}
		
		public partial class Drawable {
			
			public const int EstrazioneBackground = 2131165184;
			
			public const int cardview_text_color = 2131165185;
			
			public const int cellbg = 2131165186;
			
			public const int cellbg_cli = 2131165187;
			
			public const int circle = 2131165188;
			
			public const int circlelittleclick = 2131165189;
			
			public const int costellazioni = 2131165190;
			
			public const int costellazioni_sel = 2131165191;
			
			public const int ic_menu = 2131165192;
			
			public const int my_color_click_selector = 2131165193;
			
			public const int round_shape_black = 2131165194;
			
			public const int s1 = 2131165195;
			
			public const int s10 = 2131165196;
			
			public const int s11 = 2131165197;
			
			public const int s12 = 2131165198;
			
			public const int s13 = 2131165199;
			
			public const int s14 = 2131165200;
			
			public const int s15 = 2131165201;
			
			public const int s16 = 2131165202;
			
			public const int s17 = 2131165203;
			
			public const int s18 = 2131165204;
			
			public const int s19 = 2131165205;
			
			public const int s2 = 2131165206;
			
			public const int s20 = 2131165207;
			
			public const int s21 = 2131165208;
			
			public const int s22 = 2131165209;
			
			public const int s23 = 2131165210;
			
			public const int s24 = 2131165211;
			
			public const int s25 = 2131165212;
			
			public const int s26 = 2131165213;
			
			public const int s27 = 2131165214;
			
			public const int s28 = 2131165215;
			
			public const int s29 = 2131165216;
			
			public const int s3 = 2131165217;
			
			public const int s30 = 2131165218;
			
			public const int s31 = 2131165219;
			
			public const int s32 = 2131165220;
			
			public const int s33 = 2131165221;
			
			public const int s34 = 2131165222;
			
			public const int s35 = 2131165223;
			
			public const int s36 = 2131165224;
			
			public const int s37 = 2131165225;
			
			public const int s38 = 2131165226;
			
			public const int s39 = 2131165227;
			
			public const int s4 = 2131165228;
			
			public const int s40 = 2131165229;
			
			public const int s41 = 2131165230;
			
			public const int s42 = 2131165231;
			
			public const int s43 = 2131165232;
			
			public const int s44 = 2131165233;
			
			public const int s45 = 2131165234;
			
			public const int s5 = 2131165235;
			
			public const int s6 = 2131165236;
			
			public const int s7 = 2131165237;
			
			public const int s8 = 2131165238;
			
			public const int s9 = 2131165239;
			
		}
		
		public partial class Id {
			
			public const int Button_Preferiti = 2131233250;
			
			public const int Button_elabora = 2131233251;
			
			public const int Button_esclusi = 2131233252;
			
			public const int Carica = 2131233253;
			
			public const int Casualita = 2131233254;
			
			public const int EditNome = 2131233255;
			
			public const int Edit_somma_pre = 2131233256;
			
			public const int Edit_somma_scarto_pre = 2131233257;
			
			public const int Exit = 2131233258;
			
			public const int IB_sal_av = 2131233259;
			
			public const int IB_sal_avvia1 = 2131233260;
			
			public const int IB_sal_avvia10 = 2131233261;
			
			public const int IB_sal_avvia2 = 2131233262;
			
			public const int IB_sal_avvia3 = 2131233263;
			
			public const int IB_sal_avvia4 = 2131233264;
			
			public const int IB_sal_avvia5 = 2131233265;
			
			public const int IB_sal_avvia6 = 2131233266;
			
			public const int IB_sal_avvia7 = 2131233267;
			
			public const int IB_sal_avvia8 = 2131233268;
			
			public const int IB_sal_avvia9 = 2131233269;
			
			public const int IB_sal_elimina1 = 2131233270;
			
			public const int IB_sal_elimina10 = 2131233271;
			
			public const int IB_sal_elimina2 = 2131233272;
			
			public const int IB_sal_elimina3 = 2131233273;
			
			public const int IB_sal_elimina4 = 2131233274;
			
			public const int IB_sal_elimina5 = 2131233275;
			
			public const int IB_sal_elimina6 = 2131233276;
			
			public const int IB_sal_elimina7 = 2131233277;
			
			public const int IB_sal_elimina8 = 2131233278;
			
			public const int IB_sal_elimina9 = 2131233279;
			
			public const int IB_sal_in = 2131233280;
			
			public const int IB_sal_vincita1 = 2131233281;
			
			public const int IB_sal_vincita10 = 2131233282;
			
			public const int IB_sal_vincita2 = 2131233283;
			
			public const int IB_sal_vincita3 = 2131233284;
			
			public const int IB_sal_vincita4 = 2131233285;
			
			public const int IB_sal_vincita5 = 2131233286;
			
			public const int IB_sal_vincita6 = 2131233287;
			
			public const int IB_sal_vincita7 = 2131233288;
			
			public const int IB_sal_vincita8 = 2131233289;
			
			public const int IB_sal_vincita9 = 2131233290;
			
			public const int Numero_1 = 2131233291;
			
			public const int Numero_10 = 2131233292;
			
			public const int Numero_11 = 2131233293;
			
			public const int Numero_12 = 2131233294;
			
			public const int Numero_13 = 2131233295;
			
			public const int Numero_14 = 2131233296;
			
			public const int Numero_15 = 2131233297;
			
			public const int Numero_16 = 2131233298;
			
			public const int Numero_17 = 2131233299;
			
			public const int Numero_18 = 2131233300;
			
			public const int Numero_19 = 2131233301;
			
			public const int Numero_2 = 2131233302;
			
			public const int Numero_20 = 2131233303;
			
			public const int Numero_21 = 2131233304;
			
			public const int Numero_22 = 2131233305;
			
			public const int Numero_23 = 2131233306;
			
			public const int Numero_24 = 2131233307;
			
			public const int Numero_25 = 2131233308;
			
			public const int Numero_26 = 2131233309;
			
			public const int Numero_27 = 2131233310;
			
			public const int Numero_28 = 2131233311;
			
			public const int Numero_29 = 2131233312;
			
			public const int Numero_3 = 2131233313;
			
			public const int Numero_30 = 2131233314;
			
			public const int Numero_31 = 2131233315;
			
			public const int Numero_32 = 2131233316;
			
			public const int Numero_33 = 2131233317;
			
			public const int Numero_34 = 2131233318;
			
			public const int Numero_35 = 2131233319;
			
			public const int Numero_36 = 2131233320;
			
			public const int Numero_37 = 2131233321;
			
			public const int Numero_38 = 2131233322;
			
			public const int Numero_39 = 2131233323;
			
			public const int Numero_4 = 2131233324;
			
			public const int Numero_40 = 2131233325;
			
			public const int Numero_41 = 2131233326;
			
			public const int Numero_42 = 2131233327;
			
			public const int Numero_43 = 2131233328;
			
			public const int Numero_44 = 2131233329;
			
			public const int Numero_45 = 2131233330;
			
			public const int Numero_46 = 2131233331;
			
			public const int Numero_47 = 2131233332;
			
			public const int Numero_48 = 2131233333;
			
			public const int Numero_49 = 2131233334;
			
			public const int Numero_5 = 2131233335;
			
			public const int Numero_50 = 2131233336;
			
			public const int Numero_51 = 2131233337;
			
			public const int Numero_52 = 2131233338;
			
			public const int Numero_53 = 2131233339;
			
			public const int Numero_54 = 2131233340;
			
			public const int Numero_55 = 2131233341;
			
			public const int Numero_56 = 2131233342;
			
			public const int Numero_57 = 2131233343;
			
			public const int Numero_58 = 2131233344;
			
			public const int Numero_59 = 2131233345;
			
			public const int Numero_6 = 2131233346;
			
			public const int Numero_60 = 2131233347;
			
			public const int Numero_61 = 2131233348;
			
			public const int Numero_62 = 2131233349;
			
			public const int Numero_63 = 2131233350;
			
			public const int Numero_64 = 2131233351;
			
			public const int Numero_65 = 2131233352;
			
			public const int Numero_66 = 2131233353;
			
			public const int Numero_67 = 2131233354;
			
			public const int Numero_68 = 2131233355;
			
			public const int Numero_69 = 2131233356;
			
			public const int Numero_7 = 2131233357;
			
			public const int Numero_70 = 2131233358;
			
			public const int Numero_71 = 2131233359;
			
			public const int Numero_72 = 2131233360;
			
			public const int Numero_73 = 2131233361;
			
			public const int Numero_74 = 2131233362;
			
			public const int Numero_75 = 2131233363;
			
			public const int Numero_76 = 2131233364;
			
			public const int Numero_77 = 2131233365;
			
			public const int Numero_78 = 2131233366;
			
			public const int Numero_79 = 2131233367;
			
			public const int Numero_8 = 2131233368;
			
			public const int Numero_80 = 2131233369;
			
			public const int Numero_81 = 2131233370;
			
			public const int Numero_82 = 2131233371;
			
			public const int Numero_83 = 2131233372;
			
			public const int Numero_84 = 2131233373;
			
			public const int Numero_85 = 2131233374;
			
			public const int Numero_86 = 2131233375;
			
			public const int Numero_87 = 2131233376;
			
			public const int Numero_88 = 2131233377;
			
			public const int Numero_89 = 2131233378;
			
			public const int Numero_9 = 2131233379;
			
			public const int Numero_90 = 2131233380;
			
			public const int Openfile = 2131233381;
			
			public const int Pubblicit = 2131233382;
			
			public const int Radio_cadenza0 = 2131233383;
			
			public const int Radio_cadenza1 = 2131233384;
			
			public const int Radio_cadenza2 = 2131233385;
			
			public const int Radio_cadenza3 = 2131233386;
			
			public const int Radio_cadenza4 = 2131233387;
			
			public const int Radio_cadenza5 = 2131233388;
			
			public const int Radio_cadenza6 = 2131233389;
			
			public const int Radio_cadenza7 = 2131233390;
			
			public const int Radio_cadenza8 = 2131233391;
			
			public const int Radio_cadenza9 = 2131233392;
			
			public const int Radio_cifra1_pre = 2131233393;
			
			public const int Radio_cifra2_pre = 2131233394;
			
			public const int Radio_cifra3_pre = 2131233395;
			
			public const int Radio_cifra4_pre = 2131233396;
			
			public const int Radio_cifra5_pre = 2131233397;
			
			public const int Radio_cifra6_pre = 2131233398;
			
			public const int Radio_cifra7_pre = 2131233399;
			
			public const int Radio_cifra8_pre = 2131233400;
			
			public const int Radio_decina0 = 2131233401;
			
			public const int Radio_decina1 = 2131233402;
			
			public const int Radio_decina2 = 2131233403;
			
			public const int Radio_decina3 = 2131233404;
			
			public const int Radio_decina4 = 2131233405;
			
			public const int Radio_decina5 = 2131233406;
			
			public const int Radio_decina6 = 2131233407;
			
			public const int Radio_decina7 = 2131233408;
			
			public const int Radio_decina8 = 2131233409;
			
			public const int Radio_figura1 = 2131233410;
			
			public const int Radio_figura2 = 2131233411;
			
			public const int Radio_figura3 = 2131233412;
			
			public const int Radio_figura4 = 2131233413;
			
			public const int Radio_figura5 = 2131233414;
			
			public const int Radio_figura6 = 2131233415;
			
			public const int Radio_figura7 = 2131233416;
			
			public const int Radio_figura8 = 2131233417;
			
			public const int Radio_figura9 = 2131233418;
			
			public const int Radio_tipo_somma_maggiore_pre = 2131233419;
			
			public const int Radio_tipo_somma_minore_pre = 2131233420;
			
			public const int Radio_tipo_somma_uguale_pre = 2131233421;
			
			public const int SbCostoSchedina_15 = 2131233422;
			
			public const int SbSchedine_15 = 2131233423;
			
			public const int SbValore_15 = 2131233424;
			
			public const int Sistemi_free = 2131233425;
			
			public const int Sistemi_pro = 2131233426;
			
			public const int Switch_cadenza_pre = 2131233427;
			
			public const int Switch_cifra_pre = 2131233428;
			
			public const int Switch_consecutivi_pre = 2131233429;
			
			public const int Switch_decina_pre = 2131233430;
			
			public const int Switch_figura_pre = 2131233431;
			
			public const int Switch_gemelli_pre = 2131233432;
			
			public const int Switch_numeretti_pre = 2131233433;
			
			public const int Switch_prentagonali_pre = 2131233434;
			
			public const int Switch_radicali_pre = 2131233435;
			
			public const int Switch_somma_pre = 2131233436;
			
			public const int Switch_vertibili_pre = 2131233437;
			
			public const int Switch_zerati_pre = 2131233438;
			
			public const int TV_ok_vincita1 = 2131233439;
			
			public const int TV_ok_vincita10 = 2131233440;
			
			public const int TV_ok_vincita2 = 2131233441;
			
			public const int TV_ok_vincita3 = 2131233442;
			
			public const int TV_ok_vincita4 = 2131233443;
			
			public const int TV_ok_vincita5 = 2131233444;
			
			public const int TV_ok_vincita6 = 2131233445;
			
			public const int TV_ok_vincita7 = 2131233446;
			
			public const int TV_ok_vincita8 = 2131233447;
			
			public const int TV_ok_vincita9 = 2131233448;
			
			public const int TV_sal_nome_file1 = 2131233449;
			
			public const int TV_sal_nome_file10 = 2131233450;
			
			public const int TV_sal_nome_file2 = 2131233451;
			
			public const int TV_sal_nome_file3 = 2131233452;
			
			public const int TV_sal_nome_file4 = 2131233453;
			
			public const int TV_sal_nome_file5 = 2131233454;
			
			public const int TV_sal_nome_file6 = 2131233455;
			
			public const int TV_sal_nome_file7 = 2131233456;
			
			public const int TV_sal_nome_file8 = 2131233457;
			
			public const int TV_sal_nome_file9 = 2131233458;
			
			public const int TV_sal_salvataggio_di = 2131233459;
			
			public const int TV_sal_schedine_gio1 = 2131233460;
			
			public const int TV_sal_schedine_gio10 = 2131233461;
			
			public const int TV_sal_schedine_gio2 = 2131233462;
			
			public const int TV_sal_schedine_gio3 = 2131233463;
			
			public const int TV_sal_schedine_gio4 = 2131233464;
			
			public const int TV_sal_schedine_gio5 = 2131233465;
			
			public const int TV_sal_schedine_gio6 = 2131233466;
			
			public const int TV_sal_schedine_gio7 = 2131233467;
			
			public const int TV_sal_schedine_gio8 = 2131233468;
			
			public const int TV_sal_schedine_gio9 = 2131233469;
			
			public const int TV_sal_tipo_sis1 = 2131233470;
			
			public const int TV_sal_tipo_sis10 = 2131233471;
			
			public const int TV_sal_tipo_sis2 = 2131233472;
			
			public const int TV_sal_tipo_sis3 = 2131233473;
			
			public const int TV_sal_tipo_sis4 = 2131233474;
			
			public const int TV_sal_tipo_sis5 = 2131233475;
			
			public const int TV_sal_tipo_sis6 = 2131233476;
			
			public const int TV_sal_tipo_sis7 = 2131233477;
			
			public const int TV_sal_tipo_sis8 = 2131233478;
			
			public const int TV_sal_tipo_sis9 = 2131233479;
			
			public const int TextCostoSchedina = 2131233480;
			
			public const int Toolbar = 2131233481;
			
			public const int Tools = 2131233482;
			
			public const int a005 = 2131233483;
			
			public const int a01 = 2131233484;
			
			public const int a02 = 2131233485;
			
			public const int a05 = 2131233486;
			
			public const int a1 = 2131233487;
			
			public const int a10 = 2131233488;
			
			public const int a100 = 2131233489;
			
			public const int a2 = 2131233490;
			
			public const int a20 = 2131233491;
			
			public const int a200 = 2131233492;
			
			public const int a3 = 2131233493;
			
			public const int a5 = 2131233494;
			
			public const int a50 = 2131233495;
			
			public const int ab005 = 2131233496;
			
			public const int ab01 = 2131233497;
			
			public const int ab02 = 2131233498;
			
			public const int ab05 = 2131233499;
			
			public const int ab1 = 2131233500;
			
			public const int ab10 = 2131233501;
			
			public const int ab100 = 2131233502;
			
			public const int ab2 = 2131233503;
			
			public const int ab20 = 2131233504;
			
			public const int ab200 = 2131233505;
			
			public const int ab3 = 2131233506;
			
			public const int ab5 = 2131233507;
			
			public const int ab50 = 2131233508;
			
			public const int ambo_0_005 = 2131233509;
			
			public const int ambo_0_01 = 2131233510;
			
			public const int ambo_0_02 = 2131233511;
			
			public const int ambo_0_05 = 2131233512;
			
			public const int ambo_0_10 = 2131233513;
			
			public const int ambo_0_20 = 2131233514;
			
			public const int ambo_0_30 = 2131233515;
			
			public const int ambo_0_50 = 2131233516;
			
			public const int ambo_1 = 2131233517;
			
			public const int ambo_2 = 2131233518;
			
			public const int ambo_20 = 2131233519;
			
			public const int ambo_5 = 2131233520;
			
			public const int ambo_50 = 2131233521;
			
			public const int b_bari_1 = 2131233522;
			
			public const int b_bari_2 = 2131233523;
			
			public const int b_bari_3 = 2131233524;
			
			public const int b_bari_4 = 2131233525;
			
			public const int b_bari_5 = 2131233526;
			
			public const int b_bari_cc = 2131233527;
			
			public const int b_cagliari = 2131233528;
			
			public const int b_cagliari_1 = 2131233529;
			
			public const int b_cagliari_2 = 2131233530;
			
			public const int b_cagliari_3 = 2131233531;
			
			public const int b_cagliari_4 = 2131233532;
			
			public const int b_cagliari_5 = 2131233533;
			
			public const int b_firenze = 2131233534;
			
			public const int b_firenze_1 = 2131233535;
			
			public const int b_firenze_2 = 2131233536;
			
			public const int b_firenze_3 = 2131233537;
			
			public const int b_firenze_4 = 2131233538;
			
			public const int b_firenze_5 = 2131233539;
			
			public const int b_genova = 2131233540;
			
			public const int b_genova_1 = 2131233541;
			
			public const int b_genova_2 = 2131233542;
			
			public const int b_genova_3 = 2131233543;
			
			public const int b_genova_4 = 2131233544;
			
			public const int b_genova_5 = 2131233545;
			
			public const int b_milano = 2131233546;
			
			public const int b_milano_1 = 2131233547;
			
			public const int b_milano_2 = 2131233548;
			
			public const int b_milano_3 = 2131233549;
			
			public const int b_milano_4 = 2131233550;
			
			public const int b_milano_5 = 2131233551;
			
			public const int b_napoli = 2131233552;
			
			public const int b_napoli_1 = 2131233553;
			
			public const int b_napoli_2 = 2131233554;
			
			public const int b_napoli_3 = 2131233555;
			
			public const int b_napoli_4 = 2131233556;
			
			public const int b_napoli_5 = 2131233557;
			
			public const int b_nazionale = 2131233558;
			
			public const int b_nazionale_1 = 2131233559;
			
			public const int b_nazionale_2 = 2131233560;
			
			public const int b_nazionale_3 = 2131233561;
			
			public const int b_nazionale_4 = 2131233562;
			
			public const int b_nazionale_5 = 2131233563;
			
			public const int b_palermo = 2131233564;
			
			public const int b_palermo_1 = 2131233565;
			
			public const int b_palermo_2 = 2131233566;
			
			public const int b_palermo_3 = 2131233567;
			
			public const int b_palermo_4 = 2131233568;
			
			public const int b_palermo_5 = 2131233569;
			
			public const int b_roma = 2131233570;
			
			public const int b_roma_1 = 2131233571;
			
			public const int b_roma_2 = 2131233572;
			
			public const int b_roma_3 = 2131233573;
			
			public const int b_roma_4 = 2131233574;
			
			public const int b_roma_5 = 2131233575;
			
			public const int b_torino = 2131233576;
			
			public const int b_torino_1 = 2131233577;
			
			public const int b_torino_2 = 2131233578;
			
			public const int b_torino_3 = 2131233579;
			
			public const int b_torino_4 = 2131233580;
			
			public const int b_torino_5 = 2131233581;
			
			public const int b_venezia = 2131233582;
			
			public const int b_venezia_1 = 2131233583;
			
			public const int b_venezia_2 = 2131233584;
			
			public const int b_venezia_3 = 2131233585;
			
			public const int b_venezia_4 = 2131233586;
			
			public const int b_venezia_5 = 2131233587;
			
			public const int banner_scrollable = 2131233588;
			
			public const int bari = 2131233589;
			
			public const int bot_vs_salva = 2131233590;
			
			public const int bottone100 = 2131233591;
			
			public const int bottone200 = 2131233592;
			
			public const int btnSalva = 2131233593;
			
			public const int btn_pers15 = 2131233594;
			
			public const int btn_pers20 = 2131233595;
			
			public const int btn_pers25 = 2131233596;
			
			public const int btn_pers30 = 2131233597;
			
			public const int btn_pers35 = 2131233598;
			
			public const int btn_pers40 = 2131233599;
			
			public const int btn_pers45 = 2131233600;
			
			public const int btn_previsioni = 2131233601;
			
			public const int but_salva = 2131233602;
			
			public const int button4 = 2131233603;
			
			public const int button_fre = 2131233604;
			
			public const int button_frequence = 2131233605;
			
			public const int button_rit = 2131233606;
			
			public const int button_ritardi = 2131233607;
			
			public const int button_statistica_ambi_rit = 2131233608;
			
			public const int button_statistica_ambo = 2131233609;
			
			public const int button_statistica_fre_17 = 2131233610;
			
			public const int button_statistica_fre_3 = 2131233611;
			
			public const int button_statistica_fre_ass = 2131233612;
			
			public const int button_statistica_quaterna = 2131233613;
			
			public const int button_statistica_rit = 2131233614;
			
			public const int button_statistica_terno = 2131233615;
			
			public const int button_tipo_elaborazione = 2131233616;
			
			public const int button_visualizza_statistiche_salva = 2131233617;
			
			public const int c005 = 2131233618;
			
			public const int c01 = 2131233619;
			
			public const int c02 = 2131233620;
			
			public const int c05 = 2131233621;
			
			public const int c1 = 2131233622;
			
			public const int c10 = 2131233623;
			
			public const int c100 = 2131233624;
			
			public const int c2 = 2131233625;
			
			public const int c20 = 2131233626;
			
			public const int c200 = 2131233627;
			
			public const int c3 = 2131233628;
			
			public const int c5 = 2131233629;
			
			public const int c50 = 2131233630;
			
			public const int cagliari = 2131233631;
			
			public const int call_us = 2131233632;
			
			public const int cardview_1 = 2131233633;
			
			public const int cardview_10 = 2131233634;
			
			public const int cardview_2 = 2131233635;
			
			public const int cardview_3 = 2131233636;
			
			public const int cardview_4 = 2131233637;
			
			public const int cardview_5 = 2131233638;
			
			public const int cardview_6 = 2131233639;
			
			public const int cardview_7 = 2131233640;
			
			public const int cardview_8 = 2131233641;
			
			public const int cardview_9 = 2131233642;
			
			public const int checkincludi_fissi_1 = 2131233643;
			
			public const int checkincludi_fissi_2 = 2131233644;
			
			public const int checkincludi_fissi_3 = 2131233645;
			
			public const int checkpreferisci_10_ambo = 2131233646;
			
			public const int checkpreferisci_10_cinquina = 2131233647;
			
			public const int checkpreferisci_10_estratto = 2131233648;
			
			public const int checkpreferisci_10_quaterna = 2131233649;
			
			public const int checkpreferisci_10_terno = 2131233650;
			
			public const int checkpreferisci_2_ambo = 2131233651;
			
			public const int checkpreferisci_2_estratto = 2131233652;
			
			public const int checkpreferisci_3_ambo = 2131233653;
			
			public const int checkpreferisci_3_estratto = 2131233654;
			
			public const int checkpreferisci_3_terno = 2131233655;
			
			public const int checkpreferisci_4_ambo = 2131233656;
			
			public const int checkpreferisci_4_estratto = 2131233657;
			
			public const int checkpreferisci_4_quaterna = 2131233658;
			
			public const int checkpreferisci_4_terno = 2131233659;
			
			public const int checkpreferisci_5_ambo = 2131233660;
			
			public const int checkpreferisci_5_cinquina = 2131233661;
			
			public const int checkpreferisci_5_estratto = 2131233662;
			
			public const int checkpreferisci_5_quaterna = 2131233663;
			
			public const int checkpreferisci_5_terno = 2131233664;
			
			public const int checkpreferisci_6_ambo = 2131233665;
			
			public const int checkpreferisci_6_cinquina = 2131233666;
			
			public const int checkpreferisci_6_estratto = 2131233667;
			
			public const int checkpreferisci_6_quaterna = 2131233668;
			
			public const int checkpreferisci_6_terno = 2131233669;
			
			public const int checkpreferisci_7_ambo = 2131233670;
			
			public const int checkpreferisci_7_cinquina = 2131233671;
			
			public const int checkpreferisci_7_estratto = 2131233672;
			
			public const int checkpreferisci_7_quaterna = 2131233673;
			
			public const int checkpreferisci_7_terno = 2131233674;
			
			public const int checkpreferisci_8_ambo = 2131233675;
			
			public const int checkpreferisci_8_cinquina = 2131233676;
			
			public const int checkpreferisci_8_estratto = 2131233677;
			
			public const int checkpreferisci_8_quaterna = 2131233678;
			
			public const int checkpreferisci_8_terno = 2131233679;
			
			public const int checkpreferisci_9_ambo = 2131233680;
			
			public const int checkpreferisci_9_cinquina = 2131233681;
			
			public const int checkpreferisci_9_estratto = 2131233682;
			
			public const int checkpreferisci_9_quaterna = 2131233683;
			
			public const int checkpreferisci_9_terno = 2131233684;
			
			public const int checkruotaBA = 2131233685;
			
			public const int chekruotaBA1 = 2131233686;
			
			public const int chekruotaBA10 = 2131233687;
			
			public const int chekruotaBA11 = 2131233688;
			
			public const int chekruotaBA2 = 2131233689;
			
			public const int chekruotaBA3 = 2131233690;
			
			public const int chekruotaBA4 = 2131233691;
			
			public const int chekruotaBA5 = 2131233692;
			
			public const int chekruotaBA6 = 2131233693;
			
			public const int chekruotaBA7 = 2131233694;
			
			public const int chekruotaBA8 = 2131233695;
			
			public const int chekruotaBA9 = 2131233696;
			
			public const int cinquina_0_005 = 2131233697;
			
			public const int cinquina_0_01 = 2131233698;
			
			public const int cinquina_0_02 = 2131233699;
			
			public const int cinquina_0_05 = 2131233700;
			
			public const int cinquina_0_10 = 2131233701;
			
			public const int cinquina_0_20 = 2131233702;
			
			public const int cinquina_0_30 = 2131233703;
			
			public const int cinquina_0_50 = 2131233704;
			
			public const int cinquina_1 = 2131233705;
			
			public const int cinquina_2 = 2131233706;
			
			public const int cinquina_20 = 2131233707;
			
			public const int cinquina_5 = 2131233708;
			
			public const int cinquina_50 = 2131233709;
			
			public const int collapsingToolbarLayout = 2131233710;
			
			public const int comp = 2131233711;
			
			public const int d005 = 2131233712;
			
			public const int d01 = 2131233713;
			
			public const int d02 = 2131233714;
			
			public const int d05 = 2131233715;
			
			public const int d1 = 2131233716;
			
			public const int d10 = 2131233717;
			
			public const int d100 = 2131233718;
			
			public const int d2 = 2131233719;
			
			public const int d20 = 2131233720;
			
			public const int d200 = 2131233721;
			
			public const int d3 = 2131233722;
			
			public const int d5 = 2131233723;
			
			public const int d50 = 2131233724;
			
			public const int data = 2131233725;
			
			public const int data_estrazione_vecchia = 2131233726;
			
			public const int dett_ambetto = 2131233727;
			
			public const int dett_ambo = 2131233728;
			
			public const int dett_cinqina = 2131233729;
			
			public const int dett_determinato = 2131233730;
			
			public const int dett_estratto = 2131233731;
			
			public const int dett_quaterna = 2131233732;
			
			public const int dett_terno = 2131233733;
			
			public const int dialog_lista_numeri_salvati = 2131233734;
			
			public const int dialog_lista_numeri_salvati_button_elimina = 2131233735;
			
			public const int dialog_lista_numeri_salvati_button_inserisci = 2131233736;
			
			public const int dnum1 = 2131233737;
			
			public const int dnum2 = 2131233738;
			
			public const int dnum3 = 2131233739;
			
			public const int dnum4 = 2131233740;
			
			public const int dnum5 = 2131233741;
			
			public const int drawerLayout = 2131233742;
			
			public const int e005 = 2131233743;
			
			public const int e01 = 2131233744;
			
			public const int e02 = 2131233745;
			
			public const int e05 = 2131233746;
			
			public const int e1 = 2131233747;
			
			public const int e10 = 2131233748;
			
			public const int e100 = 2131233749;
			
			public const int e2 = 2131233750;
			
			public const int e20 = 2131233751;
			
			public const int e200 = 2131233752;
			
			public const int e3 = 2131233753;
			
			public const int e5 = 2131233754;
			
			public const int e50 = 2131233755;
			
			public const int edit_numero_generatore = 2131233756;
			
			public const int escludi_somma_edit = 2131233757;
			
			public const int escludi_somma_scarto_edit = 2131233758;
			
			public const int esegui_operazione = 2131233759;
			
			public const int estratto_0_005 = 2131233760;
			
			public const int estratto_0_01 = 2131233761;
			
			public const int estratto_0_02 = 2131233762;
			
			public const int estratto_0_05 = 2131233763;
			
			public const int estratto_0_10 = 2131233764;
			
			public const int estratto_0_20 = 2131233765;
			
			public const int estratto_0_30 = 2131233766;
			
			public const int estratto_0_50 = 2131233767;
			
			public const int estratto_1 = 2131233768;
			
			public const int estratto_2 = 2131233769;
			
			public const int estratto_20 = 2131233770;
			
			public const int estratto_5 = 2131233771;
			
			public const int estratto_50 = 2131233772;
			
			public const int estrazione = 2131233773;
			
			public const int firenze = 2131233774;
			
			public const int genova = 2131233775;
			
			public const int imageButton_apri_1 = 2131233776;
			
			public const int imageButton_apri_10 = 2131233777;
			
			public const int imageButton_apri_2 = 2131233778;
			
			public const int imageButton_apri_3 = 2131233779;
			
			public const int imageButton_apri_4 = 2131233780;
			
			public const int imageButton_apri_5 = 2131233781;
			
			public const int imageButton_apri_6 = 2131233782;
			
			public const int imageButton_apri_7 = 2131233783;
			
			public const int imageButton_apri_8 = 2131233784;
			
			public const int imageButton_apri_9 = 2131233785;
			
			public const int imageButton_combinazioni_1 = 2131233786;
			
			public const int imageButton_combinazioni_10 = 2131233787;
			
			public const int imageButton_combinazioni_2 = 2131233788;
			
			public const int imageButton_combinazioni_3 = 2131233789;
			
			public const int imageButton_combinazioni_4 = 2131233790;
			
			public const int imageButton_combinazioni_5 = 2131233791;
			
			public const int imageButton_combinazioni_6 = 2131233792;
			
			public const int imageButton_combinazioni_7 = 2131233793;
			
			public const int imageButton_combinazioni_8 = 2131233794;
			
			public const int imageButton_combinazioni_9 = 2131233795;
			
			public const int imageButton_elimina_1 = 2131233796;
			
			public const int imageButton_elimina_10 = 2131233797;
			
			public const int imageButton_elimina_2 = 2131233798;
			
			public const int imageButton_elimina_3 = 2131233799;
			
			public const int imageButton_elimina_4 = 2131233800;
			
			public const int imageButton_elimina_5 = 2131233801;
			
			public const int imageButton_elimina_6 = 2131233802;
			
			public const int imageButton_elimina_7 = 2131233803;
			
			public const int imageButton_elimina_8 = 2131233804;
			
			public const int imageButton_elimina_9 = 2131233805;
			
			public const int imageButton_vincita_1 = 2131233806;
			
			public const int imageButton_vincita_10 = 2131233807;
			
			public const int imageButton_vincita_2 = 2131233808;
			
			public const int imageButton_vincita_3 = 2131233809;
			
			public const int imageButton_vincita_4 = 2131233810;
			
			public const int imageButton_vincita_5 = 2131233811;
			
			public const int imageButton_vincita_6 = 2131233812;
			
			public const int imageButton_vincita_7 = 2131233813;
			
			public const int imageButton_vincita_8 = 2131233814;
			
			public const int imageButton_vincita_9 = 2131233815;
			
			public const int imageView_simbolotto_valore_1 = 2131233816;
			
			public const int imageView_simbolotto_valore_2 = 2131233817;
			
			public const int imageView_simbolotto_valore_3 = 2131233818;
			
			public const int imageView_simbolotto_valore_4 = 2131233819;
			
			public const int imageView_simbolotto_valore_5 = 2131233820;
			
			public const int info_data_creazione = 2131233821;
			
			public const int info_efficacia10 = 2131233822;
			
			public const int info_tipo_sistema = 2131233823;
			
			public const int linea101 = 2131233824;
			
			public const int linea102 = 2131233825;
			
			public const int linea103 = 2131233826;
			
			public const int linea104 = 2131233827;
			
			public const int linea11 = 2131233828;
			
			public const int linea12 = 2131233829;
			
			public const int linea13 = 2131233830;
			
			public const int linea14 = 2131233831;
			
			public const int linea21 = 2131233832;
			
			public const int linea22 = 2131233833;
			
			public const int linea23 = 2131233834;
			
			public const int linea24 = 2131233835;
			
			public const int linea31 = 2131233836;
			
			public const int linea32 = 2131233837;
			
			public const int linea33 = 2131233838;
			
			public const int linea34 = 2131233839;
			
			public const int linea41 = 2131233840;
			
			public const int linea42 = 2131233841;
			
			public const int linea43 = 2131233842;
			
			public const int linea44 = 2131233843;
			
			public const int linea51 = 2131233844;
			
			public const int linea52 = 2131233845;
			
			public const int linea53 = 2131233846;
			
			public const int linea54 = 2131233847;
			
			public const int linea61 = 2131233848;
			
			public const int linea62 = 2131233849;
			
			public const int linea63 = 2131233850;
			
			public const int linea64 = 2131233851;
			
			public const int linea71 = 2131233852;
			
			public const int linea72 = 2131233853;
			
			public const int linea73 = 2131233854;
			
			public const int linea74 = 2131233855;
			
			public const int linea81 = 2131233856;
			
			public const int linea82 = 2131233857;
			
			public const int linea83 = 2131233858;
			
			public const int linea84 = 2131233859;
			
			public const int linea91 = 2131233860;
			
			public const int linea92 = 2131233861;
			
			public const int linea93 = 2131233862;
			
			public const int linea94 = 2131233863;
			
			public const int linearLayout_pubblicita = 2131233864;
			
			public const int linear_selezione_numeri = 2131233865;
			
			public const int linpubbli = 2131233866;
			
			public const int listView_settaggi_sistema = 2131233867;
			
			public const int lista_comboinazioni = 2131233868;
			
			public const int main_toolbar = 2131233869;
			
			public const int max_v = 2131233870;
			
			public const int milano = 2131233871;
			
			public const int mylistview = 2131233872;
			
			public const int n1 = 2131233873;
			
			public const int n10 = 2131233874;
			
			public const int n11 = 2131233875;
			
			public const int n12 = 2131233876;
			
			public const int n13 = 2131233877;
			
			public const int n14 = 2131233878;
			
			public const int n15 = 2131233879;
			
			public const int n16 = 2131233880;
			
			public const int n17 = 2131233881;
			
			public const int n18 = 2131233882;
			
			public const int n19 = 2131233883;
			
			public const int n2 = 2131233884;
			
			public const int n20 = 2131233885;
			
			public const int n21 = 2131233886;
			
			public const int n22 = 2131233887;
			
			public const int n23 = 2131233888;
			
			public const int n24 = 2131233889;
			
			public const int n25 = 2131233890;
			
			public const int n26 = 2131233891;
			
			public const int n27 = 2131233892;
			
			public const int n28 = 2131233893;
			
			public const int n29 = 2131233894;
			
			public const int n3 = 2131233895;
			
			public const int n30 = 2131233896;
			
			public const int n31 = 2131233897;
			
			public const int n32 = 2131233898;
			
			public const int n33 = 2131233899;
			
			public const int n34 = 2131233900;
			
			public const int n35 = 2131233901;
			
			public const int n36 = 2131233902;
			
			public const int n37 = 2131233903;
			
			public const int n38 = 2131233904;
			
			public const int n39 = 2131233905;
			
			public const int n4 = 2131233906;
			
			public const int n40 = 2131233907;
			
			public const int n41 = 2131233908;
			
			public const int n42 = 2131233909;
			
			public const int n43 = 2131233910;
			
			public const int n44 = 2131233911;
			
			public const int n45 = 2131233912;
			
			public const int n46 = 2131233913;
			
			public const int n47 = 2131233914;
			
			public const int n48 = 2131233915;
			
			public const int n49 = 2131233916;
			
			public const int n5 = 2131233917;
			
			public const int n50 = 2131233918;
			
			public const int n51 = 2131233919;
			
			public const int n52 = 2131233920;
			
			public const int n53 = 2131233921;
			
			public const int n54 = 2131233922;
			
			public const int n55 = 2131233923;
			
			public const int n56 = 2131233924;
			
			public const int n57 = 2131233925;
			
			public const int n58 = 2131233926;
			
			public const int n59 = 2131233927;
			
			public const int n6 = 2131233928;
			
			public const int n60 = 2131233929;
			
			public const int n61 = 2131233930;
			
			public const int n62 = 2131233931;
			
			public const int n63 = 2131233932;
			
			public const int n64 = 2131233933;
			
			public const int n65 = 2131233934;
			
			public const int n66 = 2131233935;
			
			public const int n67 = 2131233936;
			
			public const int n68 = 2131233937;
			
			public const int n69 = 2131233938;
			
			public const int n7 = 2131233939;
			
			public const int n70 = 2131233940;
			
			public const int n71 = 2131233941;
			
			public const int n72 = 2131233942;
			
			public const int n73 = 2131233943;
			
			public const int n74 = 2131233944;
			
			public const int n75 = 2131233945;
			
			public const int n76 = 2131233946;
			
			public const int n77 = 2131233947;
			
			public const int n78 = 2131233948;
			
			public const int n79 = 2131233949;
			
			public const int n8 = 2131233950;
			
			public const int n80 = 2131233951;
			
			public const int n81 = 2131233952;
			
			public const int n82 = 2131233953;
			
			public const int n83 = 2131233954;
			
			public const int n84 = 2131233955;
			
			public const int n85 = 2131233956;
			
			public const int n86 = 2131233957;
			
			public const int n87 = 2131233958;
			
			public const int n88 = 2131233959;
			
			public const int n89 = 2131233960;
			
			public const int n9 = 2131233961;
			
			public const int n90 = 2131233962;
			
			public const int napoli = 2131233963;
			
			public const int nazionale = 2131233964;
			
			public const int num_spia = 2131233965;
			
			public const int numeri10 = 2131233966;
			
			public const int numeri15 = 2131233967;
			
			public const int numeri20 = 2131233968;
			
			public const int numeri25 = 2131233969;
			
			public const int ope_salva = 2131233970;
			
			public const int ope_spesa = 2131233971;
			
			public const int ope_vincita = 2131233972;
			
			public const int ope_vincita_tutte = 2131233973;
			
			public const int palermo = 2131233974;
			
			public const int partite_in_corso = 2131233975;
			
			public const int previs = 2131233976;
			
			public const int progressBar_0_10 = 2131233977;
			
			public const int progressBar_0_10_ii = 2131233978;
			
			public const int progressBar_0_10_iii = 2131233979;
			
			public const int progressBar_0_10_iiii = 2131233980;
			
			public const int progressBar_0_10_iv = 2131233981;
			
			public const int progressBar_0_10_ix = 2131233982;
			
			public const int progressBar_0_10_v = 2131233983;
			
			public const int progressBar_0_10_vi = 2131233984;
			
			public const int progressBar_0_10_vii = 2131233985;
			
			public const int progressBar_0_10_viii = 2131233986;
			
			public const int progressBar_10_20 = 2131233987;
			
			public const int progressBar_10_20_ii = 2131233988;
			
			public const int progressBar_10_20_iii = 2131233989;
			
			public const int progressBar_10_20_iiii = 2131233990;
			
			public const int progressBar_10_20_iv = 2131233991;
			
			public const int progressBar_10_20_ix = 2131233992;
			
			public const int progressBar_10_20_v = 2131233993;
			
			public const int progressBar_10_20_vi = 2131233994;
			
			public const int progressBar_10_20_vii = 2131233995;
			
			public const int progressBar_10_20_viii = 2131233996;
			
			public const int progressBar_20_30 = 2131233997;
			
			public const int progressBar_20_30_ii = 2131233998;
			
			public const int progressBar_20_30_iii = 2131233999;
			
			public const int progressBar_20_30_iiii = 2131234000;
			
			public const int progressBar_20_30_iv = 2131234001;
			
			public const int progressBar_20_30_ix = 2131234002;
			
			public const int progressBar_20_30_v = 2131234003;
			
			public const int progressBar_20_30_vi = 2131234004;
			
			public const int progressBar_20_30_vii = 2131234005;
			
			public const int progressBar_20_30_viii = 2131234006;
			
			public const int progressBar_30_40 = 2131234007;
			
			public const int progressBar_30_40_ii = 2131234008;
			
			public const int progressBar_30_40_iii = 2131234009;
			
			public const int progressBar_30_40_iiii = 2131234010;
			
			public const int progressBar_30_40_iv = 2131234011;
			
			public const int progressBar_30_40_ix = 2131234012;
			
			public const int progressBar_30_40_v = 2131234013;
			
			public const int progressBar_30_40_vi = 2131234014;
			
			public const int progressBar_30_40_vii = 2131234015;
			
			public const int progressBar_30_40_viii = 2131234016;
			
			public const int progressBar_40_50 = 2131234017;
			
			public const int progressBar_40_50_ii = 2131234018;
			
			public const int progressBar_40_50_iii = 2131234019;
			
			public const int progressBar_40_50_iiii = 2131234020;
			
			public const int progressBar_40_50_iv = 2131234021;
			
			public const int progressBar_40_50_ix = 2131234022;
			
			public const int progressBar_40_50_v = 2131234023;
			
			public const int progressBar_40_50_vi = 2131234024;
			
			public const int progressBar_40_50_vii = 2131234025;
			
			public const int progressBar_40_50_viii = 2131234026;
			
			public const int progressBar_50_60 = 2131234027;
			
			public const int progressBar_50_60_ii = 2131234028;
			
			public const int progressBar_50_60_iii = 2131234029;
			
			public const int progressBar_50_60_iiii = 2131234030;
			
			public const int progressBar_50_60_iv = 2131234031;
			
			public const int progressBar_50_60_ix = 2131234032;
			
			public const int progressBar_50_60_v = 2131234033;
			
			public const int progressBar_50_60_vi = 2131234034;
			
			public const int progressBar_50_60_vii = 2131234035;
			
			public const int progressBar_50_60_viii = 2131234036;
			
			public const int progressBar_60_70 = 2131234037;
			
			public const int progressBar_60_70_ii = 2131234038;
			
			public const int progressBar_60_70_iii = 2131234039;
			
			public const int progressBar_60_70_iiii = 2131234040;
			
			public const int progressBar_60_70_iv = 2131234041;
			
			public const int progressBar_60_70_ix = 2131234042;
			
			public const int progressBar_60_70_v = 2131234043;
			
			public const int progressBar_60_70_vi = 2131234044;
			
			public const int progressBar_60_70_vii = 2131234045;
			
			public const int progressBar_60_70_viii = 2131234046;
			
			public const int progressBar_70_80 = 2131234047;
			
			public const int progressBar_70_80_ii = 2131234048;
			
			public const int progressBar_70_80_iii = 2131234049;
			
			public const int progressBar_70_80_iiii = 2131234050;
			
			public const int progressBar_70_80_iv = 2131234051;
			
			public const int progressBar_70_80_ix = 2131234052;
			
			public const int progressBar_70_80_v = 2131234053;
			
			public const int progressBar_70_80_vi = 2131234054;
			
			public const int progressBar_70_80_vii = 2131234055;
			
			public const int progressBar_70_80_viii = 2131234056;
			
			public const int progressBar_80_90 = 2131234057;
			
			public const int progressBar_80_90_ii = 2131234058;
			
			public const int progressBar_80_90_iii = 2131234059;
			
			public const int progressBar_80_90_iiii = 2131234060;
			
			public const int progressBar_80_90_iv = 2131234061;
			
			public const int progressBar_80_90_ix = 2131234062;
			
			public const int progressBar_80_90_v = 2131234063;
			
			public const int progressBar_80_90_vi = 2131234064;
			
			public const int progressBar_80_90_vii = 2131234065;
			
			public const int progressBar_80_90_viii = 2131234066;
			
			public const int progressBar_90_100 = 2131234067;
			
			public const int progressBar_90_100_ii = 2131234068;
			
			public const int progressBar_90_100_iii = 2131234069;
			
			public const int progressBar_90_100_iiii = 2131234070;
			
			public const int progressBar_90_100_iv = 2131234071;
			
			public const int progressBar_90_100_ix = 2131234072;
			
			public const int progressBar_90_100_v = 2131234073;
			
			public const int progressBar_90_100_vi = 2131234074;
			
			public const int progressBar_90_100_vii = 2131234075;
			
			public const int progressBar_90_100_viii = 2131234076;
			
			public const int pubblicit = 2131234077;
			
			public const int q005 = 2131234078;
			
			public const int q01 = 2131234079;
			
			public const int q02 = 2131234080;
			
			public const int q05 = 2131234081;
			
			public const int q1 = 2131234082;
			
			public const int q10 = 2131234083;
			
			public const int q100 = 2131234084;
			
			public const int q2 = 2131234085;
			
			public const int q20 = 2131234086;
			
			public const int q200 = 2131234087;
			
			public const int q3 = 2131234088;
			
			public const int q5 = 2131234089;
			
			public const int q50 = 2131234090;
			
			public const int quaterna_0_005 = 2131234091;
			
			public const int quaterna_0_01 = 2131234092;
			
			public const int quaterna_0_02 = 2131234093;
			
			public const int quaterna_0_05 = 2131234094;
			
			public const int quaterna_0_10 = 2131234095;
			
			public const int quaterna_0_20 = 2131234096;
			
			public const int quaterna_0_30 = 2131234097;
			
			public const int quaterna_0_50 = 2131234098;
			
			public const int quaterna_1 = 2131234099;
			
			public const int quaterna_2 = 2131234100;
			
			public const int quaterna_20 = 2131234101;
			
			public const int quaterna_5 = 2131234102;
			
			public const int quaterna_50 = 2131234103;
			
			public const int r_anno = 2131234104;
			
			public const int r_anno_mese = 2131234105;
			
			public const int r_anno_mese_giorno = 2131234106;
			
			public const int radio10 = 2131234107;
			
			public const int radio15 = 2131234108;
			
			public const int radio20 = 2131234109;
			
			public const int radio5 = 2131234110;
			
			public const int radioButton10 = 2131234111;
			
			public const int radioButton11 = 2131234112;
			
			public const int radioButton12 = 2131234113;
			
			public const int radioButton4 = 2131234114;
			
			public const int radioButton5 = 2131234115;
			
			public const int radioButton6 = 2131234116;
			
			public const int radioButton7 = 2131234117;
			
			public const int radioButton8 = 2131234118;
			
			public const int radioButton9 = 2131234119;
			
			public const int reci = 2131234120;
			
			public const int recyclerView1 = 2131234121;
			
			public const int recyclerView_visualizza = 2131234122;
			
			public const int recyclerView_visualizza_statistiche = 2131234123;
			
			public const int riga_ambo = 2131234124;
			
			public const int riga_cinquina = 2131234125;
			
			public const int riga_combinazione = 2131234126;
			
			public const int riga_combinazione_vincite = 2131234127;
			
			public const int riga_controllo_combinazione = 2131234128;
			
			public const int riga_controllo_vincite = 2131234129;
			
			public const int riga_estratto = 2131234130;
			
			public const int riga_numeri_nome = 2131234131;
			
			public const int riga_numeri_numeri = 2131234132;
			
			public const int riga_numeri_salvati = 2131234133;
			
			public const int riga_numeri_selezionato = 2131234134;
			
			public const int riga_numero1 = 2131234135;
			
			public const int riga_numero10 = 2131234136;
			
			public const int riga_numero2 = 2131234137;
			
			public const int riga_numero3 = 2131234138;
			
			public const int riga_numero4 = 2131234139;
			
			public const int riga_numero5 = 2131234140;
			
			public const int riga_numero6 = 2131234141;
			
			public const int riga_numero7 = 2131234142;
			
			public const int riga_numero8 = 2131234143;
			
			public const int riga_numero9 = 2131234144;
			
			public const int riga_quaterna = 2131234145;
			
			public const int riga_ruota = 2131234146;
			
			public const int riga_spia_numeri = 2131234147;
			
			public const int riga_spia_numero = 2131234148;
			
			public const int riga_spia_selezionato = 2131234149;
			
			public const int riga_statistica_barra = 2131234150;
			
			public const int riga_statistica_ele = 2131234151;
			
			public const int riga_statistica_numero = 2131234152;
			
			public const int riga_statistica_selezionato = 2131234153;
			
			public const int riga_statistica_ultima_visualizzazione = 2131234154;
			
			public const int riga_terno = 2131234155;
			
			public const int riga_vincite = 2131234156;
			
			public const int riga_vincite_costo = 2131234157;
			
			public const int riga_vincite_nome = 2131234158;
			
			public const int riga_vincite_ruota = 2131234159;
			
			public const int riga_vincite_tutte = 2131234160;
			
			public const int roma = 2131234161;
			
			public const int ruota_img_mainactivity = 2131234162;
			
			public const int sav_numeri_random = 2131234163;
			
			public const int scarica200_bottone = 2131234164;
			
			public const int scarica_bottone = 2131234165;
			
			public const int schedina_fissa = 2131234166;
			
			public const int schedina_operazioni_box_ieri = 2131234167;
			
			public const int schedina_operazioni_but_salva = 2131234168;
			
			public const int schedina_operazioni_txt_nome_salvata = 2131234169;
			
			public const int schedina_operazioni_txt_vincita = 2131234170;
			
			public const int seekBar_25_1 = 2131234171;
			
			public const int seekBar_25_2 = 2131234172;
			
			public const int seekBar_50 = 2131234173;
			
			public const int seekBar_selezione_preferiti = 2131234174;
			
			public const int spi_anno = 2131234175;
			
			public const int spi_giorno = 2131234176;
			
			public const int spi_mese = 2131234177;
			
			public const int spin_anno = 2131234178;
			
			public const int spin_mese = 2131234179;
			
			public const int spinner200_ruote = 2131234180;
			
			public const int spinner_100 = 2131234181;
			
			public const int spinner_200 = 2131234182;
			
			public const int spinner_ritardi = 2131234183;
			
			public const int spinner_ritardi_ruota = 2131234184;
			
			public const int spinner_ritardi_vis = 2131234185;
			
			public const int spinner_ruote = 2131234186;
			
			public const int spinnerfissi1 = 2131234187;
			
			public const int spinnerfissi2 = 2131234188;
			
			public const int spinnerfissi3 = 2131234189;
			
			public const int statistiche = 2131234190;
			
			public const int switchpreferisci_10 = 2131234191;
			
			public const int switchpreferisci_2 = 2131234192;
			
			public const int switchpreferisci_3 = 2131234193;
			
			public const int switchpreferisci_4 = 2131234194;
			
			public const int switchpreferisci_5 = 2131234195;
			
			public const int switchpreferisci_6 = 2131234196;
			
			public const int switchpreferisci_7 = 2131234197;
			
			public const int switchpreferisci_8 = 2131234198;
			
			public const int switchpreferisci_9 = 2131234199;
			
			public const int t005 = 2131234200;
			
			public const int t01 = 2131234201;
			
			public const int t02 = 2131234202;
			
			public const int t05 = 2131234203;
			
			public const int t1 = 2131234204;
			
			public const int t10 = 2131234205;
			
			public const int t100 = 2131234206;
			
			public const int t2 = 2131234207;
			
			public const int t20 = 2131234208;
			
			public const int t200 = 2131234209;
			
			public const int t3 = 2131234210;
			
			public const int t5 = 2131234211;
			
			public const int t50 = 2131234212;
			
			public const int terno_0_005 = 2131234213;
			
			public const int terno_0_01 = 2131234214;
			
			public const int terno_0_02 = 2131234215;
			
			public const int terno_0_05 = 2131234216;
			
			public const int terno_0_10 = 2131234217;
			
			public const int terno_0_20 = 2131234218;
			
			public const int terno_0_30 = 2131234219;
			
			public const int terno_0_50 = 2131234220;
			
			public const int terno_1 = 2131234221;
			
			public const int terno_2 = 2131234222;
			
			public const int terno_20 = 2131234223;
			
			public const int terno_5 = 2131234224;
			
			public const int terno_50 = 2131234225;
			
			public const int test_d2 = 2131234226;
			
			public const int test_d3 = 2131234227;
			
			public const int test_d4 = 2131234228;
			
			public const int test_d5 = 2131234229;
			
			public const int test_d51 = 2131234230;
			
			public const int test_d6 = 2131234231;
			
			public const int test_s0 = 2131234232;
			
			public const int test_s1 = 2131234233;
			
			public const int test_s2 = 2131234234;
			
			public const int test_s3 = 2131234235;
			
			public const int test_s4 = 2131234236;
			
			public const int test_s5 = 2131234237;
			
			public const int testo_caricamento_mainactivity = 2131234238;
			
			public const int texSeeBarValore = 2131234239;
			
			public const int textView10 = 2131234240;
			
			public const int textView11 = 2131234241;
			
			public const int textView12 = 2131234242;
			
			public const int textView13 = 2131234243;
			
			public const int textView17 = 2131234244;
			
			public const int textView18 = 2131234245;
			
			public const int textView19 = 2131234246;
			
			public const int textView20 = 2131234247;
			
			public const int textView201 = 2131234248;
			
			public const int textView21 = 2131234249;
			
			public const int textView22 = 2131234250;
			
			public const int textView23 = 2131234251;
			
			public const int textView24 = 2131234252;
			
			public const int textView25 = 2131234253;
			
			public const int textView26 = 2131234254;
			
			public const int textView262 = 2131234255;
			
			public const int textView27 = 2131234256;
			
			public const int textView28 = 2131234257;
			
			public const int textView29 = 2131234258;
			
			public const int textView30 = 2131234259;
			
			public const int textView31 = 2131234260;
			
			public const int textView32 = 2131234261;
			
			public const int textView33 = 2131234262;
			
			public const int textView34 = 2131234263;
			
			public const int textView35 = 2131234264;
			
			public const int textView36 = 2131234265;
			
			public const int textView37 = 2131234266;
			
			public const int textView38 = 2131234267;
			
			public const int textView39 = 2131234268;
			
			public const int textView4 = 2131234269;
			
			public const int textView40 = 2131234270;
			
			public const int textView41 = 2131234271;
			
			public const int textView42 = 2131234272;
			
			public const int textView43 = 2131234273;
			
			public const int textView44 = 2131234274;
			
			public const int textView45 = 2131234275;
			
			public const int textView46 = 2131234276;
			
			public const int textView47 = 2131234277;
			
			public const int textView48 = 2131234278;
			
			public const int textView49 = 2131234279;
			
			public const int textView5 = 2131234280;
			
			public const int textView50 = 2131234281;
			
			public const int textView51 = 2131234282;
			
			public const int textView52 = 2131234283;
			
			public const int textView53 = 2131234284;
			
			public const int textView54 = 2131234285;
			
			public const int textView55 = 2131234286;
			
			public const int textView56 = 2131234287;
			
			public const int textView57 = 2131234288;
			
			public const int textView58 = 2131234289;
			
			public const int textView59 = 2131234290;
			
			public const int textView6 = 2131234291;
			
			public const int textView60 = 2131234292;
			
			public const int textView61 = 2131234293;
			
			public const int textView62 = 2131234294;
			
			public const int textView63 = 2131234295;
			
			public const int textView64 = 2131234296;
			
			public const int textView65 = 2131234297;
			
			public const int textView66 = 2131234298;
			
			public const int textView67 = 2131234299;
			
			public const int textView68 = 2131234300;
			
			public const int textView69 = 2131234301;
			
			public const int textView7 = 2131234302;
			
			public const int textView70 = 2131234303;
			
			public const int textView71 = 2131234304;
			
			public const int textView72 = 2131234305;
			
			public const int textView73 = 2131234306;
			
			public const int textView74 = 2131234307;
			
			public const int textView75 = 2131234308;
			
			public const int textView76 = 2131234309;
			
			public const int textView77 = 2131234310;
			
			public const int textView78 = 2131234311;
			
			public const int textView79 = 2131234312;
			
			public const int textView8 = 2131234313;
			
			public const int textView80 = 2131234314;
			
			public const int textView81 = 2131234315;
			
			public const int textView82 = 2131234316;
			
			public const int textView83 = 2131234317;
			
			public const int textView84 = 2131234318;
			
			public const int textView85 = 2131234319;
			
			public const int textView86 = 2131234320;
			
			public const int textView87 = 2131234321;
			
			public const int textView88 = 2131234322;
			
			public const int textView89 = 2131234323;
			
			public const int textView9 = 2131234324;
			
			public const int textView90 = 2131234325;
			
			public const int textView_10 = 2131234326;
			
			public const int textView_2 = 2131234327;
			
			public const int textView_3 = 2131234328;
			
			public const int textView_4 = 2131234329;
			
			public const int textView_5 = 2131234330;
			
			public const int textView_6 = 2131234331;
			
			public const int textView_7 = 2131234332;
			
			public const int textView_8 = 2131234333;
			
			public const int textView_9 = 2131234334;
			
			public const int textView_bari_1 = 2131234335;
			
			public const int textView_bari_2 = 2131234336;
			
			public const int textView_bari_3 = 2131234337;
			
			public const int textView_bari_4 = 2131234338;
			
			public const int textView_bari_5 = 2131234339;
			
			public const int textView_cagliari_1 = 2131234340;
			
			public const int textView_cagliari_2 = 2131234341;
			
			public const int textView_cagliari_3 = 2131234342;
			
			public const int textView_cagliari_4 = 2131234343;
			
			public const int textView_cagliari_5 = 2131234344;
			
			public const int textView_firenze_1 = 2131234345;
			
			public const int textView_firenze_2 = 2131234346;
			
			public const int textView_firenze_3 = 2131234347;
			
			public const int textView_firenze_4 = 2131234348;
			
			public const int textView_firenze_5 = 2131234349;
			
			public const int textView_generatore_1 = 2131234350;
			
			public const int textView_generatore_2 = 2131234351;
			
			public const int textView_generatore_3 = 2131234352;
			
			public const int textView_generatore_4 = 2131234353;
			
			public const int textView_generatore_5 = 2131234354;
			
			public const int textView_genova_1 = 2131234355;
			
			public const int textView_genova_2 = 2131234356;
			
			public const int textView_genova_3 = 2131234357;
			
			public const int textView_genova_4 = 2131234358;
			
			public const int textView_genova_5 = 2131234359;
			
			public const int textView_milano_1 = 2131234360;
			
			public const int textView_milano_2 = 2131234361;
			
			public const int textView_milano_3 = 2131234362;
			
			public const int textView_milano_4 = 2131234363;
			
			public const int textView_milano_5 = 2131234364;
			
			public const int textView_napoli_1 = 2131234365;
			
			public const int textView_napoli_2 = 2131234366;
			
			public const int textView_napoli_3 = 2131234367;
			
			public const int textView_napoli_4 = 2131234368;
			
			public const int textView_napoli_5 = 2131234369;
			
			public const int textView_nazionale_1 = 2131234370;
			
			public const int textView_nazionale_2 = 2131234371;
			
			public const int textView_nazionale_3 = 2131234372;
			
			public const int textView_nazionale_4 = 2131234373;
			
			public const int textView_nazionale_5 = 2131234374;
			
			public const int textView_nome_file_1 = 2131234375;
			
			public const int textView_nome_file_10 = 2131234376;
			
			public const int textView_nome_file_2 = 2131234377;
			
			public const int textView_nome_file_3 = 2131234378;
			
			public const int textView_nome_file_4 = 2131234379;
			
			public const int textView_nome_file_5 = 2131234380;
			
			public const int textView_nome_file_6 = 2131234381;
			
			public const int textView_nome_file_7 = 2131234382;
			
			public const int textView_nome_file_8 = 2131234383;
			
			public const int textView_nome_file_9 = 2131234384;
			
			public const int textView_numero_v = 2131234385;
			
			public const int textView_palermo_1 = 2131234386;
			
			public const int textView_palermo_2 = 2131234387;
			
			public const int textView_palermo_3 = 2131234388;
			
			public const int textView_palermo_4 = 2131234389;
			
			public const int textView_palermo_5 = 2131234390;
			
			public const int textView_roma_1 = 2131234391;
			
			public const int textView_roma_2 = 2131234392;
			
			public const int textView_roma_3 = 2131234393;
			
			public const int textView_roma_4 = 2131234394;
			
			public const int textView_roma_5 = 2131234395;
			
			public const int textView_salvataggi_di = 2131234396;
			
			public const int textView_scheda = 2131234397;
			
			public const int textView_simbolotto_data = 2131234398;
			
			public const int textView_simbolotto_valore_1 = 2131234399;
			
			public const int textView_simbolotto_valore_2 = 2131234400;
			
			public const int textView_simbolotto_valore_3 = 2131234401;
			
			public const int textView_simbolotto_valore_4 = 2131234402;
			
			public const int textView_simbolotto_valore_5 = 2131234403;
			
			public const int textView_statistica_stato = 2131234404;
			
			public const int textView_torino_1 = 2131234405;
			
			public const int textView_torino_2 = 2131234406;
			
			public const int textView_torino_3 = 2131234407;
			
			public const int textView_torino_4 = 2131234408;
			
			public const int textView_torino_5 = 2131234409;
			
			public const int textView_venezia_1 = 2131234410;
			
			public const int textView_venezia_2 = 2131234411;
			
			public const int textView_venezia_3 = 2131234412;
			
			public const int textView_venezia_4 = 2131234413;
			
			public const int textView_venezia_5 = 2131234414;
			
			public const int textView_vine_1 = 2131234415;
			
			public const int textView_vine_10 = 2131234416;
			
			public const int textView_vine_2 = 2131234417;
			
			public const int textView_vine_3 = 2131234418;
			
			public const int textView_vine_4 = 2131234419;
			
			public const int textView_vine_5 = 2131234420;
			
			public const int textView_vine_6 = 2131234421;
			
			public const int textView_vine_7 = 2131234422;
			
			public const int textView_vine_8 = 2131234423;
			
			public const int textView_vine_9 = 2131234424;
			
			public const int textView_visualizza_statistiche_titolo = 2131234425;
			
			public const int text_op_3_gen_seekbar_inserisci_giocata = 2131234426;
			
			public const int text_op_3_gen_seekbar_selezione_preferiti = 2131234427;
			
			public const int text_seekbar_rischio_25_1 = 2131234428;
			
			public const int text_seekbar_rischio_25_2 = 2131234429;
			
			public const int text_seekbar_rischio_50 = 2131234430;
			
			public const int titolo_statistiche = 2131234431;
			
			public const int toolbar2 = 2131234432;
			
			public const int torino = 2131234433;
			
			public const int tot = 2131234434;
			
			public const int tot_euro = 2131234435;
			
			public const int tot_spesa = 2131234436;
			
			public const int tutte = 2131234437;
			
			public const int txt_numero_0_10 = 2131234438;
			
			public const int txt_numero_0_10_iiii_val = 2131234439;
			
			public const int txt_numero_0_10_val = 2131234440;
			
			public const int txt_numero_0_10a = 2131234441;
			
			public const int txt_numero_0_10b = 2131234442;
			
			public const int txt_numero_0_10bi_val = 2131234443;
			
			public const int txt_numero_0_10c = 2131234444;
			
			public const int txt_numero_0_10ci_val = 2131234445;
			
			public const int txt_numero_0_10d = 2131234446;
			
			public const int txt_numero_0_10e = 2131234447;
			
			public const int txt_numero_0_10f = 2131234448;
			
			public const int txt_numero_0_10fi_val = 2131234449;
			
			public const int txt_numero_0_10g = 2131234450;
			
			public const int txt_numero_0_10gi_val = 2131234451;
			
			public const int txt_numero_0_10h = 2131234452;
			
			public const int txt_numero_0_10i = 2131234453;
			
			public const int txt_numero_0_10i_val = 2131234454;
			
			public const int txt_numero_0_10ii_val = 2131234455;
			
			public const int txt_numero_0_10v_val = 2131234456;
			
			public const int txt_numero_0_10vi_val = 2131234457;
			
			public const int txt_numero_10_20 = 2131234458;
			
			public const int txt_numero_10_20_iiii_val = 2131234459;
			
			public const int txt_numero_10_20_val = 2131234460;
			
			public const int txt_numero_10_20a = 2131234461;
			
			public const int txt_numero_10_20b = 2131234462;
			
			public const int txt_numero_10_20bi_val = 2131234463;
			
			public const int txt_numero_10_20c = 2131234464;
			
			public const int txt_numero_10_20ci_val = 2131234465;
			
			public const int txt_numero_10_20d = 2131234466;
			
			public const int txt_numero_10_20e = 2131234467;
			
			public const int txt_numero_10_20f = 2131234468;
			
			public const int txt_numero_10_20fi_val = 2131234469;
			
			public const int txt_numero_10_20g = 2131234470;
			
			public const int txt_numero_10_20gi_val = 2131234471;
			
			public const int txt_numero_10_20h = 2131234472;
			
			public const int txt_numero_10_20i = 2131234473;
			
			public const int txt_numero_10_20i_val = 2131234474;
			
			public const int txt_numero_10_20ii_val = 2131234475;
			
			public const int txt_numero_10_20v_val = 2131234476;
			
			public const int txt_numero_10_20vi_val = 2131234477;
			
			public const int txt_numero_20_30 = 2131234478;
			
			public const int txt_numero_20_30_iiii_val = 2131234479;
			
			public const int txt_numero_20_30_val = 2131234480;
			
			public const int txt_numero_20_30a = 2131234481;
			
			public const int txt_numero_20_30b = 2131234482;
			
			public const int txt_numero_20_30bi_val = 2131234483;
			
			public const int txt_numero_20_30c = 2131234484;
			
			public const int txt_numero_20_30ci_val = 2131234485;
			
			public const int txt_numero_20_30d = 2131234486;
			
			public const int txt_numero_20_30e = 2131234487;
			
			public const int txt_numero_20_30f = 2131234488;
			
			public const int txt_numero_20_30fi_val = 2131234489;
			
			public const int txt_numero_20_30g = 2131234490;
			
			public const int txt_numero_20_30gi_val = 2131234491;
			
			public const int txt_numero_20_30h = 2131234492;
			
			public const int txt_numero_20_30i = 2131234493;
			
			public const int txt_numero_20_30i_val = 2131234494;
			
			public const int txt_numero_20_30ii_val = 2131234495;
			
			public const int txt_numero_20_30v_val = 2131234496;
			
			public const int txt_numero_20_30vi_val = 2131234497;
			
			public const int txt_numero_30_40 = 2131234498;
			
			public const int txt_numero_30_40_iiii_val = 2131234499;
			
			public const int txt_numero_30_40_val = 2131234500;
			
			public const int txt_numero_30_40a = 2131234501;
			
			public const int txt_numero_30_40b = 2131234502;
			
			public const int txt_numero_30_40bi_val = 2131234503;
			
			public const int txt_numero_30_40c = 2131234504;
			
			public const int txt_numero_30_40ci_val = 2131234505;
			
			public const int txt_numero_30_40d = 2131234506;
			
			public const int txt_numero_30_40e = 2131234507;
			
			public const int txt_numero_30_40f = 2131234508;
			
			public const int txt_numero_30_40fi_val = 2131234509;
			
			public const int txt_numero_30_40g = 2131234510;
			
			public const int txt_numero_30_40gi_val = 2131234511;
			
			public const int txt_numero_30_40h = 2131234512;
			
			public const int txt_numero_30_40i = 2131234513;
			
			public const int txt_numero_30_40i_val = 2131234514;
			
			public const int txt_numero_30_40ii_val = 2131234515;
			
			public const int txt_numero_30_40v_val = 2131234516;
			
			public const int txt_numero_30_40vi_val = 2131234517;
			
			public const int txt_numero_40_50 = 2131234518;
			
			public const int txt_numero_40_50_iiii_val = 2131234519;
			
			public const int txt_numero_40_50_val = 2131234520;
			
			public const int txt_numero_40_50a = 2131234521;
			
			public const int txt_numero_40_50b = 2131234522;
			
			public const int txt_numero_40_50bi_val = 2131234523;
			
			public const int txt_numero_40_50c = 2131234524;
			
			public const int txt_numero_40_50ci_val = 2131234525;
			
			public const int txt_numero_40_50d = 2131234526;
			
			public const int txt_numero_40_50e = 2131234527;
			
			public const int txt_numero_40_50f = 2131234528;
			
			public const int txt_numero_40_50fi_val = 2131234529;
			
			public const int txt_numero_40_50g = 2131234530;
			
			public const int txt_numero_40_50gi_val = 2131234531;
			
			public const int txt_numero_40_50h = 2131234532;
			
			public const int txt_numero_40_50i = 2131234533;
			
			public const int txt_numero_40_50i_val = 2131234534;
			
			public const int txt_numero_40_50ii_val = 2131234535;
			
			public const int txt_numero_40_50v_val = 2131234536;
			
			public const int txt_numero_40_50vi_val = 2131234537;
			
			public const int txt_numero_50_60 = 2131234538;
			
			public const int txt_numero_50_60_iiii_val = 2131234539;
			
			public const int txt_numero_50_60_val = 2131234540;
			
			public const int txt_numero_50_60a = 2131234541;
			
			public const int txt_numero_50_60b = 2131234542;
			
			public const int txt_numero_50_60bi_val = 2131234543;
			
			public const int txt_numero_50_60c = 2131234544;
			
			public const int txt_numero_50_60ci_val = 2131234545;
			
			public const int txt_numero_50_60d = 2131234546;
			
			public const int txt_numero_50_60e = 2131234547;
			
			public const int txt_numero_50_60f = 2131234548;
			
			public const int txt_numero_50_60fi_val = 2131234549;
			
			public const int txt_numero_50_60g = 2131234550;
			
			public const int txt_numero_50_60gi_val = 2131234551;
			
			public const int txt_numero_50_60h = 2131234552;
			
			public const int txt_numero_50_60i = 2131234553;
			
			public const int txt_numero_50_60i_val = 2131234554;
			
			public const int txt_numero_50_60ii_val = 2131234555;
			
			public const int txt_numero_50_60v_val = 2131234556;
			
			public const int txt_numero_50_60vi_val = 2131234557;
			
			public const int txt_numero_60_70 = 2131234558;
			
			public const int txt_numero_60_70_iiii_val = 2131234559;
			
			public const int txt_numero_60_70_val = 2131234560;
			
			public const int txt_numero_60_70a = 2131234561;
			
			public const int txt_numero_60_70b = 2131234562;
			
			public const int txt_numero_60_70bi_val = 2131234563;
			
			public const int txt_numero_60_70c = 2131234564;
			
			public const int txt_numero_60_70ci_val = 2131234565;
			
			public const int txt_numero_60_70d = 2131234566;
			
			public const int txt_numero_60_70e = 2131234567;
			
			public const int txt_numero_60_70f = 2131234568;
			
			public const int txt_numero_60_70fi_val = 2131234569;
			
			public const int txt_numero_60_70g = 2131234570;
			
			public const int txt_numero_60_70gi_val = 2131234571;
			
			public const int txt_numero_60_70h = 2131234572;
			
			public const int txt_numero_60_70i = 2131234573;
			
			public const int txt_numero_60_70i_val = 2131234574;
			
			public const int txt_numero_60_70ii_val = 2131234575;
			
			public const int txt_numero_60_70v_val = 2131234576;
			
			public const int txt_numero_60_70vi_val = 2131234577;
			
			public const int txt_numero_70_80 = 2131234578;
			
			public const int txt_numero_70_80_iiii_val = 2131234579;
			
			public const int txt_numero_70_80_val = 2131234580;
			
			public const int txt_numero_70_80a = 2131234581;
			
			public const int txt_numero_70_80b = 2131234582;
			
			public const int txt_numero_70_80bi_val = 2131234583;
			
			public const int txt_numero_70_80c = 2131234584;
			
			public const int txt_numero_70_80ci_val = 2131234585;
			
			public const int txt_numero_70_80d = 2131234586;
			
			public const int txt_numero_70_80e = 2131234587;
			
			public const int txt_numero_70_80f = 2131234588;
			
			public const int txt_numero_70_80fi_val = 2131234589;
			
			public const int txt_numero_70_80g = 2131234590;
			
			public const int txt_numero_70_80gi_val = 2131234591;
			
			public const int txt_numero_70_80h = 2131234592;
			
			public const int txt_numero_70_80i = 2131234593;
			
			public const int txt_numero_70_80i_val = 2131234594;
			
			public const int txt_numero_70_80ii_val = 2131234595;
			
			public const int txt_numero_70_80v_val = 2131234596;
			
			public const int txt_numero_70_80vi_val = 2131234597;
			
			public const int txt_numero_80_90 = 2131234598;
			
			public const int txt_numero_80_90_iiii_val = 2131234599;
			
			public const int txt_numero_80_90_val = 2131234600;
			
			public const int txt_numero_80_90a = 2131234601;
			
			public const int txt_numero_80_90b = 2131234602;
			
			public const int txt_numero_80_90bi_val = 2131234603;
			
			public const int txt_numero_80_90c = 2131234604;
			
			public const int txt_numero_80_90ci_val = 2131234605;
			
			public const int txt_numero_80_90d = 2131234606;
			
			public const int txt_numero_80_90e = 2131234607;
			
			public const int txt_numero_80_90f = 2131234608;
			
			public const int txt_numero_80_90fi_val = 2131234609;
			
			public const int txt_numero_80_90g = 2131234610;
			
			public const int txt_numero_80_90gi_val = 2131234611;
			
			public const int txt_numero_80_90h = 2131234612;
			
			public const int txt_numero_80_90i = 2131234613;
			
			public const int txt_numero_80_90i_val = 2131234614;
			
			public const int txt_numero_80_90ii_val = 2131234615;
			
			public const int txt_numero_80_90v_val = 2131234616;
			
			public const int txt_numero_80_90vi_val = 2131234617;
			
			public const int txt_numero_90_100 = 2131234618;
			
			public const int txt_numero_90_100_iiii_val = 2131234619;
			
			public const int txt_numero_90_100_val = 2131234620;
			
			public const int txt_numero_90_100a = 2131234621;
			
			public const int txt_numero_90_100b = 2131234622;
			
			public const int txt_numero_90_100bi_val = 2131234623;
			
			public const int txt_numero_90_100c = 2131234624;
			
			public const int txt_numero_90_100ci_val = 2131234625;
			
			public const int txt_numero_90_100d = 2131234626;
			
			public const int txt_numero_90_100e = 2131234627;
			
			public const int txt_numero_90_100f = 2131234628;
			
			public const int txt_numero_90_100fi_val = 2131234629;
			
			public const int txt_numero_90_100g = 2131234630;
			
			public const int txt_numero_90_100gi_val = 2131234631;
			
			public const int txt_numero_90_100h = 2131234632;
			
			public const int txt_numero_90_100i = 2131234633;
			
			public const int txt_numero_90_100i_val = 2131234634;
			
			public const int txt_numero_90_100ii_val = 2131234635;
			
			public const int txt_numero_90_100v_val = 2131234636;
			
			public const int txt_numero_90_100vi_val = 2131234637;
			
			public const int txt_titolo = 2131234638;
			
			public const int vai_versione = 2131234639;
			
			public const int vai_video = 2131234640;
			
			public const int venezia = 2131234641;
			
			public const int vt = 2131234642;
			
		}
		
		public partial class Layout {
			
			public const int Activity_View = 2131296256;
			
			public const int Activity_archivio = 2131296257;
			
			public const int FragmentSistemiPersonalizzati = 2131296258;
			
			public const int Fragment_home_layout = 2131296259;
			
			public const int Layout_schedina_operazioni = 2131296260;
			
			public const int Main = 2131296261;
			
			public const int Recyclerview_lista_archivio = 2131296262;
			
			public const int activity_analisi = 2131296263;
			
			public const int activity_carica_sistema = 2131296264;
			
			public const int activity_sistemi = 2131296265;
			
			public const int activity_statistica = 2131296267;
			
			public const int activity_statistiche = 2131296268;
			
			public const int dialog_lista_combinazioni = 2131296269;
			
			public const int dialog_modifica_schedina = 2131296270;
			
			public const int dialog_statistiche = 2131296271;
			
			public const int dialog_vedi_vincite = 2131296272;
			
			public const int dialog_visulizza_statistica = 2131296273;
			
			public const int fragment_carica_settaggi_sistema = 2131296274;
			
			public const int fragment_layout_classiche = 2131296275;
			
			public const int fragment_operazioni = 2131296276;
			
			public const int fragment_opzioni_15 = 2131296277;
			
			public const int fragment_sche_numeri = 2131296278;
			
			public const int fragment_visualizza_statistiche = 2131296279;
			
			public const int layout_fragment_pers_ass = 2131296280;
			
			public const int lista_num_salvati = 2131296281;
			
			public const int lista_salvataggi = 2131296282;
			
			public const int loading_screen = 2131296283;
			
			public const int medium_scheda_opzioni_preferiti = 2131296284;
			
			public const int opzione3gen = 2131296285;
			
			public const int opzioni3_escludi = 2131296286;
			
			public const int principale1 = 2131296287;
			
			public const int principale2 = 2131296288;
			
			public const int principale3 = 2131296289;
			
			public const int principale5 = 2131296290;
			
			public const int riga_combinazione = 2131296291;
			
			public const int riga_controllo_vincite = 2131296292;
			
			public const int riga_lista_semplice = 2131296293;
			
			public const int riga_numeri_salvati = 2131296294;
			
			public const int riga_vincite = 2131296295;
			
			public const int riga_visualizza_numeri = 2131296296;
			
			public const int riga_visualizza_spia = 2131296297;
			
			public const int riga_visualizza_statistica = 2131296298;
			
			public const int scrollable = 2131296299;
			
			public const int selettore_estrazione = 2131296300;
			
			public const int statistiche_spia = 2131296301;
			
			public const int v_combinazioni = 2131296302;
			
		}
		
		public partial class Menu {
			
			public const int activity_carica_sistemi_menu = 2131361792;
			
			public const int main = 2131361793;
			
			public const int menu_analisi_principale = 2131361794;
			
			public const int menu_drawer = 2131361795;
			
			public const int tastocomment = 2131361796;
			
		}
		
		public partial class String {
			
			public const int Schedina_txt_nome_salvataggio = 2131427328;
			
			public const int TastoricaricaSistema = 2131427329;
			
			public const int Toast_esiste_gia = 2131427330;
			
			public const int Toast_inserisci_nome = 2131427331;
			
			public const int Toast_schedina_salvata = 2131427332;
			
			public const int app_name = 2131427333;
			
			public const int chiedi_elimina_salvataggio = 2131427334;
			
			public const int elimina = 2131427335;
			
			public const int elimina_salvataggio = 2131427336;
			
			public const int eliminazione_non_riuscita = 2131427337;
			
			public const int file_eliminato = 2131427338;
			
			public const int file_non_eliminato = 2131427339;
			
			public const int lab_operazioni_articolo_000 = 2131427340;
			
			public const int lab_operazioni_testo_001 = 2131427341;
			
			public const int lab_operazioni_testo_002 = 2131427342;
			
			public const int lab_operazioni_testo_003 = 2131427343;
			
			public const int lab_operazioni_testo_004 = 2131427344;
			
			public const int lab_operazioni_testo_005 = 2131427345;
			
			public const int lab_operazioni_testo_006 = 2131427346;
			
			public const int lab_operazioni_testo_007 = 2131427347;
			
			public const int messaggio_errore_nel_caricamento_del_sistema = 2131427348;
			
			public const int vuoi_davvero_eliminare = 2131427349;
			
		}
		
		public partial class Style {
			
			public const int DialogAnimation = 2131492864;
			
			public const int DialogAnimationFromBottom = 2131492865;
			
		}
	}
}
#pragma warning restore 1591
