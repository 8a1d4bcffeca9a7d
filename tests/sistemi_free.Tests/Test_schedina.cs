/*
 * Tests the fixed-ticket screens and the win checker. The UI tests open the schedina menu through
 * Dispositivo.esegui and then read TextViews, the .sc files in the save folder and
 * MainActivity.SCHEDINA_GLOBALE. regole_di_vincita instead calls Class_vincite directly on a
 * ticket built by the schedina helper, against a draw written into MainActivity.VALORI_SERVER.
 * apri_schedina starts the device and empties the save folder before opening the screen, so each
 * test that uses it starts with no saved tickets.
 */
using System.IO;
using System.Linq;
using Android.Host;
using Android.Widget;
using sistemi_free.vin;
using Xunit;

namespace sistemi_free.Tests
{
    // Ultima estrazione del server: Bari 34 67 53 50 79
    public class Test_schedina
    {
        /// <summary>
        /// Being a property, it reads MainActivity.percorso_cartella_schedine again on every
        /// access.
        /// </summary>
        static string cartella => MainActivity.percorso_cartella_schedine;

        static void apri_schedina()
        {
            Dispositivo.avvia();
            // The folder must exist once avvia returns, since Directory.GetFiles throws on a
            // missing directory. Emptying it makes name clashes and page counts depend only on the
            // test's own saves.
            foreach (var f in Directory.GetFiles(cartella))
            {
                File.Delete(f);
            }
            Dispositivo.esegui("menu schedina_fissa");
        }

        static string testo(string id) => Device.Find<TextView>(id).Text;

        [Fact]
        public void terno_con_sei_numeri_vincita_massima()
        {
            apri_schedina();
            // Following the formula in the comment below: C(6,3) = 6·5·4/6 = 20, so the 20 terni
            // cancel out and the maximum win is one terno's 4500.
            Dispositivo.esegui("tap n1", "tap n2", "tap n3", "tap n4", "tap n5", "tap n6", "tap bari", "tap t1", "tap button4");
            // 20 terni × 4500 / C(6,3)
            Assert.Equal("4500.00", testo("max_v"));
        }

        [Fact]
        public void costo_e_vincita_massima_con_dieci_numeri()
        {
            apri_schedina();
            // Ten taps fill the ticket. The eleventh tap, n11, is refused, so the combination
            // stays at 1..10, as the last assertion checks.
            for (int n = 1; n <= 10; n++)
            {
                Dispositivo.esegui("tap n" + n);
            }
            Assert.Contains("[toast] Non puoi aggiungere più di 10 numeri", Dispositivo.esegui("tap n11"));

            Dispositivo.esegui("tap bari", "tap roma", "tap tutte", "tap e1", "tap a1", "tap button4");
            // (1 + 1) € su 2 ruote e tutte; (1.12 × 10 + 5.56 × 45) × (2 + 1/11)
            Assert.Equal("6.00", testo("textView201"));
            // Tracing the formula: 1.12 × 10 = 11.2 and 5.56 × 45 = 250.2, which sum to 261.4.
            // Then 261.4 × 23/11 ≈ 546.56, where 10 and 45 are C(10,1) and C(10,2).
            Assert.Equal("546.56", testo("max_v"));
            // The detail text is matched by its exact ending, so any change to this label's
            // wording breaks the test.
            Assert.EndsWith("Vincita totale combianzioni: 23.42 Euro", testo("dett_estratto"));
            // The combination holds the numbers as strings, in tap order.
            Assert.Equal(Enumerable.Range(1, 10).Select(n => n.ToString()), MainActivity.SCHEDINA_GLOBALE.combinazione);
        }

