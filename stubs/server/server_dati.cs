// Stand-in for the app's data server (Class_settaggi.link_estrazione, link_archivio, link_statistiche):
// answers on 127.0.0.1 only, from a data folder of yearly archives (<year>.txt, newest draw first,
// the format of src/Assets) and simbolotto.txt (one draw a line, newest first: DATE@N:name@…).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace sistemi_free.server
{
    public class server_dati
    {
        static readonly string[] ruote = { "Bari", "Cagliari", "Firenze", "Genova", "Milano", "Napoli", "Palermo", "Roma", "Torino", "Venezia", "Nazionale" };
        readonly string cartella_dati;
        readonly HttpListener ascoltatore = new HttpListener();

        public server_dati(string cartella_dati, int porta)
        {
            this.cartella_dati = cartella_dati;
            ascoltatore.Prefixes.Add("http://127.0.0.1:" + porta + "/");
        }

        public void Start()
        {
            ascoltatore.Start();
            new Thread(ascolta) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            ascoltatore.Close();
        }

        void ascolta()
        {
            while (true)
            {
                HttpListenerContext contesto;
                try
                {
                    contesto = ascoltatore.GetContext();
                }
                catch (Exception)
                {
                    return; // Stop
                }
                string testo = rispondi(contesto.Request.Url.AbsolutePath);
                contesto.Response.StatusCode = testo == null ? 404 : 200;
                contesto.Response.ContentType = "application/json; charset=utf-8";
                byte[] dati = Encoding.UTF8.GetBytes(testo ?? "{}");
                contesto.Response.OutputStream.Write(dati, 0, dati.Length);
                contesto.Response.Close();
            }
        }

        // Paths after ".../api/": estrazione/lotto, estrazione/simbolotto, archivio/lotto/YEAR, statistiche_lotto_old
        string rispondi(string percorso)
        {
            int i = percorso.IndexOf("/api/");
            if (i < 0)
            {
                return null;
            }
            string[] parti = percorso.Substring(i + 5).Trim('/').Split('/');
            string via = string.Join("/", parti);
            if (via == "estrazione/lotto")
            {
                string[] e = carica_archivio()[0];
                return JsonSerializer.Serialize(new { versione = e[1].Substring(6) + e[0].PadLeft(3, '0'), valore = lotto(e) + "@" + dieci(e) });
            }
            if (via == "estrazione/simbolotto")
            {
                return JsonSerializer.Serialize(new { valore = File.ReadLines(Path.Combine(cartella_dati, "simbolotto.txt")).First() });
            }
            if (parti.Length == 3 && parti[0] == "archivio" && parti[1] == "lotto" && int.TryParse(parti[2], out int anno) && File.Exists(Path.Combine(cartella_dati, anno + ".txt")))
            {
                return JsonSerializer.Serialize(new { valore = File.ReadAllText(Path.Combine(cartella_dati, anno + ".txt")) });
            }
            if (via == "statistiche_lotto_old")
            {
                return statistiche(carica_archivio());
            }
            return null;
        }

        // Every draw of the data folder, newest first: fields as in the archive (number, date, 55 numbers).
        List<string[]> carica_archivio()
        {
            return Directory.GetFiles(cartella_dati, "*.txt")
                .Where(f => int.TryParse(Path.GetFileNameWithoutExtension(f), out _))
                .OrderByDescending(f => Path.GetFileNameWithoutExtension(f))
                .SelectMany(f => File.ReadAllText(f).Split(';').Select(r => r.Split(',')))
                .ToList();
        }

        static int[] numeri_ruota(string[] e, int ruota)
        {
            return e.Skip(2 + 5 * ruota).Take(5).Select(int.Parse).ToArray();
        }

        // date:concorso:Bari:n1:…:n5:Cagliari:…:Nazionale:n1:…:n5
        static string lotto(string[] e)
        {
            return e[1] + ":" + e[0] + string.Concat(ruote.Select((r, k) => ":" + r + ":" + string.Join(":", numeri_ruota(e, k))));
        }

        // 10eLotto of the same draw: the 20 numbers are the first 20 distinct numbers taken by extraction
        // position (every wheel's 1st extracted from Bari to Nazionale, then every 2nd, …), shown in ascending
        // order; then numero oro = Bari's 1st extracted and doppio oro = Bari's 2nd. date:concorso:22 values.
        static string dieci(string[] e)
        {
            List<int> venti = Enumerable.Range(0, 5).SelectMany(p => Enumerable.Range(0, 11).Select(k => numeri_ruota(e, k)[p])).Distinct().Take(20).OrderBy(n => n).ToList();
            int[] bari = numeri_ruota(e, 0);
            return e[1] + ":" + e[0] + ":" + string.Join(":", venti) + ":" + bari[0] + ":" + bari[1];
        }

        // The JSON that Activity_statistica reads: fields named as statistica.struttura_statistiche's.
        static string statistiche(List<string[]> estrazioni)
        {
            int anno_ultimo = int.Parse(estrazioni[0][1].Substring(6));
            int[] ritardo = Enumerable.Range(0, 91).Select(n => Enumerable.Range(0, estrazioni.Count).FirstOrDefault(i => estrazioni[i].Skip(2).Contains(n.ToString()), estrazioni.Count)).ToArray();
            return JsonSerializer.Serialize(new
            {
                frequenze_17 = righe(frequenze(estrazioni.Take(17)), 9),
                frequenze_3_anni = righe(frequenze(estrazioni.Where(e => int.Parse(e[1].Substring(6)) > anno_ultimo - 3)), 9),
                frequenze_assoluta = righe(frequenze(estrazioni), 9),
                ritardi = righe(ritardo, 10),
                ambi_fre = piu_frequenti(estrazioni, 2),
                terno_fre = piu_frequenti(estrazioni, 3),
                quaterna_fre = piu_frequenti(estrazioni, 4),
                ambi_rit = ambi_ritardatari(estrazioni)
            });
        }

        // How often each number 1..90 came out, on all 11 wheels.
        static int[] frequenze(IEnumerable<string[]> estrazioni)
        {
            int[] conta = new int[91];
            foreach (string[] e in estrazioni)
            {
                for (int k = 2; k < 57; k++)
                {
                    conta[int.Parse(e[k])]++;
                }
            }
            return conta;
        }

        // Numbers 1..90 in order, per_riga pairs (number, value) a row: 10 rows of 9 (frequencies), 9 rows of 10 (delays).
        static List<string[]> righe(int[] valori, int per_riga)
        {
            List<string[]> lista = new List<string[]>();
            for (int n = 1; n <= 90; n += per_riga)
            {
                lista.Add(Enumerable.Range(n, per_riga).SelectMany(x => new[] { x.ToString(), valori[x].ToString() }).ToArray());
            }
            return lista;
        }

        // Every combination of k numbers of one wheel's draw, as "a-b-c" in ascending order.
        static IEnumerable<string> combinazioni(int[] numeri, int k)
        {
            int[] ordinati = numeri.OrderBy(n => n).ToArray();
            IEnumerable<int[]> gruppi = new[] { new int[0] };
            for (int j = 0; j < k; j++)
            {
                gruppi = gruppi.SelectMany(g => ordinati.Where(n => g.Length == 0 || n > g[g.Length - 1]).Select(n => g.Append(n).ToArray()));
            }
            return gruppi.Select(g => string.Join("-", g));
        }

        // Counts of every k-combination over all draws and wheels; key -> (count, index of its newest draw).
        static Dictionary<string, (int volte, int ultima)> conta_combinazioni(List<string[]> estrazioni, int k)
        {
            Dictionary<string, (int volte, int ultima)> conta = new Dictionary<string, (int, int)>();
            for (int i = estrazioni.Count - 1; i >= 0; i--)
            {
                for (int r = 0; r < 11; r++)
                {
                    foreach (string c in combinazioni(numeri_ruota(estrazioni[i], r), k))
                    {
                        conta[c] = (conta.GetValueOrDefault(c).volte + 1, i);
                    }
                }
            }
            return conta;
        }

        // The 40 most frequent k-combinations over all draws: [numbers, frequency] × 40.
        static string[] piu_frequenti(List<string[]> estrazioni, int k)
        {
            return conta_combinazioni(estrazioni, k).OrderByDescending(c => c.Value.volte).ThenBy(c => c.Key, StringComparer.Ordinal)
                .Take(40).SelectMany(c => new[] { c.Key, c.Value.volte.ToString() }).ToArray();
        }

        // The 40 most delayed ambi (never drawn ones first): [numbers, frequency, date of its last draw] × 40.
        static string[] ambi_ritardatari(List<string[]> estrazioni)
        {
            Dictionary<string, (int volte, int ultima)> conta = conta_combinazioni(estrazioni, 2);
            (int volte, int ultima) mai = (0, estrazioni.Count);
            return combinazioni(Enumerable.Range(1, 90).ToArray(), 2)
                .Select(c => (ambo: c, dati: conta.GetValueOrDefault(c, mai)))
                .OrderByDescending(c => c.dati.ultima).ThenBy(c => c.ambo, StringComparer.Ordinal).Take(40)
                .SelectMany(c => new[] { c.ambo, c.dati.volte.ToString(), c.dati.ultima < estrazioni.Count ? estrazioni[c.dati.ultima][1] : "-" }).ToArray();
        }
    }
}
