using System.IO;
using Android.Host;
using Android.Widget;
using Xunit;

namespace sistemi_free.Tests
{
    public class Test_avvio
    {
        [Fact]
        public void avvio_scarica_archivio_e_mostra_ultima_estrazione()
        {
            string eventi = Dispositivo.avvia(pulisci: true);
            Assert.Contains("[activity] Activity_principale", eventi);
            Assert.Equal("30/12/2021", Device.Find<TextView>("textView64").Text);
        }
    }
}
