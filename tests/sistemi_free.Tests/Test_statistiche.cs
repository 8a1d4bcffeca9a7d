/*
 * Drives the archive and statistics screens of the simulated device, and also calls
 * Class_statistiche directly on a small archive built in memory. Device tests start the app with
 * avvia, send commands such as menu, tab, tap, pick and wait through esegui, then read views by id
 * and position with testo. Expected values are computed again from the same data files the server
 * or device holds, so they follow whatever those files contain. Saved groups are read back as the
 * last item of the static MainActivity.LISTA_NUMERI_SALVATI.
 */
using System;
using System.IO;
using System.Linq;
using Android.Host;
using Android.Widget;
using sistemi_free.componenti;
using sistemi_free.statistiche;
using Xunit;

namespace sistemi_free.Tests
{
    public class Test_statistiche
    {
        /// <summary>
        /// Path of one year's file inside the app's archive folder on the device.
        /// </summary>
        static string anno_device(int anno) => Path.Combine(MainActivity.percorso_cartella_archivio, anno + ".txt");

        // number, date, then 55 numbers counting up from primo (wrapping at 90)
        static string estrazione(string numero, string data, int primo) =>
            numero + "," + data + "," + string.Join(",", Enumerable.Range(primo, 55).Select(x => (x - 1) % 90 + 1));

        // 2014 on the device holds only three draws (two in March, one in February) while the user picks a month
        static string mostra_mese_2014(int mese)
        {
            Dispositivo.avvia();
            // The draw starting at 20 holds 20..74, so bari1 is 20 and nazionale5 is 74. The draw
            // starting at 40 runs 40..90 and then wraps to 1..4.
            File.WriteAllText(anno_device(2014), string.Join(";", estrazione("3", "13/03/2014", 1), estrazione("2", "11/03/2014", 20), estrazione("1", "27/02/2014", 40)));
            try
            {
                return Dispositivo.esegui("menu partite_in_corso", "pick spin_anno 7", "pick spin_mese " + mese, "tap salva");
            }
            finally
            {
                File.Delete(anno_device(2014)); // copied again from the assets at the next start
            }
        }

        /// <summary>
        /// n picks the n-th view with that id, as in rows of a list. A missing view yields null,
        /// which tests use to prove a row does not exist.
        /// </summary>
        static string testo(string id, int n = 0) => Device.Find<TextView>(id, n)?.Text;

        [Fact]
        public void archivio_mostra_le_estrazioni_del_mese_e_salva_i_numeri_scelti()
        {
            // With this pick the two March draws are listed newest first, row 0 starting at 1 and
            // ending at 55. The February draw is absent, so there is no third row.
            mostra_mese_2014(2);
            Assert.Equal(new[] { "3", "13/03/2014", "1", "55" }, new[] { testo("estrazione"), testo("data"), testo("bari1"), testo("nazionale5") });
            Assert.Equal(new[] { "2", "11/03/2014", "20", "74" }, new[] { testo("estrazione", 1), testo("data", 1), testo("bari1", 1), testo("nazionale5", 1) });
            Assert.Null(testo("data", 2));

            // Picking row 1 opens the selector for the 11/03/2014 draw. Its first Bari number and
            // fifth Nazionale number are 20 and 74, and the group is named after that date.
            Assert.Contains("[dialog] Fragment_selettore_estrazione", Dispositivo.esegui("pick reci 1"));
            Assert.Contains("[toast] Numeri salvati", Dispositivo.esegui("tap b_bari_1", "tap b_nazionale_5", "tap bot_vs_salva"));
            Class_lista_numeri gruppo = MainActivity.LISTA_NUMERI_SALVATI.Last();
            Assert.Equal("Archivio del 11/03/2014", gruppo.nome);
            Assert.Equal(new[] { "20", "74" }, gruppo.numeri);
        }

        [Fact]
        public void archivio_mese_senza_estrazioni_dice_valori_non_trovati()
        {
            // This pick matches none of the three draws, so a toast appears and no row is shown.
            Assert.Contains("[toast] Valori non trovati", mostra_mese_2014(3));
            Assert.Null(testo("data"));
        }

