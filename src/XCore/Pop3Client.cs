/*
 * Speaks POP3 over a plain TCP connection. The constructor connects and reads the greeting; then
 * each command sends one line and checks the +OK status line, and multi-line answers are read up
 * to the lone dot. Because every command goes through Command and Check, an -ERR answer or a
 * closed connection surfaces as IOException, and calls must follow protocol order. Header and
 * Attachment are static parsers for the text these commands return: Header unfolds and decodes one
 * header, and Attachment pulls the base64 part out of a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace ralrovan.XCore
{
    /// <summary>A small POP3 client. Every -ERR answer throws IOException with the server's text.</summary>
    public class Pop3Client : IDisposable
    {
        private readonly TcpClient tcp;
        private readonly StreamReader reader;
        private readonly StreamWriter writer;

        public Pop3Client(MailHost host)
        {
            this.tcp = new TcpClient(host.Pop3Host, host.Pop3Port);
            var enc = new UTF8Encoding(false);
            this.reader = new StreamReader(this.tcp.GetStream(), enc);
            // POP3 expects CRLF line ends. AutoFlush sends each command at once, so the read that
            // follows sees its reply.
            this.writer = new StreamWriter(this.tcp.GetStream(), enc) { NewLine = "\r\n", AutoFlush = true };
            // The server speaks first. Reading its greeting here keeps each later reply aligned
            // with its command.
            this.Check();
        }

        public void Login(Account acc)
        {
            this.Command("USER " + acc.Address);
            // USER comes before PASS; a rejected address or password throws from Check with the
            // server's text.
            this.Command("PASS " + acc.Haslo);
        }

        /// <summary>Sizes of the messages; index i is message i + 1.</summary>
        public List<int> List()
        {
            this.Command("LIST");
            var sizes = new List<int>();
            // Each LIST line is "number size", and only the size is kept. Callers treat Count as
            // the highest message number.
            foreach (string line in this.ReadLines()) sizes.Add(int.Parse(line.Split(' ')[1]));
            return sizes;
        }

        /// <summary>The headers and the first <paramref name="lines"/> lines of message n.</summary>
        public string Top(int n, int lines)
        {
            // TOP with 0 lines returns only the headers, so subjects are read without downloading
            // the attachments.
            this.Command("TOP " + n + " " + lines);
            return string.Join("\r\n", this.ReadLines());
        }

        public string Retr(int n)
        {
            this.Command("RETR " + n);
            return string.Join("\r\n", this.ReadLines());
        }

        public void Dele(int n) => this.Command("DELE " + n);

        /// <summary>Ends the session (deletions take effect) and closes the connection.</summary>
        public void Quit()
        {
            this.Command("QUIT");
            this.tcp.Close();
        }

        public void Dispose() => this.tcp.Close();

        /// <summary>Number of the message with that subject, 0 when none.</summary>
        public int FindSubject(string temat)
        {
            int count = this.List().Count;
            for (int n = 1; n <= count; n++)
                if (Header(this.Top(n, 0), "Subject") == temat) return n;
            return 0;
        }

        /// <summary>A header's value (unfolded, encoded words decoded), null when missing.</summary>
        public static string Header(string message, string name)
        {
            // Dropping CR lets the patterns use \n alone, so a blank line is "\n\n" and marks the
            // end of the headers.
            string text = message.Replace("\r", "");
            int headEnd = text.IndexOf("\n\n", StringComparison.Ordinal);
            // The capture takes the first line plus every continuation line that starts with a
            // space or tab. Multiline lets ^ match any line start, so a body line can match too;
            // the headEnd check rejects such a match.
            var m = Regex.Match(text, "^" + Regex.Escape(name) + @":[ \t]*(.*(?:\n[ \t].*)*)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            if (!m.Success || (headEnd >= 0 && m.Index > headEnd)) return null;
            // Unfolding turns each line break and the whitespace after it into one space.
            string value = Regex.Replace(m.Groups[1].Value, @"\n[ \t]+", " ");
            // Encoded words of the form =?charset?B or Q?text?= are decoded. Whitespace after an
            // encoded word is consumed, so adjacent encoded words join without a gap.
            return Regex.Replace(value, @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=\s*", w =>
            {
                // An unknown charset name makes GetEncoding throw, and the exception leaves
                // Header.
                Encoding enc = Encoding.GetEncoding(w.Groups[1].Value);
                string t = w.Groups[3].Value;
                if (char.ToUpper(w.Groups[2].Value[0]) == 'B') return enc.GetString(Convert.FromBase64String(t));
                var bytes = new List<byte>();
                for (int i = 0; i < t.Length; i++)
                    if (t[i] == '=' && i + 2 < t.Length) { bytes.Add(Convert.ToByte(t.Substring(i + 1, 2), 16)); i += 2; }
                    else bytes.Add((byte)(t[i] == '_' ? ' ' : t[i]));
                return enc.GetString(bytes.ToArray());
            }).Trim();
        }

        /// <summary>The base64 attachment of a retrieved message (a multipart one or a single part), null when none.</summary>
        public static byte[] Attachment(string message)
        {
            // Works as a line state machine. inHead collects a part's headers until the blank
            // line, and that line decides take. A line starting with "--" begins a new part, so
            // the message's own headers count as the first part, which is how a single-part
            // message is handled.
            string head = "";
            bool inHead = true, take = false;
            var body = new StringBuilder();
            foreach (string line in message.Replace("\r", "").Split('\n'))
            {
                if (take)
                {
                    // Only the first matching part is returned; its body ends at the next boundary
                    // line.
                    if (line.StartsWith("--")) break;
                    body.Append(line.Trim());
                }
                else if (line.StartsWith("--")) { inHead = true; head = ""; }
                else if (inHead && line.Length == 0)
                {
                    inHead = false;
                    // Both a base64 transfer encoding and either an attachment disposition or a
                    // name parameter are required, so a base64 text part is skipped.
                    take = Regex.IsMatch(head, @"Content-Transfer-Encoding:\s*base64", RegexOptions.IgnoreCase)
                        && Regex.IsMatch(head, "attachment|name=", RegexOptions.IgnoreCase);
                }
                else if (inHead) head += line + "\n";
            }
            return take ? Convert.FromBase64String(body.ToString()) : null;
        }

        private void Command(string line)
        {
            this.writer.WriteLine(line);
            this.Check();
        }

        /// <summary>
        /// ReadLine gives null at end of stream; turning that into an IOException stops callers
        /// from reading on past a closed session.
        /// </summary>
        private string Line() => this.reader.ReadLine() ?? throw new IOException("Serwer POP3 zamknął połączenie");

        /// <summary>Reads the next answer line; one other than +OK throws.</summary>
        private void Check()
        {
            string answer = this.Line();
            // Callers log the text after "-ERR"; any other line that is not +OK is passed on
            // whole.
            if (!answer.StartsWith("+OK")) throw new IOException(answer.StartsWith("-ERR") ? answer.Substring(4).Trim() : answer);
        }

        private IEnumerable<string> ReadLines()
        {
            var lines = new List<string>();
            // Reading stops at the line holding only a dot. A data line starting with ".." had its
            // dot doubled by the server, so one dot is removed.
            for (string line = this.Line(); line != "."; line = this.Line())
                lines.Add(line.StartsWith("..") ? line.Substring(1) : line);
            return lines;
        }
    }
}
