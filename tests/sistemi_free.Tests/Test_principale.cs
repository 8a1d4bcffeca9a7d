/*
 * Drives the home screen through Dispositivo.esegui command strings and checks two things: the
 * event text each call returns, such as toast, dialog, activity and browser lines, and the static
 * MainActivity.LISTA_NUMERI_SALVATI. Every test calls avvia_home first, because the saved list is
 * static and shared, and the assertions that expect an empty list or a single group depend on that
 * reset.
 */
using System.Linq;
using Android.Host;
using Android.Widget;
using sistemi_free.salva_numeri;
using Xunit;

namespace sistemi_free.Tests
{
    public class Test_principale
    {
        /// <summary>
        /// The list is cleared after avvia, so anything in it when start-up ends is dropped too;
        /// Assert.Empty and Assert.Single below rely on this.
        /// </summary>
        static void avvia_home()
        {
            Dispositivo.avvia();
            MainActivity.LISTA_NUMERI_SALVATI.Clear();
        }

        [Fact]
        public void generatore_salva_numeri_casuali()
        {
            avvia_home();
            // Saving before anything has been generated must only show a toast and add no group.
            Assert.Contains("[toast] Genera i tuoi numeri prima di salvare", Dispositivo.esegui("tap sav_numeri_random"));
            Assert.Empty(MainActivity.LISTA_NUMERI_SALVATI);

            Dispositivo.esegui("tap numeri25", "tap numeri15");
            // Reads textView_generatore_1 to 5 in order and keeps only the Visible ones, so hidden
            // slots don't count toward what was saved.
            string[] visibili = Enumerable.Range(1, 5).Select(i => Device.Find<TextView>("textView_generatore_" + i))
                .Where(t => t.Visibility == Android.Views.ViewStates.Visible).Select(t => t.Text).ToArray();
            Assert.Contains("[toast] Numeri Salvati", Dispositivo.esegui("tap sav_numeri_random"));

            // Assert.Single also returns the group, so a second group from a repeated save would
            // fail here.
            var gruppo = Assert.Single(MainActivity.LISTA_NUMERI_SALVATI);
            Assert.Equal("Numeri casuali", gruppo.nome);
            // The saved numbers must match the visible texts in the same order.
            Assert.Equal(visibili, gruppo.numeri);
            Assert.Equal(3, gruppo.numeri.Distinct().Count());
            // int.Parse throws on any non-numeric entry, which fails the test as surely as a value
            // outside 1..90.
            Assert.All(gruppo.numeri, n => Assert.InRange(int.Parse(n), 1, 90));

            // a tap during a run is ignored, and so is its count; the slip waits for the run's end
            Device.TimeoutMs = 0;
            // These four commands run while TimeoutMs is 0. The next line puts it back to 30000
            // before any further esegui call.
            string durante = Dispositivo.esegui("tap numeri25", "wait 100", "tap numeri10", "tap edit_numero_generatore");
            Device.TimeoutMs = 30000;
            // Because no [activity] line appears, the tap on edit_numero_generatore during the run
            // opened nothing.
            Assert.DoesNotContain("[activity]", durante);
            Dispositivo.esegui("wait 10", "tap sav_numeri_random");
            // [^1] is the group just saved, now the second in the list. Its 5 numbers come from
            // the run started by numeri25, not from the ignored numeri10 tap.
            Assert.Equal(5, MainActivity.LISTA_NUMERI_SALVATI[^1].numeri.Length);
        }

        [Fact]
        public void selettore_ultima_estrazione_salva_i_numeri_scelti()
        {
            avvia_home();
            // The selector dialog must show MainActivity.VALORI_SERVER.data as its draw date.
            // Saving with nothing picked only shows a toast.
            Assert.Contains("[dialog] Fragment_selettore_estrazione", Dispositivo.esegui("tap linear_selezione_numeri"));
            Assert.Equal(MainActivity.VALORI_SERVER.data, Device.Find<TextView>("data_estrazione_vecchia").Text);
            Assert.Contains("[toast] Seleziona almeno un numero", Dispositivo.esegui("tap bot_vs_salva"));

            // a second tap takes the number out again
            Dispositivo.esegui("tap b_bari_1", "tap b_bari_2", "tap b_bari_1", "tap b_roma_3");
            // b_bari_1 was tapped twice, so only b_bari_2 and b_roma_3 remain selected when
            // saving.
            Assert.Contains("[toast] Numeri salvati", Dispositivo.esegui("tap bot_vs_salva"));

            var gruppo = Assert.Single(MainActivity.LISTA_NUMERI_SALVATI);
            Assert.Equal("Ultima Estrazione", gruppo.nome);
            // A button's numeric suffix matches the index read from the VALORI_SERVER array, and
            // the values are expected in this order.
            Assert.Equal(new[] { MainActivity.VALORI_SERVER.bari[2], MainActivity.VALORI_SERVER.roma[3] }, gruppo.numeri);
        }

        [Fact]
        public void drawer_numeri_salvati_elimina_il_gruppo_selezionato()
        {
            avvia_home();
            // The two groups are inserted directly with Class_numeri_salvati, not through the UI.
            // Their names let the dialog text and the list output show which group was picked.
            new Class_numeri_salvati().inserisci_numeri(new[] { "1", "2" }, "primo");
            new Class_numeri_salvati().inserisci_numeri(new[] { "3", "4" }, "secondo");
            Dispositivo.esegui("menu salva_numeri");
            // Pressing elimina with no row picked is refused with a toast.
            Assert.Contains("[toast] puoi eliminare un numero per volta", Dispositivo.esegui("tap dialog_lista_numeri_salvati_button_elimina"));

            // pick with index 1 selects the second row, which the confirmation text names as
            // secondo.
            Dispositivo.esegui("pick dialog_lista_numeri_salvati 1", "tap dialog_lista_numeri_salvati_button_elimina");
            Assert.Contains("Vuoi eliminare secondo ?", Dispositivo.esegui("show"));
            // button positive confirms the deletion. The show output that follows is the refreshed
            // list, which is checked for the quoted names.
            string lista = Dispositivo.esegui("button positive", "show");

            Assert.Equal("primo", Assert.Single(MainActivity.LISTA_NUMERI_SALVATI).nome);
            Assert.Contains("\"primo\"", lista);
            Assert.DoesNotContain("\"secondo\"", lista);
        }

        [Fact]
        public void drawer_apre_il_link_ed_esci_chiude()
        {
            avvia_home();
            Assert.Contains("drawer_layout DrawerLayout open", Dispositivo.esegui("menu home", "show"));
            // Split('\n') breaks the events into lines, so Assert.Contains needs one whole line to
            // match exactly, not just a substring.
            Assert.Contains("[browser] https://lotto-systems.example/index.php/mondo-sistemi/", Dispositivo.esegui("menu Sistemi_free").Split('\n'));
            Assert.Contains("[exit]", Dispositivo.esegui("menu Exit"));
        }
    }
}