        [Fact]
        public void elabora_senza_ruota_o_senza_numeri()
        {
            // This starts on the home screen without apri_schedina. edit_numero_generatore only
            // shows a toast until numbers exist; after numeri15 it puts three generated numbers on
            // the ticket.
            Dispositivo.avvia();
            Assert.Contains("[toast] Genera i numeri", Dispositivo.esegui("tap edit_numero_generatore"));
            Dispositivo.esegui("tap numeri15", "tap edit_numero_generatore");
            string[] generati = MainActivity.SCHEDINA_GLOBALE.combinazione;
            Assert.Equal(3, generati.Length);

            // With numbers but no wheel, Elabora fails and textView262 explains that a wheel is
            // missing.
            Assert.Contains("[toast] Elaborazione fallita", Dispositivo.esegui("tap button4"));
            Assert.Equal("Seleziona la ruota,tutte,o più ruote", testo("textView262"));

            Dispositivo.esegui("tap bari");
            // The test expects that tapping each generated number again leaves the ticket with
            // none, so now only the numbers check can fail.
            Dispositivo.esegui(generati.Select(n => "tap n" + n).ToArray());
            Dispositivo.esegui("tap button4");
            Assert.Equal("Seleziona almeno un numero", testo("textView262"));
        }

        [Fact]
        public void vincita_sull_ultima_estrazione()
        {
            apri_schedina();
            // Of 34, 67 and 2, only 34 and 67 are in the Bari draw named in the class comment, so
            // two numbers show as winning.
            Dispositivo.esegui("tap n34", "tap n67", "tap n2", "tap bari", "tap e1", "tap d1", "tap dnum1", "tap button4", "tab 1");
            // The whole text is compared, including the trailing newline and every category at two
            // decimals.
            Assert.Equal("bari numeri vin: 34-67 est:2.00 det:1.00 amb:0.00 ambett:0.00 ter:0.00 qua:0.00 cin:0.00\n",
                testo("schedina_operazioni_txt_vincita"));
        }

        [Fact]
        public void salva_rifiuta_nome_vuoto_o_esistente()
        {
            apri_schedina();
            Dispositivo.esegui("tap n34", "tap bari", "tap e1", "tap button4", "tab 1");
            // An empty name box blocks the save with a toast.
            Assert.Contains("[toast] Inserisci il nome del salvataggio", Dispositivo.esegui("tap schedina_operazioni_but_salva"));

            Dispositivo.esegui("type schedina_operazioni_box_ieri prima", "tap schedina_operazioni_but_salva");
            // After a successful save, the label shows the name under which the current ticket is
            // saved.
            Assert.Equal("prima", testo("schedina_operazioni_txt_nome_salvata"));
            // la stessa schedina si sovrascrive
            Assert.Contains("[toast] Schedina salvata", Dispositivo.esegui("tap schedina_operazioni_but_salva"));

            // After the save as seconda, prima belongs to another file, so typing it again is
            // refused. A name that is already in use is accepted only for the ticket's own current
            // save.
            Dispositivo.esegui("type schedina_operazioni_box_ieri seconda", "tap schedina_operazioni_but_salva");
            Assert.Contains("[toast] Esiste già un salvataggio con questo nome",
                Dispositivo.esegui("type schedina_operazioni_box_ieri prima", "tap schedina_operazioni_but_salva"));
            // Exactly two files means the refused save wrote nothing. OrderBy removes any
            // dependence on the order of the directory listing.
            Assert.Equal(new[] { "prima.sc", "seconda.sc" }, Directory.GetFiles(cartella).Select(Path.GetFileName).OrderBy(f => f));
            // The file starts with '@'-separated fields, and the test pins the first three: the
            // app name, 1 and the only number, 34.
            Assert.StartsWith("Sistemi free@1@34@", File.ReadAllText(Path.Combine(cartella, "prima.sc")));
        }

        [Fact]
        public void carica_la_schedina_salvata()
        {
            apri_schedina();
            // Saves 34 67 on Bari as prima, then changes the live ticket (more numbers, roma, a1)
            // before tab 2, so the checks below show that loading replaced all of it.
            Dispositivo.esegui("tap n34", "tap n67", "tap bari", "tap e1", "tap button4", "tab 1",
                "type schedina_operazioni_box_ieri prima", "tap schedina_operazioni_but_salva", "tab 0",
                "tap n34", "tap n10", "tap roma", "tap a1", "tap button4", "tab 2");

            // IB_sal_avvia1 loads the first card. Since the folder was emptied and only prima was
            // saved, that card is prima.
            Assert.Contains("[toast] Schedina caricata con successo", Dispositivo.esegui("tap IB_sal_avvia1"));
            Dispositivo.esegui("tab 0");
            Assert.Equal(new[] { "34", "67" }, MainActivity.SCHEDINA_GLOBALE.combinazione);
            Assert.True(Device.Find<CheckBox>("bari").Checked);
            Assert.False(Device.Find<CheckBox>("roma").Checked);
            Assert.False(Device.Find<CheckBox>("a1").Checked);
            // The cost returns to 1.00, the value for the saved ticket, instead of the value for
            // the extra wheel and play added before.
            Assert.Equal("1.00", testo("textView201"));

            // salvata col nome nuovo anche subito dopo il caricamento
            Dispositivo.esegui("tab 1", "type schedina_operazioni_box_ieri copia", "tap schedina_operazioni_but_salva");
            // The save right after loading goes through under the new name and writes copia.sc.
            Assert.True(File.Exists(Path.Combine(cartella, "copia.sc")));
        }

