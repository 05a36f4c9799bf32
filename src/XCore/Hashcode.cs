using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ralrovan.XCore
{
    /// <summary>Where one segment lies: line "mirror;segment;login;haslo;host;temat".</summary>
    public class Source
    {
        /// <summary>0 = the upload itself, 1.. = mirrors made by forwarding.</summary>
        public int Mirror;
        /// <summary>Segment number, from 1.</summary>
        public int Segment;
        public string Login;
        public string Haslo;
        public string Host;
        /// <summary>Subject of the segment's message.</summary>
        public string Temat;

        public Account Account => new Account(this.Login, this.Haslo, this.Host);

        public override string ToString() =>
            string.Join(";", this.Mirror, this.Segment, this.Login, this.Haslo, this.Host, this.Temat);

        internal static Source Parse(string line)
        {
            string[] p = line.Split(';');
            if (p.Length < 6) throw Hashcode.Damaged();
            int k = p.Length - 6;
            return new Source { Mirror = int.Parse(p[0]), Segment = int.Parse(p[1]), Login = p[2], Haslo = string.Join(";", p, 3, k + 1), Host = p[4 + k], Temat = p[5 + k] };
        }
    }

    /// <summary>What a file is and which mailbox holds which segment (DESIGN.md "Hashcode").</summary>
    public class Hashcode
    {
        private const string Begin = "[hashcode]", End = "[/hashcode]";

        public string Nazwa = "";
        public long Rozmiar;
        /// <summary>In bytes.</summary>
        public long SegmentSize;
        /// <summary>MD5 of the whole file, hex.</summary>
        public string Md5 = "";
        public string Uploader = "";
        public string Dla = "";
        public string Komentarz = "";
        /// <summary>SHA-1 hex of the edit password, "" when none.</summary>
        public string Edycja = "";
        public List<Source> Sources = new List<Source>();
        /// <summary>Download password: encrypts the sources in ToText; the one that opened them after Read.</summary>
        public string Haslo = "";

        public int SegmentCount => this.SegmentSize <= 0 ? 0 : (int)((this.Rozmiar + this.SegmentSize - 1) / this.SegmentSize);

        public List<int> Mirrors => this.Sources.Select(s => s.Mirror).Distinct().OrderBy(m => m).ToList();

        public void SetEditPassword(string haslo) => this.Edycja = string.IsNullOrEmpty(haslo) ? "" : Sha1(haslo);

        /// <summary>True when there is no edit password or this is it.</summary>
        public bool CheckEditPassword(string haslo) =>
            this.Edycja == "" || string.Equals(Sha1(haslo ?? ""), this.Edycja, StringComparison.OrdinalIgnoreCase);

        public string ToText()
        {
            var sb = new StringBuilder();
            foreach (var kv in this.Fields()) sb.Append(kv.Key).Append('=').Append(kv.Value.Replace("\r", "").Replace("\n", "\\n")).Append('\n');
            sb.Append('\n');
            string sources = string.Join("\n", this.Sources.Select(s => s.ToString()));
            sb.Append(string.IsNullOrEmpty(this.Haslo) ? sources : "szyfr=" + Crypto.Encrypt(sources, this.Haslo));
            string b64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(sb.ToString()));
            var text = new StringBuilder(Begin + "\r\n");
            for (int i = 0; i < b64.Length; i += 76) text.Append(b64.Substring(i, Math.Min(76, b64.Length - i))).Append("\r\n");
            return text.Append(End).ToString();
        }

        /// <summary>The first "[hashcode] … [/hashcode]" block of a text, or null.</summary>
        public static string FindBlock(string text)
        {
            int a = (text ?? "").IndexOf(Begin, StringComparison.Ordinal);
            int b = a < 0 ? -1 : text.IndexOf(End, a, StringComparison.Ordinal);
            return b < 0 ? null : text.Substring(a, b + End.Length - a);
        }

        public static bool FoundIn(string text) => FindBlock(text) != null;

        /// <summary>
        /// Reads the first hashcode of a text. Null when the text holds none. Encrypted sources are tried
        /// with each of <paramref name="passwords"/>, then once with askPassword() (may be null or return null).
        /// Throws InvalidDataException("Nieprawidłowy hashcode") for a damaged block and
        /// UnauthorizedAccessException("Nieprawidłowe hasło pobierania") when no password opens it.
        /// </summary>
        public static Hashcode Read(string text, IEnumerable<string> passwords, Func<string> askPassword)
        {
            string block = FindBlock(text);
            if (block == null) return null;
            string payload;
            try
            {
                string b64 = new string(block.Substring(Begin.Length, block.Length - Begin.Length - End.Length).Where(c => !char.IsWhiteSpace(c)).ToArray());
                payload = Encoding.UTF8.GetString(Convert.FromBase64String(b64)).Replace("\r", "");
            }
            catch (FormatException) { throw Damaged(); }
            int split = payload.IndexOf("\n\n", StringComparison.Ordinal);
            if (split < 0) throw Damaged();
            var h = new Hashcode();
            var fields = new Dictionary<string, string>();
            foreach (string line in payload.Substring(0, split).Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq > 0) fields[line.Substring(0, eq)] = line.Substring(eq + 1).Replace("\\n", "\r\n");
            }
            h.SetFields(fields);
            string sources = payload.Substring(split + 2);
            if (sources.StartsWith("szyfr="))
            {
                string cipher = sources.Substring(6).Trim();
                var tries = (passwords ?? new string[0]).Concat(Ask(askPassword));
                foreach (string haslo in tries.Where(p => !string.IsNullOrEmpty(p)))
                {
                    try
                    {
                        h.Sources = ParseSources(Crypto.Decrypt(cipher, haslo));
                        h.Haslo = haslo;
                        return h;
                    }
                    catch (Exception ex) when (ex is CryptographicException || ex is InvalidDataException || ex is FormatException) { }
                }
                throw new UnauthorizedAccessException("Nieprawidłowe hasło pobierania");
            }
            try { h.Sources = ParseSources(sources); }
            catch (FormatException) { throw Damaged(); }
            return h;
        }

        /// <summary>A new segment message subject: 8 random letters/digits, '.', segment number in 3 digits.</summary>
        public static string NewSubject(int segment)
        {
            const string abc = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            byte[] b = new byte[8];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
            return new string(b.Select(x => abc[x % abc.Length]).ToArray()) + "." + segment.ToString("000");
        }

        private static IEnumerable<string> Ask(Func<string> askPassword)
        {
            if (askPassword != null) yield return askPassword();
        }

        /// <summary>What a damaged block throws.</summary>
        internal static InvalidDataException Damaged() => new InvalidDataException("Nieprawidłowy hashcode");

        private static List<Source> ParseSources(string text) =>
            text.Replace("\r", "").Split('\n').Where(l => l.Trim() != "").Select(Source.Parse).ToList();

        private Dictionary<string, string> Fields() => new Dictionary<string, string>
        {
            ["nazwa"] = this.Nazwa, ["rozmiar"] = this.Rozmiar.ToString(), ["segment"] = this.SegmentSize.ToString(),
            ["md5"] = this.Md5, ["uploader"] = this.Uploader, ["dla"] = this.Dla,
            ["komentarz"] = this.Komentarz, ["edycja"] = this.Edycja
        };

        private void SetFields(Dictionary<string, string> f)
        {
            string Get(string k) => f.TryGetValue(k, out string v) ? v : "";
            long.TryParse(Get("rozmiar"), out this.Rozmiar);
            long.TryParse(Get("segment"), out this.SegmentSize);
            this.Nazwa = Get("nazwa"); this.Md5 = Get("md5"); this.Uploader = Get("uploader");
            this.Dla = Get("dla"); this.Komentarz = Get("komentarz"); this.Edycja = Get("edycja");
        }

        private static string Sha1(string text)
        {
            using (var sha = SHA1.Create()) return Crypto.Hex(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
        }
    }
}
