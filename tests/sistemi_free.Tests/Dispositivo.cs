// The device of the tests: temporary storage folders, the data server's replacement on a free
// loopback port, and the app started as Android starts it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Android.Host;
using sistemi_free.server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sistemi_free.Tests
{
    static class Dispositivo
    {
        public static readonly string radice = Path.Combine(Path.GetTempPath(), "sistemi_test_" + Environment.ProcessId);
        public static readonly string storage = Path.Combine(radice, "sd");
        public static readonly string dati_app = Path.Combine(radice, "dati");
        static server_dati server;
        static int porta;

        // before any class of the app reads its settings
        [ModuleInitializer]
        internal static void prepara()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Environment.SetEnvironmentVariable("ANDROID_STORAGE", storage);
            Directory.CreateDirectory(dati_app);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dati_app);
            Environment.SetEnvironmentVariable("SISTEMI_SERVER", "http://127.0.0.1:" + porta + "/api");
            Device.Out = null;
        }

        public static void server_acceso(bool acceso)
        {
            server?.Stop();
            server = null;
            if (acceso)
            {
                server = new server_dati(Path.Combine(AppContext.BaseDirectory, "data"), porta);
                server.Start();
            }
        }

        /// <summary>Starts the app from its launcher; with pulisci, on a device that has never run it.</summary>
        public static string avvia(bool pulisci = false, bool con_server = true)
        {
            Device.Reset();
            if (pulisci && Directory.Exists(radice))
            {
                Directory.Delete(radice, true);
                Directory.CreateDirectory(dati_app);
            }
            server_acceso(con_server);
            Device.Start(typeof(MainActivity).Assembly);
            return string.Join("\n", Device.Events);
        }

        /// <summary>The user's actions, one command each; returns all that they printed.</summary>
        public static string esegui(params string[] comandi)
        {
            string testo = "";
            foreach (var c in comandi)
            {
                testo += Device.Execute(c);
            }
            return testo;
        }
    }
}
