// Stand-in for the mail hosts (SMTP, POP3, HTTP upload and registration), the forum and the ad
// service that ralrovan talks to. Listens on 127.0.0.1 only. Everything lives in files of the data
// folder, so it survives restarts:
//   konta.txt                   address<TAB>password, one account a line
//   skrzynki/<address>/N.eml    the mailbox of an account, one raw RFC 822 message a file
//   forum/uzytkownicy.txt       login<TAB>password of forum users
//   forum/sesje.txt             token<TAB>login of forum sessions
//   forum/tematy/<id>.txt       a topic: title line, author line, then its text
//   reklama.txt                 the ad (put there by hand or by a test)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace HostServer
{
    public partial class Server : IDisposable
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        private static readonly Encoding Utf8 = new UTF8Encoding(false);
        private readonly object zamek = new object();
        private readonly int[] porty;
        private readonly TcpListener[] sluchacze = new TcpListener[3];
        private readonly List<TcpClient> polaczenia = new List<TcpClient>();

        public Server(string dataFolder, int smtpPort, int pop3Port, int httpPort)
        {
            this.DataFolder = Path.GetFullPath(dataFolder);
            this.porty = new[] { smtpPort, pop3Port, httpPort };
        }

        public string DataFolder { get; private set; }
        /// <summary>The ports asked for; after Start the real ones (kept by Stop, so Start again reuses them).</summary>
        public int SmtpPort => this.porty[0];
        public int Pop3Port => this.porty[1];
        public int HttpPort => this.porty[2];

        public void Start()
        {
            Directory.CreateDirectory(this.DataFolder);
            Action<StreamReader, StreamWriter, Stream>[] obsluga = { this.Smtp, this.Pop3, this.Http };
            for (int i = 0; i < 3; i++)
            {
                var sluchacz = new TcpListener(IPAddress.Loopback, this.porty[i]);
                sluchacz.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                sluchacz.Start();
                this.sluchacze[i] = sluchacz;
                this.porty[i] = ((IPEndPoint)sluchacz.LocalEndpoint).Port;
                var h = obsluga[i];
                new Thread(() => this.Przyjmuj(sluchacz, h)) { IsBackground = true }.Start();
            }
        }

        public void Stop()
        {
            foreach (var s in this.sluchacze)
                s?.Stop();
            lock (this.polaczenia)
            {
                foreach (var k in this.polaczenia)
                    k.Close();
                this.polaczenia.Clear();
            }
        }

        public void Dispose() => this.Stop();

        /// <summary>Registers the account login@host directly (for tests); an existing address throws.</summary>
        public void AddAccount(string login, string haslo, string host)
        {
            if (!this.Rejestruj(login + "@" + host, haslo))
                throw new InvalidOperationException("Konto " + login + "@" + host + " już istnieje");
        }

        private void Przyjmuj(TcpListener sluchacz, Action<StreamReader, StreamWriter, Stream> h)
        {
            while (true)
            {
                TcpClient k;
                try { k = sluchacz.AcceptTcpClient(); }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) { return; }
                lock (this.polaczenia) this.polaczenia.Add(k);
                new Thread(() => this.Obsluz(k, h)) { IsBackground = true }.Start();
            }
        }

        private void Obsluz(TcpClient k, Action<StreamReader, StreamWriter, Stream> h)
        {
            try
            {
                var s = k.GetStream();
                h(new StreamReader(s, Latin1, false), new StreamWriter(s, Latin1) { NewLine = "\r\n" }, s);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("HostServer: " + e.Message);
            }
            finally
            {
                lock (this.polaczenia) this.polaczenia.Remove(k);
                k.Close();
            }
        }

        /// <summary>Sends what was written so far, then reads the next line.</summary>
        private static string Czytaj(StreamReader r, StreamWriter w)
        {
            w.Flush();
            return r.ReadLine();
        }

        private string Plik(params string[] czesci) => Path.Combine(new[] { this.DataFolder }.Concat(czesci).ToArray());

        /// <summary>key<TAB>value lines of a data file; keys compared without case.</summary>
        private Dictionary<string, string> Wczytaj(string plik)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            lock (this.zamek)
                if (File.Exists(plik))
                    foreach (var l in File.ReadAllLines(plik, Utf8))
                    {
                        int t = l.IndexOf('\t');
                        if (t > 0)
                            d[l.Substring(0, t)] = l.Substring(t + 1);
                    }
            return d;
        }

        /// <summary>True when the key or the value would break the key<TAB>value lines.</summary>
        private static bool PsujeWpis(string klucz, string wartosc) =>
            klucz.IndexOfAny(new[] { '\t', '\r', '\n' }) >= 0 || wartosc.IndexOfAny(new[] { '\r', '\n' }) >= 0;

        /// <summary>Adds a key<TAB>value line; false when the key is there already.</summary>
        private bool Dopisz(string plik, string klucz, string wartosc)
        {
            lock (this.zamek)
            {
                if (this.Wczytaj(plik).ContainsKey(klucz))
                    return false;
                Directory.CreateDirectory(Path.GetDirectoryName(plik));
                File.AppendAllText(plik, klucz + "\t" + wartosc + "\n", Utf8);
                return true;
            }
        }

        private bool Rejestruj(string adres, string haslo)
        {
            lock (this.zamek)
            {
                if (!this.Dopisz(this.Plik("konta.txt"), adres, haslo))
                    return false;
                Directory.CreateDirectory(this.Skrzynka(adres));
                return true;
            }
        }

        private bool Istnieje(string adres) => adres != null && this.Wczytaj(this.Plik("konta.txt")).ContainsKey(adres);

        private bool DobreHaslo(string adres, string haslo) =>
            adres != null && this.Wczytaj(this.Plik("konta.txt")).TryGetValue(adres, out var h) && h == haslo;

        private string Skrzynka(string adres) => this.Plik("skrzynki", adres.ToLowerInvariant());

        /// <summary>The message files of a mailbox, oldest first.</summary>
        private List<string> Wiadomosci(string adres)
        {
            lock (this.zamek)
                return Directory.Exists(this.Skrzynka(adres))
                    ? Directory.GetFiles(this.Skrzynka(adres), "*.eml").OrderBy(f => f, StringComparer.Ordinal).ToList()
                    : new List<string>();
        }

        private void Zapisz(string adres, byte[] wiadomosc)
        {
            lock (this.zamek)
            {
                int n = this.Wiadomosci(adres).Select(f => int.Parse(Path.GetFileNameWithoutExtension(f))).DefaultIfEmpty(0).Max() + 1;
                Directory.CreateDirectory(this.Skrzynka(adres));
                File.WriteAllBytes(Path.Combine(this.Skrzynka(adres), n.ToString("D8") + ".eml"), wiadomosc);
            }
        }
    }
}
