// Stand-in for the mail hosts that ralrovan talks to: the SMTP server (AUTH LOGIN/PLAIN against the
// registered accounts, messages stored in the recipients' mailboxes) and the POP3 server reading them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace HostServer
{
    public partial class Server
    {
        private void Smtp(StreamReader r, StreamWriter w, Stream s)
        {
            w.WriteLine("220 127.0.0.1 HostServer ESMTP");
            string konto = null, nadawca = null, linia;
            var odbiorcy = new List<string>();
            while ((linia = Czytaj(r, w)) != null)
            {
                string polecenie = linia.Split(' ')[0].ToUpperInvariant(), arg = linia.Substring(polecenie.Length).Trim();
                switch (polecenie)
                {
                    case "EHLO":
                        w.WriteLine("250-127.0.0.1");
                        w.WriteLine("250 AUTH LOGIN PLAIN");
                        break;
                    case "HELO":
                        w.WriteLine("250 127.0.0.1");
                        break;
                    case "AUTH":
                        konto = this.Auth(arg, r, w);
                        break;
                    case "MAIL":
                        if (konto == null)
                            w.WriteLine("530 Authentication required");
                        else
                        {
                            nadawca = Adres(arg);
                            odbiorcy.Clear();
                            w.WriteLine("250 OK");
                        }
                        break;
                    case "RCPT":
                        string adres = Adres(arg);
                        if (nadawca == null)
                            w.WriteLine("503 MAIL first");
                        else if (!this.Istnieje(adres))
                            w.WriteLine("550 No such mailbox: " + adres);
                        else
                        {
                            odbiorcy.Add(adres);
                            w.WriteLine("250 OK");
                        }
                        break;
                    case "DATA":
                        if (odbiorcy.Count == 0)
                        {
                            w.WriteLine("503 RCPT first");
                            break;
                        }
                        w.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var tresc = new StringBuilder();
                        while ((linia = Czytaj(r, w)) != ".")
                        {
                            if (linia == null)
                                return;
                            tresc.Append(linia.StartsWith(".") ? linia.Substring(1) : linia).Append("\r\n");
                        }
                        foreach (var o in odbiorcy)
                            this.Zapisz(o, Latin1.GetBytes(tresc.ToString()));
                        nadawca = null;
                        odbiorcy.Clear();
                        w.WriteLine("250 OK");
                        break;
                    case "RSET":
                        nadawca = null;
                        odbiorcy.Clear();
                        w.WriteLine("250 OK");
                        break;
                    case "NOOP":
                        w.WriteLine("250 OK");
                        break;
                    case "QUIT":
                        w.WriteLine("221 Bye");
                        w.Flush();
                        return;
                    default:
                        w.WriteLine("500 Unknown command");
                        break;
                }
            }
        }

        /// <summary>AUTH LOGIN / AUTH PLAIN, with or without the initial response; the address or null.</summary>
        private string Auth(string arg, StreamReader r, StreamWriter w)
        {
            string[] a = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string mechanizm = a.Length > 0 ? a[0].ToUpperInvariant() : "", adres = null, haslo = null;
            if (mechanizm == "LOGIN")
            {
                adres = a.Length > 1 ? ZBase64(a[1]) : Zapytaj(r, w, "334 VXNlcm5hbWU6");
                haslo = Zapytaj(r, w, "334 UGFzc3dvcmQ6");
            }
            else if (mechanizm == "PLAIN")
            {
                string[] p = (a.Length > 1 ? ZBase64(a[1]) : Zapytaj(r, w, "334 "))?.Split('\0');
                if (p != null && p.Length == 3)
                {
                    adres = p[1];
                    haslo = p[2];
                }
            }
            else
            {
                w.WriteLine("504 Unrecognized authentication type");
                return null;
            }
            bool dobre = this.DobreHaslo(adres, haslo);
            w.WriteLine(dobre ? "235 Authentication successful" : "535 Authentication failed");
            return dobre ? adres : null;
        }

        private static string Zapytaj(StreamReader r, StreamWriter w, string pytanie)
        {
            w.WriteLine(pytanie);
            return ZBase64(Czytaj(r, w));
        }

        private static string ZBase64(string s)
        {
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(s ?? "")); }
            catch (FormatException) { return null; }
        }

        /// <summary>The address of "FROM:&lt;a@b&gt; …" / "TO:&lt;a@b&gt;".</summary>
        private static string Adres(string arg)
        {
            int a = arg.IndexOf('<'), b = arg.IndexOf('>');
            return a >= 0 && b > a ? arg.Substring(a + 1, b - a - 1) : arg.Substring(arg.IndexOf(':') + 1).Trim();
        }

        private void Pop3(StreamReader r, StreamWriter w, Stream s)
        {
            w.WriteLine("+OK HostServer POP3 ready");
            string uzytkownik = null, linia;
            List<string> lista = null;
            var usuniete = new HashSet<int>();
            while ((linia = Czytaj(r, w)) != null)
            {
                string[] a = linia.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string polecenie = a.Length > 0 ? a[0].ToUpperInvariant() : "";
                string arg = linia.Length > 5 ? Encoding.UTF8.GetString(Latin1.GetBytes(linia.Substring(5))) : "";
                int n = a.Length > 1 && int.TryParse(a[1], out var x) ? x : 0, k = 0;
                string plik = lista != null && n >= 1 && n <= lista.Count && !usuniete.Contains(n) ? lista[n - 1] : null;
                var zywe = lista == null ? null : Enumerable.Range(1, lista.Count).Where(i => !usuniete.Contains(i)).ToList();
                if (polecenie == "QUIT")
                {
                    lock (this.zamek)
                        foreach (int i in usuniete)
                            File.Delete(lista[i - 1]);
                    w.WriteLine("+OK Bye");
                    w.Flush();
                    return;
                }
                if (polecenie == "NOOP")
                    w.WriteLine("+OK");
                else if (lista == null && polecenie == "USER" && arg != "")
                {
                    uzytkownik = arg;
                    w.WriteLine("+OK");
                }
                else if (lista == null && polecenie == "PASS" && this.DobreHaslo(uzytkownik, arg))
                {
                    lista = this.Wiadomosci(uzytkownik);
                    w.WriteLine("+OK " + lista.Count + " messages");
                }
                else if (lista == null)
                {
                    uzytkownik = null;
                    w.WriteLine("-ERR Invalid login or password");
                }
                else if (polecenie == "STAT")
                    w.WriteLine("+OK " + zywe.Count + " " + zywe.Sum(i => new FileInfo(lista[i - 1]).Length));
                else if (polecenie == "LIST" && a.Length == 1)
                {
                    w.WriteLine("+OK " + zywe.Count + " messages");
                    Wyslij(w, zywe.Select(i => i + " " + new FileInfo(lista[i - 1]).Length));
                }
                else if (plik == null && (polecenie == "LIST" || polecenie == "RETR" || polecenie == "TOP" || polecenie == "DELE"))
                    w.WriteLine("-ERR No such message");
                else if (polecenie == "LIST")
                    w.WriteLine("+OK " + n + " " + new FileInfo(plik).Length);
                else if (polecenie == "RETR" || polecenie == "TOP" && a.Length > 2 && int.TryParse(a[2], out k))
                {
                    var linie = Latin1.GetString(File.ReadAllBytes(plik)).Split(new[] { "\r\n" }, StringSplitOptions.None).ToList();
                    if (linie[linie.Count - 1] == "")
                        linie.RemoveAt(linie.Count - 1);
                    int pusta = linie.IndexOf("");
                    w.WriteLine("+OK " + new FileInfo(plik).Length + " octets");
                    Wyslij(w, polecenie == "RETR" || pusta < 0 ? linie : linie.Take(pusta + 1 + k));
                }
                else if (polecenie == "DELE")
                {
                    usuniete.Add(n);
                    w.WriteLine("+OK");
                }
                else if (polecenie == "RSET")
                {
                    usuniete.Clear();
                    w.WriteLine("+OK");
                }
                else
                    w.WriteLine("-ERR Unknown command");
            }
        }

        /// <summary>A multi-line POP3 answer: dot-stuffed lines, then ".".</summary>
        private static void Wyslij(StreamWriter w, IEnumerable<string> linie)
        {
            foreach (var l in linie)
                w.WriteLine(l.StartsWith(".") ? "." + l : l);
            w.WriteLine(".");
        }
    }
}
