/*
 * Tests the lotto systems screens in three ways. UI tests open a personalised system with
 * Dispositivo.esegui, fill numbers and options, run Elabora and read MainActivity.SISTEMA_GLOBALE
 * with its lista_combinazioni and the views shown. Archive tests write a system with
 * Class_operazioni.salva_schedina's counterpart salva_sistema and reopen it through the Openfile
 * menu before running the historic test on tab 3. Generator tests call
 * Class_elaboratore_combinazioni directly: elabora_3gen_versione1 must succeed before
 * ritorna_sistema_3generazione_versione1 turns the preferiti, fissi and normali it filled into
 * tickets.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Host;
using Android.Support.V7.Widget;
using Android.Widget;
using sistemi_free.opz_3gen;
using sistemi_free.sistemi;
using Xunit;

namespace sistemi_free.Tests
{
    public class Test_sistemi
    {
        // 11 odd and 4 even numbers
        static readonly int[] scelti = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 11, 13, 15, 17, 19, 21 };

        /// <summary>
        /// n picks among several views that share the same id, 0 by default.
        /// </summary>
        static string testo(string id, int n = 0) => Device.Find<TextView>(id, n).Text;

        /// <summary>
        /// Being a property, it reads SISTEMA_GLOBALE.lista_combinazioni again on every access, so
        /// it also sees a system that Elabora or a file load has replaced.
        /// </summary>
        static List<struttura_sistema_lotto> schedine => MainActivity.SISTEMA_GLOBALE.lista_combinazioni;

        /// <summary>
        /// Empty strings pad a ticket to its fixed length, as in apri_sistema's ",,,," tickets.
        /// They are skipped because int.Parse would throw on them.
        /// </summary>
        static IEnumerable<int> numeri(struttura_sistema_lotto s) => s.combinazione.Where(c => c != "").Select(int.Parse);

        /// <summary>
        /// Returns the events from opening the system, so callers can check for the activity or for
        /// the pro-only toast.
        /// </summary>
        static string apri(string bottone)
        {
            Dispositivo.avvia();
            return Dispositivo.esegui("tab 1", "tap " + bottone);
        }

        // a system of 15 random numbers, 10 tickets on Napoli, made with the Opzioni tab
        static void genera_sistema()
        {
            apri("btn_pers15");
            // The order matters. Casualita fills the numbers on tab 0 and the wait lets it finish;
            // then tab 1 sets Napoli and the ticket bar before Elabora. A bar value of 9 gives 10
            // tickets, so the count is the bar value plus one.
            Assert.Contains("[toast] Combinazioni aggiornate", Dispositivo.esegui("tap Casualita", "wait 300", "tab 1", "tap chekruotaBA5", "seek SbSchedine_15 9", "tap Button_elabora"));
        }

        [Theory]
        [InlineData("btn_pers15", 15)]
        [InlineData("btn_pers30", 30)]
        [InlineData("btn_pers35", 0)]
        [InlineData("btn_pers40", 0)]
        [InlineData("btn_pers45", 0)]
        public void sistemi_oltre_30_numeri_solo_versione_pro(string bottone, int numeri_sistema)
        {
            string eventi = apri(bottone);
            // A size of 0 marks buttons refused without the pro version: they must show the toast
            // and open no Activity_sistemi. The others open it with no numbers yet and the size
            // recorded both in NUMERI_SISTEMA and in the type text.
            if (numeri_sistema == 0)
            {
                Assert.Contains("[toast] Opzione usabile solo con la versione pro", eventi);
                Assert.DoesNotContain("Activity_sistemi", eventi);
                return;
            }
            Assert.Contains("[activity] Activity_sistemi", eventi);
            Assert.Empty(MainActivity.SISTEMA_GLOBALE.numeri);
            Assert.Equal(numeri_sistema, Fragment_numeri.NUMERI_SISTEMA);
            Assert.Equal("sistema personalizzato " + numeri_sistema, MainActivity.SISTEMA_GLOBALE.tipo_sistema_testo);
        }

        [Fact]
        public void numeri_fino_alla_misura_del_sistema()
        {
            apri("btn_pers15");
            // Fills Numero_1..15. The tap on Numero_16 is then refused and 16 stays out of the
            // system.
            Dispositivo.esegui(Enumerable.Range(1, 15).Select(n => "tap Numero_" + n).ToArray());
            Assert.Contains("[toast] hai raggiunto il numero massimo di 15 combinazioni", Dispositivo.esegui("tap Numero_16"));
            Assert.DoesNotContain("16", MainActivity.SISTEMA_GLOBALE.numeri);

            // a tap takes a number out, then there is room again
            Dispositivo.esegui("tap Numero_3", "tap Numero_16");
            // Removing 3 and then adding 16 keeps the size at exactly 15.
            Assert.Equal(15, MainActivity.SISTEMA_GLOBALE.numeri.Length);
            Assert.Contains("16", MainActivity.SISTEMA_GLOBALE.numeri);
            Assert.DoesNotContain("3", MainActivity.SISTEMA_GLOBALE.numeri);

            Dispositivo.esegui("tap Casualita", "wait 300");
            // Fifteen distinct values after Casualita show that random filling repeats no number.
            Assert.Equal(15, MainActivity.SISTEMA_GLOBALE.numeri.Distinct().Count());
        }

        [Fact]
        public void elabora_genera_il_sistema_con_le_opzioni()
        {
            apri("btn_pers15");
            // With no numbers, Elabora reports 0 of 15. After scelti is entered it fails on the
            // missing wheel instead, so the numbers check runs before the wheel check.
            Assert.Contains("[toast] Hai inserito 0 numeri invece di 15", Dispositivo.esegui("tab 1", "tap Button_elabora"));
            Dispositivo.esegui("tab 0");
            Dispositivo.esegui(scelti.Select(n => "tap Numero_" + n).ToArray());
            Assert.Contains("[toast] Devi selezionare almeno una ruota", Dispositivo.esegui("tab 1", "tap Button_elabora"));

            // Sets Napoli, 10 tickets and the cost bar, and excludes even numbers. Since scelti
            // holds 11 odd numbers, that still leaves enough odd numbers for each 10-number
            // ticket.
            Dispositivo.esegui("tap chekruotaBA5", "seek SbSchedine_15 9", "seek SbCostoSchedina_15 9", "tap Button_esclusi", "tap escludi_pari", "back");
            // low risk, 10 numbers on ambo and terno, the first chosen number fixed
            Dispositivo.esegui("tap button_tipo_elaborazione", "seek seekBar_50 0", "seek seekBar_25_1 0", "seek seekBar_25_2 0",
                "tap switchpreferisci_9", "tap switchpreferisci_8", "tap checkpreferisci_10_ambo", "tap checkpreferisci_10_quaterna",
                "tap checkpreferisci_10_cinquina", "pick spinnerfissi1 0", "tap checkincludi_fissi_1", "back");
            Assert.Contains("[toast] Combinazioni aggiornate", Dispositivo.esegui("tap Button_elabora"));

            // Up to the 10 tickets set by the bar; fewer are accepted.
            Assert.InRange(schedine.Count, 1, 10);
            Assert.All(schedine, s =>
            {
                Assert.Equal(10, s.combinazione.Length);
                // Each number must come from scelti and be odd, which checks escludi_pari. 1, the
                // fixed number picked at spinner position 0, must appear on every ticket.
                Assert.All(numeri(s), n => Assert.True(scelti.Contains(n) && n % 2 == 1, n + " non scelto o pari"));
                Assert.Contains(1, numeri(s));
                Assert.Equal("Napoli", s.ruota);
                // the cost bar stops at 5 €
                Assert.Equal(2.5f, s.ambo, 3);
                // Splitting 5 € across the two play types left, ambo and terno, gives 2.5 each.
                // Precision 3 absorbs float rounding.
                Assert.Equal(2.5f, s.terno, 3);
            });
            Dispositivo.esegui("tab 2");
            // The view tab shows one RecyclerView row per ticket.
            Assert.Equal(schedine.Count, Device.Find<RecyclerView>("recyclerView_visualizza").ChildCount);
        }

        [Fact]
        public void schedina_toccata_cambia_ruota()
        {
            genera_sistema();
            // Picking the first row opens the ticket dialog, where Napoli is the only wheel
            // checked.
            Assert.Contains("[dialog] Fragment_dialog_contenuto_schedina", Dispositivo.esegui("tab 2", "pick recyclerView_visualizza 0"));
            Assert.True(Device.Find<CheckBox>("napoli").Checked);
            Assert.False(Device.Find<CheckBox>("milano").Checked);
            Assert.True(Device.Find<RadioButton>("radioButton7").Checked);

            // radioButton3 with btnSalva moves only ticket 0 to Cagliari, while ticket 1 keeps
            // Napoli. The row label riga_ruota shows the new wheel.
            Dispositivo.esegui("tap radioButton3", "tap btnSalva");
            Assert.Equal("Cagliari", schedine[0].ruota);
            Assert.Equal("Napoli", schedine[1].ruota);
            Assert.Equal("Cagliari", testo("riga_ruota"));

            Dispositivo.esegui("pick recyclerView_visualizza 0");
            // Reopening the same ticket now shows cagliari checked.
            Assert.True(Device.Find<CheckBox>("cagliari").Checked);
        }

        // a system of these tickets on Bari, saved as the app saves it and opened from the saved systems
        static void apri_sistema(params struttura_sistema_lotto[] lista)
        {
            // After a clean start, btn_pers15 creates the system, which is then filled by hand.
            // The numbers come from the first ticket without its padding, ruote[0] is set for
            // Bari, and the list holds the given tickets.
            Dispositivo.avvia(pulisci: true);
            Dispositivo.esegui("tab 1", "tap btn_pers15");
            sistema s = MainActivity.SISTEMA_GLOBALE;
            s.numeri = lista[0].combinazione.Where(n => n != "").ToArray();
            s.ruote[0] = true;
            s.lista_combinazioni = lista.ToList();
            // 0 is the success code asserted here; the failing save further down returns 1.
            Assert.Equal(0, new Class_operazioni().salva_sistema(Path.Combine(MainActivity.percorso_cartella_progetti, "prova.s"), ref s));

            Dispositivo.avvia();
            // The second avvia runs without pulisci, and the test relies on prova.s still being
            // there. imageButton_apri_1 opens the first listed file, and the wait gives
            // Activity_sistemi time to appear.
            Assert.Contains("[activity] Activity_sistemi", Dispositivo.esegui("menu Openfile", "tap imageButton_apri_1", "wait 500"));
        }

        /// <summary>
        /// Strips "Euro" and parses with CultureInfo.CurrentCulture, so the decimal separator must
        /// match the current culture.
        /// </summary>
        static float numero(string id) => float.Parse(testo(id).Replace("Euro", "").Trim(), CultureInfo.CurrentCulture);

        [Fact]
        public void test_su_un_mese_conta_le_vincite_dell_archivio()
        {
            // Bari of 23/03/2021, one ticket staked 1 on ambo, terno, quaterna and cinquina
            apri_sistema(new struttura_sistema_lotto { combinazione = "30,24,39,60,65,,,,,".Split(','), ambo = 1, terno = 1, quaterna = 1, cinquina = 1, ruota = "Bari" });
            // Tab 3 runs the historic test over the year and month picked by spinner position:
            // year 0, month index 2.
            Dispositivo.esegui("tab 3", "tap r_anno_mese", "pick spi_anno 0", "pick spi_mese 2", "tap esegui_operazione");

            // test_d4 is only bounded to 5..6, while the three totals below are tied to their
            // shown counts through fixed quotas (23.50, 423, 22560) to one decimal place.
            Assert.Equal(1, numero("test_d5"));
            Assert.InRange(numero("test_d4"), 5, 6);
            // each win paid once: hits times the 5-number quota times the stake
            Assert.Equal(numero("test_d2") * 23.50f, numero("test_d51"), 1);
            Assert.Equal(numero("test_d3") * 423f, numero("test_d6"), 1);
            Assert.Equal(numero("test_d4") * 22560f, numero("test_s0"), 1);
            Assert.Equal(5640000f, numero("test_s1"), 1);
        }

        [Fact]
        public void test_su_un_giorno_paga_ogni_misura_di_schedina()
        {
            // Bari of 30/12/2021: 34 67 53 50 79; a cinquina on 9 numbers, an ambo on 2, a terno on 10
            apri_sistema(new struttura_sistema_lotto { combinazione = "34,67,53,50,79,1,2,3,4,".Split(','), cinquina = 1, ruota = "Bari" },
                new struttura_sistema_lotto { combinazione = "34,67,,,,,,,,".Split(','), ambo = 1, ruota = "Bari" },
                new struttura_sistema_lotto { combinazione = "34,67,53,1,2,3,4,5,6,7".Split(','), terno = 1, ruota = "Bari" });
            // r_anno_mese_giorno narrows the test to the single draw picked by spinner positions.
            Dispositivo.esegui("tab 3", "tap r_anno_mese_giorno", "pick spi_anno 0", "pick spi_mese 11", "pick spi_giorno 0", "tap esegui_operazione");

            // Each ticket holds the draw partly: the cinquina ticket has all five drawn numbers
            // among 9, so one of C(9,5) = 126 cinquine hits. The terno ticket has 34 67 53 among
            // 10, so one of C(10,3) = 120 terni hits.
            Assert.Equal(1, numero("test_d5"));
            Assert.Equal(44761.90f, numero("test_s1"), 1);
            Assert.Equal(250f, numero("test_d51"), 1);
            Assert.Equal(35.25f, numero("test_d6"), 1);
        }

        // numbers 1-20 in the 20-number editor, then the Opzioni steps given, 3 preferred of 5 tickets on Bari
        static void venti_numeri_tre_preferiti(params string[] opzioni)
        {
            // Steps passed in by the caller run right after tab 1. The preferred bar is then set
            // to 3, Bari is checked, and a ticket bar of 4 gives 5 tickets.
            apri("btn_pers20");
            Dispositivo.esegui(Enumerable.Range(1, 20).Select(n => "tap Numero_" + n).ToArray());
            Dispositivo.esegui(opzioni.Prepend("tab 1").Concat(new[] { "tap button_tipo_elaborazione", "seek seekBar_selezione_preferiti 3", "back", "tap checkruotaBA", "seek SbSchedine_15 4" }).ToArray());
        }

        [Fact]
        public async Task elabora_con_esclusi_e_preferiti_finisce_senza_numeri_esclusi()
        {
            // Preferiti with consecutivi on, plus numbers 1..10 excluded, must leave only 11..20
            // for all 5 tickets, the preferred ones included.
            venti_numeri_tre_preferiti("tap Button_Preferiti", "tap Switch_consecutivi_pre", "back", "tap Button_esclusi", "tap escludi_1_10", "back");
            // Elabora runs on the main thread: a loop that does not end fails here with a TimeoutException
            string testo = await Task.Run(() => Dispositivo.esegui("tap Button_elabora")).WaitAsync(TimeSpan.FromMinutes(2));
            Assert.Contains("[toast] Combinazioni aggiornate", testo);
            Assert.Equal(5, schedine.Count);
            Assert.All(schedine.SelectMany(numeri), n => Assert.InRange(n, 11, 20));
        }

        [Fact]
        public void elabora_con_somma_preferita_sceglie_i_numeri_entro_lo_scarto()
        {
            // maggiore, then uguale 10 with scarto 5: the preferred numbers are 5 to 15
            venti_numeri_tre_preferiti("tap Button_Preferiti", "tap Switch_somma_pre", "tap Radio_tipo_somma_maggiore_pre", "tap Radio_tipo_somma_uguale_pre",
                "type Edit_somma_pre 10", "type Edit_somma_scarto_pre 5", "back");
            Assert.Contains("[toast] Combinazioni aggiornate", Dispositivo.esegui("tap Button_elabora"));
            // Take(3) checks only the 3 preferred tickets; the 2 normal ones may use any number
            // from 1..20.
            Assert.All(schedine.Take(3).SelectMany(numeri), n => Assert.InRange(n, 5, 15));
        }

        [Fact]
        public void dialoghi_delle_opzioni_conservano_i_valori()
        {
            apri("btn_pers15");
            // Tapping maggiore and then minore leaves minore, the last choice. The preferred and
            // giocata bars are set to 4 and 3 before the dialog closes.
            Dispositivo.esegui("tab 1", "tap Button_esclusi", "tap escludi_somma", "tap escludi_somma_maggiore", "tap escludi_somma_minore", "back",
                "tap button_tipo_elaborazione", "seek seekBar_selezione_preferiti 4", "seek seekBar_inserisci_giocata 3", "back");
            Assert.True(MainActivity.opzioni_compilatore.escludi_somma);
            Assert.Equal(opzione_3gen.tipo_somma.minore, MainActivity.opzioni_compilatore.escludi_somma_tipo_somma);

            // The values are already in MainActivity.opzioni_compilatore once the dialogs close,
            // and reopening each dialog shows them again.
            Dispositivo.esegui("tap button_tipo_elaborazione");
            Assert.Equal(4, Device.Find<SeekBar>("seekBar_selezione_preferiti").Progress);
            Assert.Equal(3, MainActivity.opzioni_compilatore.giocata);
            Assert.Equal(4, MainActivity.opzioni_compilatore.numeri_preferiti);
            Dispositivo.esegui("back", "tap Button_esclusi");
            Assert.True(Device.Find<Switch>("escludi_somma").Checked);
        }

        [Fact]
        public void salva_sistema_nome_vuoto_speciale_esistente_e_nuovo()
        {
            // File.Delete raises no error for a missing file in an existing folder, so these
            // deletes work on a first run too.
            foreach (var f in new[] { "uno", "due" })
            {
                File.Delete(Path.Combine(MainActivity.percorso_cartella_progetti, f + ".s"));
            }
            genera_sistema();
            // Switch_vertibili_pre is turned on so that its value appears in the saved options row
            // checked at the end.
            Dispositivo.esegui("tap Button_Preferiti", "tap Switch_vertibili_pre", "back", "tab 3");
            Assert.Contains("[toast] Inserisci il nome del salvataggio", Dispositivo.esegui("tap but_salva"));
            // The dot makes the name a.b invalid, so the save is refused.
            Assert.Contains("[toast] Il nome salvataggio contiene caratteri speciali", Dispositivo.esegui("type edit_salva a.b", "tap but_salva"));
            Assert.Contains("[toast] Sistema salvato", Dispositivo.esegui("type edit_salva uno", "tap but_salva"));
            // again under the same name: the same file
            Assert.Contains("[toast] Sistema aggiornato", Dispositivo.esegui("tap but_salva"));
            // a save that fails keeps the file as it was
            string uno = Path.Combine(MainActivity.percorso_cartella_progetti, "uno.s");
            // The file's text before the failing save, used to show that the failed save leaves
            // the file unchanged.
            string salvato = File.ReadAllText(uno);
            sistema senza_numeri = MainActivity.SISTEMA_GLOBALE;
            senza_numeri.numeri = null;
            // With numeri null, salva_sistema returns 1, and uno.s must keep the text read just
            // before.
            Assert.Equal(1, new Class_operazioni().salva_sistema(uno, ref senza_numeri));
            Assert.Equal(salvato, File.ReadAllText(uno));
            Assert.Contains("[toast] Sistema salvato", Dispositivo.esegui("type edit_salva due", "tap but_salva"));
            // Once due is saved, uno is another save's name, so typing it again is refused.
            Assert.Contains("[toast] Esiste già un salvataggio con questo nome", Dispositivo.esegui("type edit_salva uno", "tap but_salva"));

            string contenuto = File.ReadAllText(Path.Combine(MainActivity.percorso_cartella_progetti, "due.s"));
            // Fields are split by '@': the app name, 2, the type text, then the numbers joined by
            // ';'.
            Assert.StartsWith("Sistemi free@2@sistema personalizzato 15@" + string.Join(";", MainActivity.SISTEMA_GLOBALE.numeri), contenuto);
            // Field 4 holds one ';'-separated entry per ticket.
            Assert.Equal(schedine.Count, contenuto.Split('@')[4].Split(';').Length);
            // options row 10: ambi vertibili
            Assert.Equal("True", contenuto.Split('@')[5].Split(';')[10]);
        }

        // the generator as Elabora joins it, on numbers 1, 4, 7 … 88 and the Bari wheel
        static readonly string[] trenta = Enumerable.Range(0, 30).Select(i => (1 + 3 * i).ToString()).ToArray();

        /// <summary>
        /// Starts from inizializza_opzione_3gen's defaults and asks for 30 tickets. Each generator
        /// test then turns on one filter.
        /// </summary>
        static opzione_3gen opzioni()
        {
            opzione_3gen op = new Class_operazioni().inizializza_opzione_3gen(new opzione_3gen());
            op.schedine = 30;
            return op;
        }

        /// <summary>
        /// Runs the generator on trenta with Bari only. elabora_3gen_versione1 fills preferiti,
        /// fissi and normali through ref, and only after it succeeds is
        /// ritorna_sistema_3generazione_versione1 called for the tickets. On failure, lista is
        /// null.
        /// </summary>
        static bool genera(opzione_3gen op, out List<struttura_sistema_lotto> lista)
        {
            sistema sit = new sistema { numeri = trenta, ruote = new bool[12], lista_combinazioni = new List<struttura_sistema_lotto>() };
            sit.ruote[0] = true;
            var elaboratore = new Class_elaboratore_combinazioni();
            var preferiti = new struttura_sistema_lotto[0];
            var fissi = new struttura_sistema_lotto[0];
            var normali = new List<struttura_sistema_lotto[]>();
            // quote starts empty and is passed by ref; the test ignores what comes back in it.
            string[] quote = new string[0];
            bool ok = elaboratore.elabora_3gen_versione1(op, ref preferiti, ref fissi, ref normali, sit);
            lista = ok ? elaboratore.ritorna_sistema_3generazione_versione1(op, ref quote, preferiti, fissi, normali, sit).lista_combinazioni : null;
            return ok;
        }

        [Theory]
        [InlineData("escludi_pari", 1, 90, 0)]
        [InlineData("escludi_dispari", 1, 90, 1)]
        [InlineData("escludi_1_30", 1, 30, -1)]
        [InlineData("escludi_40_50", 40, 50, -1)]
        [InlineData("escludi_40_60", 40, 60, -1)]
        [InlineData("escludi_81_90", 81, 90, -1)]
        public void generatore_esclude_i_numeri(string opzione, int da, int a, int resto)
        {
            opzione_3gen op = opzioni();
            // GetField finds public fields only, so every InlineData name must be a public field
            // of opzione_3gen, or GetField returns null and SetValue throws.
            typeof(opzione_3gen).GetField(opzione).SetValue(op, true);
            Assert.True(genera(op, out var lista));
            Assert.NotEmpty(lista);
            // A resto of -1 bans every number in da..a, while 0 or 1 bans only the even or odd
            // ones there. For example, the escludi_dispari row (1, 90, 1) fails on any odd number.
            Assert.All(lista.SelectMany(numeri), n => Assert.False(n >= da && n <= a && (resto < 0 || n % 2 == resto), n + " escluso"));
        }

        [Fact]
        public void generatore_senza_numeri_rimasti_non_elabora()
        {
            opzione_3gen op = opzioni();
            op.escludi_pari = true;
            op.escludi_dispari = true;
            // Excluding both even and odd numbers leaves none of the 30, so elabora_3gen_versione1
            // must report false.
            Assert.False(genera(op, out _));
        }

        [Theory]
        [InlineData(opzione_3gen.tipo_somma.maggiore, 400, 0)]
        [InlineData(opzione_3gen.tipo_somma.minore, 400, 0)]
        [InlineData(opzione_3gen.tipo_somma.uguale, 400, 50)]
        [InlineData(opzione_3gen.tipo_somma.uguale, 400, 0)]
        public void generatore_filtro_somma(opzione_3gen.tipo_somma tipo, int valore, int scarto)
        {
            opzione_3gen op = opzioni();
            op.escludi_somma = true;
            op.escludi_somma_tipo_somma = tipo;
            op.escludi_valore_somma = valore;
            op.escludi_valore_somma_scarto = scarto;
            Assert.True(genera(op, out var lista));
            Assert.NotEmpty(lista);
            foreach (int somma in lista.Select(s => numeri(s).Sum()))
            {
                // maggiore and minore exclude sums above or below the value, so the test checks
                // that the remaining sums lie on the other side. uguale bans valore ± scarto: sums
                // 350..450 with scarto 50, or exactly 400 with scarto 0.
                switch (tipo)
                {
                    case opzione_3gen.tipo_somma.maggiore: Assert.True(somma <= valore, somma + " > " + valore); break;
                    case opzione_3gen.tipo_somma.minore: Assert.True(somma >= valore, somma + " < " + valore); break;
                    default: Assert.False(somma >= valore - scarto && somma <= valore + scarto, somma + " nella somma esclusa"); break;
                }
            }
        }

        [Fact]
        public void generatore_numeri_fissi_in_ogni_schedina()
        {
            opzione_3gen op = opzioni();
            op.includi_numero_fisso1 = true;
            // 7 and 88 are both in trenta, as 1 + 3·2 and 1 + 3·29.
            op.numero_fisso1 = 7;
            op.includi_numero_fisso2 = true;
            op.numero_fisso2 = 88;
            Assert.True(genera(op, out var lista));
            Assert.NotEmpty(lista);
            // Assert.Subset passes when {7, 88} is contained in each ticket's set of numbers.
            Assert.All(lista, s => Assert.Subset(numeri(s).ToHashSet(), new HashSet<int> { 7, 88 }));
        }
    }
}
