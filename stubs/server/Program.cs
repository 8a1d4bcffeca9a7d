// Stand-in for the app's data server (Class_settaggi.link_estrazione, link_archivio, link_statistiche).
// Usage: server PORT [DATA_FOLDER]; the app finds it with SISTEMI_SERVER=http://127.0.0.1:PORT/api
using System;
using System.IO;
using System.Threading;

namespace sistemi_free.server
{
    static class Program
    {
        static void Main(string[] args)
        {
            int porta = int.Parse(args[0]);
            string cartella = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data");
            new server_dati(cartella, porta).Start();
            Console.WriteLine("server: http://127.0.0.1:" + porta + "/api (data: " + cartella + ")");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