        [Fact]
        public void pagine_ed_elimina_dopo_conferma()
        {
            Dispositivo.avvia();
            foreach (var f in Directory.GetFiles(cartella))
            {
                File.Delete(f);
            }
            // Writes eleven identical tickets, s1 to s11, through Class_operazioni.salva_schedina
            // without using the UI. Each holds 34 on Bari with estratto played.
            var op = new Class_operazioni();
            stru_schedina s = schedina("34", 0, "estratto");
            for (int i = 1; i <= 11; i++)
            {
                op.salva_schedina(Path.Combine(cartella, "s" + i + ".sc"), s);
            }
            Dispositivo.esegui("menu schedina_fissa", "tab 2");
            // Eleven saves fill two pages. TV_ok_vincita1 reports a win because 34 is in the Bari
            // draw from the class comment.
            Assert.Equal("1 di 2", testo("TV_sal_salvataggio_di"));
            Assert.Equal("Hai Vinto", testo("TV_ok_vincita1"));

            Dispositivo.esegui("tap IB_sal_av");
            Assert.Equal("2 di 2", testo("TV_sal_salvataggio_di"));
            // The card's file name is read from the UI and then reused, both for the dialog text
            // and to check that the file is gone.
            string nome = testo("TV_sal_nome_file1");
            // card3 is expected to be Gone on this second page.
            Assert.Equal(Android.Views.ViewStates.Gone, Device.Find<Android.Support.V7.Widget.CardView>("card3").Visibility);

            Assert.Contains("Vuoi davvero eliminare " + nome + " ?", Dispositivo.esegui("tap IB_sal_elimina1", "show"));
            Dispositivo.esegui("button negative");
            // Cancelling with the negative button leaves all 11 files in place.
            Assert.Equal(11, Directory.GetFiles(cartella).Length);

            Assert.Contains("[toast] File eliminato", Dispositivo.esegui("tap IB_sal_elimina1", "button positive"));
            Assert.False(File.Exists(Path.Combine(cartella, nome + ".sc")));
            // After one file is deleted, the remaining 10 fit on one page, so the label reads 1 di
            // 1.
            Assert.Equal("1 di 1", testo("TV_sal_salvataggio_di"));
        }

        // ruota: 0 Bari … 10 tutte, 11 Nazionale; un euro sul tipo di giocata
        static stru_schedina schedina(string numeri, int ruota, string tipo, int posizione = 0)
        {
            // Each flag array is allocated at its full size (12 wheels, 5 positions, 13 entries
            // per play type), so any flag not set below stays false. combinazione is split on
            // commas, so "10,20" becomes two strings.
            var s = new stru_schedina
            {
                combinazione = numeri.Split(','),
                ruote = new bool[12],
                determinato = new bool[5],
                giocata_estatto = new bool[13],
                giocata_determinato = new bool[13],
                giocata_ambo = new bool[13],
                giocata_ambetto = new bool[13],
                giocata_terno = new bool[13],
                giocata_quaterna = new bool[13],
                giocata_cinquina = new bool[13],
            };
            s.ruote[ruota] = true;
            // posizione must be 0..4 and ruota 0..11, or these index writes throw.
            s.determinato[posizione] = true;
            // The switch returns the array itself, so writing index 8 below sets the flag inside
            // s. Any name not listed falls through to cinquina.
            bool[] giocata = tipo switch
            {
                "estratto" => s.giocata_estatto,
                "determinato" => s.giocata_determinato,
                "ambo" => s.giocata_ambo,
                "ambetto" => s.giocata_ambetto,
                "terno" => s.giocata_terno,
                "quaterna" => s.giocata_quaterna,
                _ => s.giocata_cinquina,
            };
            giocata[8] = true;
            return s;
        }

