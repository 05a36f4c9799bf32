// Stand-in for the HTTP side of the mail hosts (account registration, segment upload), the forum
// (register, login with a session cookie, search, topic, post) and the ad service that ralrovan
// talks to. A small HTTP/1.1 server: one request a connection, answers text/plain UTF-8.
// Rule for addresses: `login` carries the address login@host; a `login` without '@' means
// login@<host parameter, else "localhost">.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace HostServer
{
    public partial class Server
    {
        private void Http(StreamReader r, StreamWriter w, Stream s)
        {
            string[] start = (r.ReadLine() ?? "").Split(' ');
            if (start.Length < 2)
                return;
            string linia, ciastko = null, sesja = null;
            int dlugosc = 0;
            while (!string.IsNullOrEmpty(linia = r.ReadLine()))
            {
                int d = linia.IndexOf(':');
                string nazwa = d > 0 ? linia.Substring(0, d).Trim().ToLowerInvariant() : "", wartosc = linia.Substring(d + 1).Trim();
                if (nazwa == "content-length")
                    dlugosc = int.Parse(wartosc);
                else if (nazwa == "expect" && wartosc.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                    w.Write("HTTP/1.1 100 Continue\r\n\r\n");
                else if (nazwa == "cookie")
                    sesja = wartosc.Split(';').Select(c => c.Trim()).Where(c => c.StartsWith("sesja=")).Select(c => c.Substring(6)).FirstOrDefault() ?? sesja;
            }
            w.Flush();
            var cialo = new char[dlugosc];
            for (int i = 0, n; i < dlugosc; i += n)
                if ((n = r.Read(cialo, i, dlugosc - i)) == 0)
                    return;
            int q = start[1].IndexOf('?');
            string sciezka = q < 0 ? start[1] : start[1].Substring(0, q);
            var p = HttpUtility.ParseQueryString(q < 0 ? "" : start[1].Substring(q + 1));
            byte[] bajty = Latin1.GetBytes(cialo);
            if (sciezka != "/upload")
                p.Add(HttpUtility.ParseQueryString(Encoding.UTF8.GetString(bajty)));
            string uzytkownik = null;
            if (sesja != null)
                this.Wczytaj(this.Plik("forum", "sesje.txt")).TryGetValue(sesja, out uzytkownik);
            var (kod, tekst) = this.Odpowiedz(start[0] + " " + sciezka, p, bajty, uzytkownik, ref ciastko);
            byte[] b = Encoding.UTF8.GetBytes(tekst);
            w.Write("HTTP/1.1 " + kod + " " + (kod == 200 ? "OK" : kod == 400 ? "Bad Request" : kod == 403 ? "Forbidden" : kod == 404 ? "Not Found" : "Conflict") +
                "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + b.Length + "\r\nConnection: close\r\n" +
                (ciastko != null ? "Set-Cookie: " + ciastko + "\r\n" : "") + "\r\n");
            w.Flush();
            s.Write(b, 0, b.Length);
        }

        private (int, string) Odpowiedz(string zadanie, NameValueCollection p, byte[] cialo, string uzytkownik, ref string ciastko)
        {
            string login = p["login"], haslo = p["haslo"];
            string adres = string.IsNullOrEmpty(login) || login.Contains("@") ? login : login + "@" + (p["host"] ?? "localhost");
            string uzytkownicy = this.Plik("forum", "uzytkownicy.txt"), tematy = this.Plik("forum", "tematy");
            switch (zadanie)
            {
                case "POST /register":
                    if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(haslo))
                        return (400, "Brak loginu lub hasła");
                    if (adres.IndexOfAny(new[] { '/', '\\' }) >= 0 || PsujeWpis(adres, haslo))
                        return (400, "Niedozwolony znak w loginie lub haśle");
                    return this.Rejestruj(adres, haslo) ? (200, adres) : (409, "Konto " + adres + " już istnieje");
                case "POST /upload":
                    if (!this.DobreHaslo(adres, haslo))
                        return (403, "Złe konto lub hasło");
                    this.Zapisz(adres, Latin1.GetBytes(Mime(adres, p["temat"] ?? "", p["plik"] ?? "plik", cialo)));
                    return (200, "OK");
                case "POST /forum/register":
                    if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(haslo))
                        return (400, "Brak loginu lub hasła");
                    if (PsujeWpis(login, haslo))
                        return (400, "Niedozwolony znak w loginie lub haśle");
                    return this.Dopisz(uzytkownicy, login, haslo) ? (200, "OK") : (409, "Użytkownik " + login + " już istnieje");
                case "POST /forum/login":
                    if (login == null || !this.Wczytaj(uzytkownicy).TryGetValue(login, out var dobre) || dobre != haslo)
                        return (403, "Zły login lub hasło");
                    string token = Guid.NewGuid().ToString("N");
                    this.Dopisz(this.Plik("forum", "sesje.txt"), token, login);
                    ciastko = "sesja=" + token + "; Path=/";
                    return (200, "OK");
                case "GET /forum/search":
                    if (uzytkownik == null)
                        return (403, "Niezalogowany");
                    string[] slowa = (p["q"] ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    var wynik = new StringBuilder();
                    foreach (var t in this.Tematy())
                        if (slowa.All(x => (t[1] + "\n" + t[3]).IndexOf(x, StringComparison.OrdinalIgnoreCase) >= 0))
                            wynik.Append(t[0] + "\t" + t[1] + "\t" + t[2] + "\n");
                    return (200, wynik.ToString());
                case "GET /forum/topic":
                    var temat = this.Tematy().FirstOrDefault(t => t[0] == p["id"]);
                    return temat != null ? (200, temat[3]) : (404, "Nie ma tematu " + p["id"]);
                case "POST /forum/post":
                    if (uzytkownik == null)
                        return (403, "Niezalogowany");
                    if (string.IsNullOrEmpty(p["tytul"]))
                        return (400, "Brak tytułu");
                    lock (this.zamek)
                    {
                        int id = this.Tematy().Select(t => int.Parse(t[0])).DefaultIfEmpty(0).Max() + 1;
                        Directory.CreateDirectory(tematy);
                        File.WriteAllText(Path.Combine(tematy, id + ".txt"),
                            p["tytul"].Replace("\r", " ").Replace("\n", " ") + "\n" + uzytkownik + "\n" + (p["tresc"] ?? ""), Utf8);
                        return (200, id.ToString());
                    }
                case "GET /reklama":
                    return File.Exists(this.Plik("reklama.txt")) ? (200, File.ReadAllText(this.Plik("reklama.txt"), Utf8)) : (404, "Brak reklamy");
                default:
                    return (404, "Nie znaleziono " + zadanie);
            }
        }

        /// <summary>Every topic as { id, title, author, text }, by id.</summary>
        private string[][] Tematy()
        {
            string folder = this.Plik("forum", "tematy");
            lock (this.zamek)
                return !Directory.Exists(folder) ? new string[0][] : Directory.GetFiles(folder, "*.txt")
                    .Select(f => new[] { Path.GetFileNameWithoutExtension(f) }.Concat(File.ReadAllText(f, Utf8).Split(new[] { '\n' }, 3)).ToArray())
                    .Where(t => t.Length == 4).OrderBy(t => int.Parse(t[0])).ToArray();
        }

        /// <summary>An uploaded segment as a message of the shape Mono's System.Net.Mail sends:
        /// multipart/mixed with an empty text part and the bytes as a base64 attachment.</summary>
        private static string Mime(string adres, string temat, string plik, byte[] dane)
        {
            string granica = "--boundary_0_" + Guid.NewGuid().ToString("D"), nazwa = Naglowek(plik);
            if (nazwa.Any(c => c <= ' ' || "()<>@,;:\\\"/[]?=".IndexOf(c) >= 0))
                nazwa = "\"" + nazwa + "\"";
            var base64 = Convert.ToBase64String(dane);
            var m = new StringBuilder();
            m.Append("Date: " + DateTime.UtcNow.ToString("ddd, dd MMM yyyy HH:mm:ss", CultureInfo.InvariantCulture) + " +0000\r\n");
            m.Append("From: " + adres + "\r\nTo: " + adres + "\r\nSubject: " + Naglowek(temat) + "\r\nMIME-Version: 1.0\r\n");
            m.Append("Content-Type: multipart/mixed; boundary=" + granica + "\r\n\r\n");
            m.Append("--" + granica + "\r\ncontent-type: text/plain; charset=us-ascii\r\ncontent-transfer-encoding: 7bit\r\n\r\n\r\n\r\n");
            m.Append("--" + granica + "\r\ncontent-type: application/octet-stream; name=" + nazwa + "\r\n");
            m.Append("content-transfer-encoding: base64\r\ncontent-disposition: attachment; filename=" + nazwa + "\r\n\r\n");
            for (int i = 0; i < base64.Length; i += 76)
                m.Append(base64, i, Math.Min(76, base64.Length - i)).Append("\r\n");
            m.Append("\r\n--" + granica + "--\r\n");
            return m.ToString();
        }

        /// <summary>A header value, as an RFC 2047 word when it is not plain ASCII.</summary>
        private static string Naglowek(string s) =>
            s.All(c => c >= ' ' && c < 127) ? s : "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(s)) + "?=";
    }
}