        [Fact]
        public void statistiche_caricate_dal_server_mostrano_le_frequenze_di_17_estrazioni()
        {
            Dispositivo.avvia();
            // The wait gives the statistics time to load from the server before the status text is
            // checked.
            Dispositivo.esegui("menu statistiche", "wait 1500");
            Assert.Equal("Statistiche aggiornate", testo("textView_statistica_stato"));
            Dispositivo.esegui("tap button_statistica_fre_17");

            // the server's newest 17 draws, all wheels
            var ultime = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "2021.txt")).Split(';').Take(17).SelectMany(e => e.Split(',').Skip(2)).ToList();
            Assert.Equal("Frequenze 17 estrazioni", testo("txt_titolo"));
            Assert.Equal("1  ", testo("txt_numero_0_10"));
            Assert.Equal(ultime.Count(n => n == "1").ToString(), testo("txt_numero_0_10i_val"));
            Assert.Equal("10", testo("txt_numero_0_10b"));
            Assert.Equal(ultime.Count(n => n == "10").ToString(), testo("txt_numero_0_10ii_val"));
        }

        [Fact]
        public void ritardi_assoluti_di_bari_sulle_ultime_100_estrazioni()
        {
            Dispositivo.avvia();
            // The first tab shows the mode buttons and the second the result list, reached after
            // opening the statistics tool.
            Dispositivo.esegui("tab 3", "tap sta_pro", "tab 1", "tap button_rit", "tab 2");

            // Takes the first five numbers of each draw, which are Bari's, from the first 100
            // draws of the device's 2021 file.
            string[][] bari = File.ReadAllText(anno_device(2021)).Split(';').Take(100).Select(e => e.Split(',').Skip(2).Take(5).ToArray()).ToArray();
            // The delay is the index of the first draw listing n, so a number in draw 0 has delay
            // 0. A number absent from all 100 draws gets 100.
            int ritardo(string n) => Array.FindIndex(bari, b => b.Contains(n)) is int i && i >= 0 ? i : 100;
            Assert.Equal("Statistiche ass. ritardi Bari", testo("textView_visualizza_statistiche_titolo"));
            for (int k = 0; k < 90; k++)
            {
                string numero = testo("riga_statistica_numero", k);
                Assert.Equal("Manca da " + ritardo(numero) + " estrazioni", testo("riga_statistica_ultima_visualizzazione", k));
                // Rows must be sorted by delay, highest first.
                Assert.True(k == 0 || ritardo(testo("riga_statistica_numero", k - 1)) >= ritardo(numero));
            }
            // Exactly 90 rows, one per number.
            Assert.Null(testo("riga_statistica_numero", 90));
        }

        [Theory]
        [InlineData("sta_pro", "button_ritardi", "Per usare questa opzione devi passare alla versione pro")]
        [InlineData("ana_pro", "bottone100", "Per usare questa opzione devi passare alla versione pro")]
        [InlineData("num_spia", "scarica_bottone", "Per usare questa opzione devi passare alla versione pro")]
        [InlineData("previs", null, "In fase di sviluppo")]
        public void strumenti_pro_rispondono_nella_versione_free(string strumento, string bottone, string avviso)
        {
            Dispositivo.avvia();
            // previs needs no second tap; its notice comes from the tool tap alone.
            string eventi = Dispositivo.esegui("tab 3", "tap " + strumento, bottone == null ? "" : "tap " + bottone);
            Assert.Contains("[toast] " + avviso, eventi);
        }

        [Fact]
        public void frequenze_assolute_salvano_i_numeri_selezionati()
        {
            Dispositivo.avvia();
            Dispositivo.esegui("tab 3", "tap sta_pro", "tab 1", "tap button_fre", "tab 2");
            // Numbers are read from rows 0 and 2 before picking them, and the saved group must
            // keep that order.
            string[] scelti = { testo("riga_statistica_numero", 0), testo("riga_statistica_numero", 2) };
            string eventi = Dispositivo.esegui("pick recyclerView_visualizza_statistiche 0", "pick recyclerView_visualizza_statistiche 2", "tap button_visualizza_statistiche_salva");

            Assert.Contains("[toast] Numeri salvati", eventi);
            Class_lista_numeri gruppo = MainActivity.LISTA_NUMERI_SALVATI.Last();
            Assert.Equal("Statistiche ass. frequenze Bari", gruppo.nome);
            Assert.Equal(scelti, gruppo.numeri);
        }

        [Fact]
        public void statistiche_senza_server_lo_dicono()
        {
            Dispositivo.avvia();
            // The server goes off after a normal start, so only the statistics screen finds it
            // unreachable.
            Dispositivo.server_acceso(false);
            string eventi = Dispositivo.esegui("menu statistiche", "wait 500", "tap button_statistica_ambo");
            Assert.Contains("[toast] Statistiche non disponibili", eventi);
            Assert.DoesNotContain("[dialog]", eventi);
            Assert.Equal("Statistiche non disponibili: server non raggiungibile", testo("textView_statistica_stato"));
        }

        [Fact]
        public void ambi_ritardatari_mostrano_ogni_terna_nella_sua_riga()
        {
            Dispositivo.avvia();
            Dispositivo.esegui("menu statistiche", "wait 1500");
            // Overwrites the static ambi_rit with 40 triples, so that where each row lands can be
            // checked without depending on server data.
            statistica.Activity_statistica.Stattistiche_stru.ambi_rit = Enumerable.Range(0, 40).SelectMany(r => new[] { "a" + r, "f" + r, "u" + r }).ToArray();
            Dispositivo.esegui("tap button_statistica_ambi_rit");
            Assert.Equal("Ambi ritardatari", testo("titolo_statistiche"));
            for (int r = 0; r < 40; r++)
            {
                // Triple r sits in row r/4+1, column r%4+1. For example r=13 goes to linea42.
                Assert.Equal("numeri a" + r + " frequenza= f" + r + " ult.= u" + r, testo("linea" + (r / 4 + 1) + (r % 4 + 1)));
            }
        }

        // Three draws, oldest first; every wheel draws the same five numbers.
        static ruote_numeri tre_estrazioni()
        {
            // Number 1 is in all three draws, 2 in the first and last, 6 only in the middle one,
            // and 3 only in the oldest.
            var lista = new[] { new[] { "1", "2", "3", "4", "5" }, new[] { "1", "6", "7", "8", "9" }, new[] { "10", "11", "12", "1", "2" } }
                .Select(n => new Class_lista_archivio { estrazione = "1", data = "01/01/2021", bari = n, cagliari = n, firenze = n, genova = n, milano = n, napoli = n, palermo = n, roma = n, torino = n, venezia = n, nazionale = n })
                .ToList();
            return new Class_statistiche().carica_numeri_da_archivio(lista);
        }

        [Theory]
        [InlineData(1, 3, 0)]
        [InlineData(2, 2, 0)]
        [InlineData(6, 1, 1)]
        [InlineData(3, 1, 2)]
        [InlineData(90, 0, 3)]
        public void frequenza_e_ritardo_di_un_numero(int numero, int volte, int ritardo)
        {
            // 1 appears 3 times, newest delay 0. 6 appears once with delay 1, 3 has delay 2, and
            // the never-drawn 90 has delay 3, the count of draws.
            numeri n = tre_estrazioni().nazionale[numero - 1];
            Assert.Equal(volte, n.volte);
            Assert.Equal(ritardo, n.uscita_da_ultima_estrazione);
        }

        [Theory]
        [InlineData(1, 2, 2)]
        [InlineData(2, 1, 2)]
        [InlineData(1, 6, 1)]
        [InlineData(2, 6, 0)]
        public void coppie_contate_per_numero_spia(int numero, int compagno, int volte)
        {
            // Counts draws that hold both numbers. 1 with 2 appears in the first and last draws
            // (2), 1 with 6 in the middle draw (1), and 2 with 6 never (0).
            Assert.Equal(volte, tre_estrazioni().roma[numero - 1].numeri_spia[compagno - 1].volte);
        }

        [Fact]
        public void ordinamenti_per_frequenza_ritardo_e_compagno()
        {
            var s = new Class_statistiche();
            // Number 1, drawn three times, leads the frequency order.
            Assert.Equal(1, s.ritorna_numeri_frequenti(tre_estrazioni()).bari[0].numero);
            // never drawn: delay 3, ties keep the order of the numbers
            Assert.Equal(new[] { 13, 14 }, s.ritorna_ritardo_ultima_estrazione(tre_estrazioni()).bari.Take(2).Select(n => n.numero));
            // 2 is the only companion seen twice with 1, so it heads the partner list of the first
            // entry.
            Assert.Equal(2, s.ritorna_numeri_spia(tre_estrazioni()).bari[0].numeri_spia[0].numero);
        }
    }
}
