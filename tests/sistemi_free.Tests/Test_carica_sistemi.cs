/*
 * Tests of the saved-systems screen and of the loading code behind it, run on the simulated device
 * of Dispositivo. Each test starts the app with a clean storage, writes system files straight into
 * the projects folder through Class_operazioni.salva_sistema, then drives the UI with commands and
 * reads the shown text views back. Winnings are checked against the newest draw served by
 * server_dati. The last theories call carica_sistema and Class_elaboratore_combinazioni directly,
 * with no UI. Tests share static device state, which is why Dispositivo disables parallel runs.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Android.Host;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Xunit;

namespace sistemi_free.Tests
{
    public class Test_carica_sistemi
    {
        // Napoli of the server's newest draw (155) holds 24, 14 and 7, no other wheel does;
        // 2, 4 and 5 are drawn nowhere
        static readonly string[] vincente = { "24", "14", "7" };
        static readonly string[] perdente = { "2", "4", "5" };

        /// <summary>
        /// The projects folder and the ".s" extension are where the Openfile screen looks, so a
        /// file saved here shows up as a card.
        /// </summary>
        static string file(string nome) => Path.Combine(MainActivity.percorso_cartella_progetti, nome + ".s");

        // a system of one ticket staked 1 on estratto and 1 on terno, as the editor saves it
        static sistema nuovo(string[] numeri)
        {
            // The ticket always has 10 slots; unused ones hold "", so three numbers leave slots 3
            // to 9 empty, which the combinazioni test sees as riga_numero4 being "".
            string[] combinazione = new string[10];
            for (int i = 0; i < 10; i++)
            {
                combinazione[i] = i < numeri.Length ? numeri[i] : "";
            }
            sistema s = new sistema();
            s.tipo_sistema_testo = "sistema personalizzato 15";
            s.numeri = numeri;
            s.data_creazione = "01/12/2021";
            // Twelve wheel flags with only index 5 set, alongside the ticket's own wheel "Napoli".
            s.ruote = new bool[12];
            s.ruote[5] = true;
            s.lista_combinazioni = new List<struttura_sistema_lotto>
            {
                new struttura_sistema_lotto { combinazione = combinazione, estratto = 1, terno = 1, ruota = "Napoli" }
            };
            return s;
        }

        static void salva(string nome, sistema s)
        {
            // Options are reset to a fresh 3gen option before every save so each file is written
            // the same way; 0 is the only answer accepted as a successful save.
            MainActivity.opzioni_compilatore = new Class_operazioni().inizializza_opzione_3gen(new opz_3gen.opzione_3gen());
            Assert.Equal(0, new Class_operazioni().salva_sistema(file(nome), ref s));
        }

        static string testo(string id) => Device.Find<TextView>(id).Text;

        /// <summary>
        /// Counts how many of the ten card slots are visible, which is the number of files shown on
        /// the current page.
        /// </summary>
        static int carte_visibili()
        {
            int n = 0;
            for (int i = 1; i <= 10; i++)
            {
                if (Device.Find<CardView>("cardview_" + i).Visibility == ViewStates.Visible) n++;
            }
            return n;
        }

        [Fact]
        public void lista_dieci_per_pagina_con_vincita()
        {
            // One winning file plus ten losing ones make 11 files, so paging must give a first
            // page of 10 cards and a second of 1.
            Dispositivo.avvia(pulisci: true);
            salva("vince", nuovo(vincente));
            for (int i = 0; i < 10; i++)
            {
                salva("perde" + i, nuovo(perdente));
            }
            Assert.Contains("[activity] Activity_carica_sistemi", Dispositivo.esegui("menu Openfile"));
            Assert.Equal("1 di 2", testo("textView_salvataggi_di"));
            Assert.Equal(10, carte_visibili());
            var visti = new Dictionary<string, string>();
            // Results are keyed by file name because the test assumes no card order; 11 distinct
            // keys at the end prove each file appeared exactly once across both pages.
            for (int i = 1; i <= 10; i++) visti[testo("textView_nome_file_" + i)] = testo("textView_vine_" + i);

            Dispositivo.esegui("tap imageButton_avanti");
            Assert.Equal("2 di 2", testo("textView_salvataggi_di"));
            Assert.Equal(1, carte_visibili());
            visti[testo("textView_nome_file_1")] = testo("textView_vine_1");
            Assert.Equal("sistema personalizzato 15", testo("textView_1"));
            Assert.Equal("1", testo("textView_schedine1"));

            Assert.Equal(11, visti.Count);
            Assert.Equal("Hai Vinto", visti["vince"]);
            Assert.Equal("Non hai Vinto", visti["perde9"]);
            Dispositivo.esegui("tap imageButton_indietro");
            Assert.Equal("1 di 2", testo("textView_salvataggi_di"));
        }

        [Theory]
        [InlineData("back")]
        [InlineData("menu home")]
        public void indietro_e_su_tornano_alla_schermata_principale(string comando)
        {
            Dispositivo.avvia(pulisci: true);
            Dispositivo.esegui("menu Openfile");
            // Both the back key and the toolbar's home item must bring Activity_principale back on
            // top.
            Assert.Contains("[activity] Activity_principale", Dispositivo.esegui(comando));
            Assert.IsType<principale.Activity_principale>(Device.Top);
        }

        [Fact]
        public void elimina_chiede_e_no_lo_tiene()
        {
            Dispositivo.avvia(pulisci: true);
            salva("da_eliminare", nuovo(perdente));
            // "show" prints the open dialog, so its message can be checked before choosing; the
            // negative button must leave the file on disk.
            string finestra = Dispositivo.esegui("menu Openfile", "tap imageButton_elimina_1", "show");
            Assert.Contains("message \"Vuoi eliminare il salvataggio da_eliminare ?\"", finestra);
            Dispositivo.esegui("button negative");
            Assert.True(File.Exists(file("da_eliminare")));

            // The same card slot is tapped again because the file is still listed after the
            // refusal.
            string eventi = Dispositivo.esegui("tap imageButton_elimina_1", "button positive");
            Assert.Contains("[toast] File eliminato", eventi);
            Assert.False(File.Exists(file("da_eliminare")));
            Assert.Equal(0, carte_visibili());
        }

        [Fact]
        public void apri_carica_nel_editor_il_sistema_salvato()
        {
            // on an Italian phone, whose decimal separator is the comma that parts the values
            CultureInfo prima = CultureInfo.CurrentCulture;
            // Both the default and the current culture are set, so threads the app starts also
            // format with it-IT; the finally block restores them so later tests keep their
            // culture.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("it-IT");
            try
            {
                apri_e_confronta();
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
                CultureInfo.CurrentCulture = prima;
            }
        }

        static void apri_e_confronta()
        {
            Dispositivo.avvia(pulisci: true);
            // Fifteen numbers match the "personalizzato 15" type, and the extra ticket has
            // fractional stakes on Bari, so reloading must bring back comma-formatted floats and
            // empty slots intact.
            sistema s = nuovo(new[] { "1", "3", "20", "34", "50", "53", "67", "79", "7", "14", "24", "30", "86", "41", "71" });
            s.lista_combinazioni.Add(new struttura_sistema_lotto
            {
                combinazione = new[] { "50", "79", "24", "7", "20", "53", "86", "71", "", "" },
                ambo = 0.5f, quaterna = 0.8f, cinquina = 0.2f, ruota = "Bari"
            });
            salva("mio", s);

            Assert.Contains("[activity] Activity_sistemi", Dispositivo.esegui("menu Openfile", "tap imageButton_apri_1"));
            // Opening from this screen must mark the editor as loading a saved system, not
            // creating a new one.
            Assert.Equal(sistemi.Activity_sistemi.tipo_apertura.carica, sistemi.Activity_sistemi.Tipo_apert);
            sistema c = MainActivity.SISTEMA_GLOBALE;
            Assert.Equal(Class_operazioni.enum_sistemi.personalizzato15, c.tipo_sistema);
            Assert.Equal(s.numeri, c.numeri);
            Assert.Equal(s.ruote, c.ruote);
            Assert.Equal(2, c.lista_combinazioni.Count);
            for (int i = 0; i < 2; i++)
            {
                struttura_sistema_lotto a = s.lista_combinazioni[i], b = c.lista_combinazioni[i];
                Assert.Equal(a.combinazione, b.combinazione);
                Assert.Equal(new[] { a.estratto, a.ambo, a.terno, a.quaterna, a.cinquina }, new[] { b.estratto, b.ambo, b.terno, b.quaterna, b.cinquina });
                Assert.Equal(a.ruota, b.ruota);
            }
        }

        [Fact]
        public void vincite_del_sistema_toccato()
        {
            Dispositivo.avvia(pulisci: true);
            salva("vince", nuovo(vincente));
            salva("perde", nuovo(perdente));
            Dispositivo.esegui("menu Openfile");
            // The card order is not assumed, so the winner's slot is looked up by name; 3 - v then
            // picks the other card (1 gives 2, 2 gives 1).
            int v = testo("textView_nome_file_1") == "vince" ? 1 : 2;

            Assert.Contains("[dialog] Fragment_dialog_vincite", Dispositivo.esegui("tap imageButton_vincita_" + v));
            // 3 hits on Napoli: 3 estratti x 3.74 and 1 terno x 4230, a tenth of each on "tutte"
            Assert.Equal("Totale: Ambi=3 Terni=1 Quaterne=0 Cinquine=0", testo("tot"));
            // Ruota is 3 x 3.74 = 11.22 plus 4230 = 4241.22 and Tutte is a tenth of it, rounded to
            // 424.12; the spend of 2 is the two stakes of 1. The floats are concatenated so they
            // format in the current culture, as the app's text does.
            Assert.Equal("Totale Euro Ruota=" + 4241.22f + " Tutte=" + 424.12f, testo("tot_euro"));
            Assert.Equal("Totale Spesa :2 Euro", testo("tot_spesa"));
            Assert.Equal("Napoli: estratti 3, ambi 3, terni 1", testo("riga_controllo_vincite"));

            Dispositivo.esegui("back", "tap imageButton_vincita_" + (3 - v));
            Assert.Equal("Totale Euro Ruota=0 Tutte=0", testo("tot_euro"));
            Assert.Equal("Nessuna vincita", testo("riga_controllo_vincite"));

            // the same 3 hits on a ticket of 10 numbers: 3 estratti x 1.12 and 1 terno x 35.25
            Dispositivo.avvia(pulisci: true);
            salva("dieci", nuovo(new[] { "24", "14", "7", "2", "4", "5", "8", "11", "12", "13" }));
            Dispositivo.esegui("menu Openfile", "tap imageButton_vincita_1");
            // 3 x 1.12 = 3.36 plus 35.25 gives 38.61; only the Ruota part is checked, hence
            // StartsWith.
            Assert.StartsWith("Totale Euro Ruota=" + 38.61f + " ", testo("tot_euro"));
        }

        [Fact]
        public void combinazioni_elenca_le_schedine()
        {
            Dispositivo.avvia(pulisci: true);
            salva("vince", nuovo(vincente));
            Assert.Contains("[dialog] Fragment_dialog_lista_combinazioni", Dispositivo.esegui("menu Openfile", "tap imageButton_combinazioni_1"));
            Assert.Equal("24", testo("riga_numero1"));
            Assert.Equal("", testo("riga_numero4"));
            Assert.Equal("Terno 1.00", testo("riga_terno"));
            Assert.Equal("Napoli", testo("riga_ruota"));
        }

        [Fact]
        public void tab_vin_elenca_solo_i_vincenti()
        {
            Dispositivo.avvia(pulisci: true);
            salva("vince", nuovo(vincente));
            salva("perde", nuovo(perdente));
            // Restarting without pulisci keeps the saved files. The wait gives the winnings tab
            // time to fill its list.
            Dispositivo.avvia();
            Dispositivo.esegui("tab 2", "wait 500");
            Assert.Equal("vince", testo("riga_vincite_nome"));
            Assert.Equal("Spesa 2 Euro", testo("riga_vincite_costo"));
            Assert.Equal("Vincita ruota " + 4241.22f + " Euro", testo("riga_vincite_ruota"));
            // No second row, at index 1, means the losing system is left out of the list.
            Assert.Null(Device.Find<TextView>("riga_vincite_nome", 1));
        }

        [Fact]
        public void sistema_di_altra_edizione_rifiutato()
        {
            Dispositivo.avvia(pulisci: true);
            salva("pro", nuovo(vincente));
            // Only the edition header is changed, so the file is otherwise valid. It must vanish
            // from both the tab and the Openfile screen, and carica_sistema answers 6.
            File.WriteAllText(file("pro"), File.ReadAllText(file("pro")).Replace("Sistemi free@", "Sistemi pro@"));
            Dispositivo.avvia();
            Dispositivo.esegui("tab 2", "wait 500");
            Assert.Null(Device.Find<TextView>("riga_vincite_nome"));
            Dispositivo.esegui("menu Openfile");
            Assert.Equal(0, carte_visibili());
            sistema s = new sistema();
            Assert.Equal(6, new Class_operazioni().carica_sistema(file("pro"), ref s));
        }

        // the answers of carica_sistema to files it cannot read
        [Theory]
        [InlineData(null, 1)]
        [InlineData("", 3)]
        [InlineData("Sistemi free", 4)]
        [InlineData("Altro@2@x@@@@@", 5)]
        [InlineData("Sistemi free@2@sistema personalizzato 15@1", 8)]
        [InlineData("Sistemi free@2@sistema da 99@@@@@True", 9)]
        [InlineData("Sistemi free@3@sistema personalizzato 15@@@@@True", 10)]
        public void carica_sistema_codici(string contenuto, int atteso)
        {
            // The file is deleted first, so the null case reads a missing file, which must give 1.
            string percorso = Path.Combine(Dispositivo.radice, "x.s");
            Directory.CreateDirectory(Dispositivo.radice);
            File.Delete(percorso);
            if (contenuto != null) File.WriteAllText(percorso, contenuto);
            sistema s = new sistema();
            Assert.Equal(atteso, new Class_operazioni().carica_sistema(percorso, ref s));
        }

        [Theory]
        [InlineData(0, 0, 0, 0, 0, 0)]
        [InlineData(1, 1, 0, 0, 0, 0)]
        [InlineData(2, 2, 1, 0, 0, 0)]
        [InlineData(4, 4, 6, 4, 1, 0)]
        [InlineData(5, 5, 10, 10, 5, 1)]
        [InlineData(10, 10, 45, 120, 210, 252)]
        public void combinazioni_vincenti_per_numeri_presi(int presi, int e, int a, int t, int q, int c)
        {
            int[] r = new int[5];
            // Each count is the binomial C(presi, k) for k = 1 to 5; for example 4 numbers hit
            // give 4 estratti, 6 ambi, 4 terni, 1 quaterna and no cinquina.
            new Class_elaboratore_combinazioni().calcola_combinazioni_vincite(presi, ref r[0], ref r[1], ref r[2], ref r[3], ref r[4]);
            Assert.Equal(new[] { e, a, t, q, c }, r);
        }
    }
}