        /// <summary>
        /// Worked rows: 10 20 33 on Bari estratto gives 2 wins (10 and 20 are drawn, 33 is not).
        /// Terno on 10 20 30 40 50 gives C(5,3) = 10. Ambo on 11 60 70 at Nazionale (wheel 11)
        /// gives C(3,2) = 3. The same numbers on Bari estratto give 0.
        /// </summary>
        [Theory]
        [InlineData("10,20,33", 0, "estratto", 0, 2, "10-20")]
        [InlineData("10,20", 0, "determinato", 1, 1, "10-20")]
        [InlineData("10,20", 0, "determinato", 2, 0, "10-20")]
        [InlineData("10,20,30", 0, "ambo", 0, 3, "10-20-30")]
        [InlineData("10,21", 0, "ambetto", 0, 1, "10")]
        // 10 is the hit, and no second number is drawn beside 11
        [InlineData("10,11", 0, "ambetto", 0, 0, "10")]
        [InlineData("10,20,30,40", 0, "terno", 0, 4, "10-20-30-40")]
        [InlineData("10,20,30,40,50", 0, "quaterna", 0, 5, "10-20-30-40-50")]
        [InlineData("10,20,30,40,50", 0, "cinquina", 0, 1, "10-20-30-40-50")]
        [InlineData("10,20,30,40,50", 0, "terno", 0, 10, "10-20-30-40-50")]
        [InlineData("11,60,70", 0, "estratto", 0, 0, "")]
        [InlineData("11,60,70", 11, "ambo", 0, 3, "11-60-70")]
        // tutte somma le ruote: Bari 10 20, Nazionale 11 20
        [InlineData("10,11,20", 10, "estratto", 0, 4, "10-20-11-20")]
        [InlineData("10,11,20", 10, "ambo", 0, 2, "10-20-11-20")]
        public void regole_di_vincita(string numeri, int ruota, string tipo, int posizione, int vincite, string vincenti)
        {
            // All other wheels get "0" entries, which none of these ticket numbers can match, so
            // only Bari and Nazionale can produce wins. Index 0 of each array holds a label and
            // indices 1..5 hold the draw.
            string[] nulla = { "x", "0", "0", "0", "0", "0" };
            MainActivity.VALORI_SERVER = new struttura_connessione
            {
                bari = new[] { "Bari", "10", "20", "30", "40", "50" },
                cagliari = nulla, firenze = nulla, genova = nulla, milano = nulla, napoli = nulla,
                palermo = nulla, roma = nulla, torino = nulla, venezia = nulla,
                nazionale = new[] { "Nazionale", "11", "20", "60", "70", "80" },
            };
            stru_schedina s = schedina(numeri, ruota, tipo, posizione);
            // Assert.Single requires exactly one wheel detail, even for tutte, whose rows expect
            // Bari's and Nazionale's hits together.
            var d = Assert.Single(new Class_vincite().controlla_vincita_schedina(s).dettaglio_ruota);

            int[] per_tipo = { d.estratto, d.determinato, d.ambo, d.ambetto, d.terno, d.quaterna, d.ciquina };
            // per_tipo lists the counters in the same order as the names array, so IndexOf(tipo)
            // selects the counter of the play type under test.
            int indice = new[] { "estratto", "determinato", "ambo", "ambetto", "terno", "quaterna", "cinquina" }.ToList().IndexOf(tipo);
            Assert.Equal(vincite, per_tipo[indice]);
            // le categorie non giocate restano a zero
            Assert.Equal(vincite, per_tipo.Sum());
            // For tutte, the expected string lists Bari's winning numbers first and then
            // Nazionale's, repeats included.
            Assert.Equal(vincenti, string.Join("-", d.numeri));
            // controlla_vincita_schedina_ok must return true exactly when the play type under test
            // has a positive count.
            Assert.Equal(vincite > 0, new Class_vincite().controlla_vincita_schedina_ok(s));
        }
    }
}
