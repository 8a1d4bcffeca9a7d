/*
 * Checks the three ways the app can start, each through Dispositivo.avvia: a clean start that
 * downloads the archive from the test server, a start without the server that falls back to the
 * offline copy kept on the device, and a start with neither that stops on an error. Results are
 * read from the launch events and from views found by id.
 */
using System.IO;
using Android.Host;
using Android.Widget;
using Xunit;

namespace sistemi_free.Tests
{
    public class Test_avvio
    {
        static string archivio => Path.Combine(Dispositivo.storage, "sistemi", "archivio");

        [Fact]
        public void avvio_scarica_archivio_e_mostra_ultima_estrazione()
        {
            // pulisci deletes the temporary folders first, so every year file checked below must
            // have been written by this start.
            string eventi = Dispositivo.avvia(pulisci: true);
            Assert.Contains("[activity] Activity_principale", eventi);
            for (int anno = 2009; anno <= 2021; anno++)
            {
                Assert.True(File.Exists(Path.Combine(archivio, anno + ".txt")));
            }
            // the server's year holds more draws than the bundled one
            Assert.StartsWith("155,30/12/2021,", File.ReadAllText(Path.Combine(archivio, "2021.txt")));
            // textView64 and textView61 show the date and the number of the newest draw, the one
            // that opens the server's 2021 file.
            Assert.Equal("30/12/2021", Device.Find<TextView>("textView64").Text);
            Assert.Equal("155", Device.Find<TextView>("textView61").Text);
        }

        [Fact]
        public void avvio_senza_server_usa_la_copia_offline()
        {
            Dispositivo.avvia(pulisci: true);
            // a longer snapshot of an earlier day left on the device
            File.AppendAllText(MainActivity.percorso_file_offline, new string(' ', 500) + "<altro/>");
            // A start with the server runs between the tampering and the offline start. The
            // offline start must still reach the main screen with the 30/12/2021 draw.
            Dispositivo.avvia();
            string eventi = Dispositivo.avvia(con_server: false);
            Assert.Contains("[activity] Activity_principale", eventi);
            Assert.Equal("30/12/2021", Device.Find<TextView>("textView64").Text);
        }

        [Fact]
        public void avvio_senza_server_ne_copia_offline_segnala_errore()
        {
            string eventi = Dispositivo.avvia(pulisci: true, con_server: false);
            // With no server and no offline copy the main activity never opens, and the loading
            // text shows the error instead.
            Assert.DoesNotContain("Activity_principale", eventi);
            Assert.Equal("Errore riavvia l app", Device.Find<TextView>("testo_caricamento_mainactivity").Text);
        }
    }
}
