/*
 * Decides which mailboxes a file's segments go to and which accounts carry them. A Scheme holds
 * rules on size, name and extension plus entries of the form "N x host". Choose picks the first
 * scheme whose rules match, else the default one. PickAccounts turns the entries into accounts,
 * either newly registered through AccountCreator or drawn at random from AccountBase, and can
 * remove the drawn ones from the base. ToText and Parse store a scheme as one escaped,
 * pipe-separated line, and Rnd supplies shared random indexes and random names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

namespace ralrovan.XCore
{
    /// <summary>An upload (or helper) scheme: which mailboxes a file goes to, chosen by its size, name or extension.</summary>
    public class Scheme
    {
        public string Name = "";
        /// <summary>"N x host".</summary>
        public List<string> Entries = new List<string>();
        /// <summary>New accounts registered at the host, else drawn from the account base.</summary>
        public bool RegisterAccounts;
        public bool RandomFromDatabase, DelFromDatabase;
        public bool ApplyToSize, SizeGreater, SizeLess;
        public decimal SizeGreaterMB, SizeLessMB;
        public bool ApplyToName;
        public string NameText = "";
        public bool ApplyToExtensions;
        /// <summary>"zip, rar" or "zip;rar".</summary>
        public string Extensions = "";
        public bool Default;

        /// <summary>
        /// Choose can still reach a scheme with no rule, but only through its Default flag.
        /// </summary>
        public bool HasRules => this.ApplyToSize || this.ApplyToName || this.ApplyToExtensions;

        /// <summary>Every ticked rule holds; a scheme with no rule matches nothing.</summary>
        public bool Matches(string fileName, long size)
        {
            // There are 1048576 bytes per MB. The comparisons are strict, so a file of exactly 5
            // MB fails "greater than 5".
            decimal mb = size / 1048576m;
            // The extension is taken without its dot, so "a.tar.gz" gives "gz". A list entry of
            // "*" trims to empty and so matches files with no extension.
            string ext = Path.GetExtension(fileName).TrimStart('.');
            // An empty NameText is found in every file name, so a ticked name rule with no text
            // always holds.
            return this.HasRules
                && (!this.ApplyToSize || ((!this.SizeGreater || mb > this.SizeGreaterMB) && (!this.SizeLess || mb < this.SizeLessMB)))
                && (!this.ApplyToName || fileName.IndexOf(this.NameText ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                && (!this.ApplyToExtensions || (this.Extensions ?? "").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Any(e => string.Equals(e.TrimStart('*', '.'), ext, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>The first scheme whose rules match, else the default one, else null.</summary>
        public static Scheme Choose(List<Scheme> schemes, string fileName, long size) =>
            schemes?.FirstOrDefault(s => s.Matches(fileName, size)) ?? schemes?.FirstOrDefault(s => s.Default);

        /// <summary>The accounts of every entry, registered or drawn from the account base; throws when too few.</summary>
        public List<Account> PickAccounts(Action<string> log)
        {
            var picked = new List<Account>();
            // The base is loaded only when accounts are drawn from it; with RegisterAccounts it
            // stays null and is never saved.
            List<Account> all = this.RegisterAccounts ? null : AccountBase.Load();
            foreach (string entry in this.Entries)
            {
                // An entry such as "3 x host" is accepted with optional spaces and a lower-case x;
                // any other form stops the whole pick.
                Match m = Regex.Match(entry, @"^\s*(\d+)\s*x\s*(\S+)\s*$");
                if (!m.Success) throw new FormatException("Schemat " + this.Name + ": nieprawidłowy wpis \"" + entry + "\"");
                int n = int.Parse(m.Groups[1].Value);
                string host = m.Groups[2].Value;
                List<Account> got;
                // Register does not add the new accounts to the account base, unlike
                // AccountCreator.Create, and it may return fewer than n.
                if (this.RegisterAccounts) got = AccountCreator.Register(Servers.Current.Host(host), n, log);
                else
                {
                    // Accounts already picked for an earlier entry of the same host are left out,
                    // so one account never serves two entries.
                    var free = all.Where(a => string.Equals(a.Host, host, StringComparison.OrdinalIgnoreCase) && !picked.Contains(a)).ToList();
                    got = new List<Account>();
                    // Draws at random without replacement: each taken account is removed from
                    // free.
                    while (got.Count < n && free.Count > 0)
                    {
                        int i = Rnd.Next(free.Count);
                        got.Add(free[i]);
                        free.RemoveAt(i);
                    }
                }
                // A shortfall fails the whole pick before anything is deleted from the base,
                // because saving comes after the loop.
                if (got.Count < n) throw new InvalidOperationException("Schemat " + this.Name + ": za mało kont " + host + " (" + got.Count + " z " + n + ")");
                picked.AddRange(got);
            }
            if (!this.RegisterAccounts && this.DelFromDatabase)
            {
                // The base is rewritten without the picked accounts, so later picks cannot draw
                // them again.
                AccountBase.Save(all.Except(picked).ToList());
                log?.Invoke("Usunięto z bazy kont: " + picked.Count);
            }
            return picked;
        }

        /// <summary>One line for the settings file.</summary>
        public string ToText()
        {
            // Each flag's position in this array is the index Parse reads. With only
            // RegisterAccounts and Default set the string is "100000001", so changing the order
            // breaks stored settings.
            bool[] flags = { this.RegisterAccounts, this.RandomFromDatabase, this.DelFromDatabase, this.ApplyToSize, this.SizeGreater, this.SizeLess, this.ApplyToName, this.ApplyToExtensions, this.Default };
            // Each field is escaped, so a "|" inside a name or text cannot split the line.
            return string.Join("|", new[]
            {
                this.Name, string.Join(",", this.Entries), string.Concat(flags.Select(f => f ? '1' : '0')),
                this.SizeGreaterMB.ToString(CultureInfo.InvariantCulture), this.SizeLessMB.ToString(CultureInfo.InvariantCulture), this.NameText, this.Extensions
            }.Select(t => Uri.EscapeDataString(t ?? "")));
        }

        public static Scheme Parse(string text)
        {
            // The line is split before unescaping, so escaped "|" characters survive. A line with
            // fewer than seven fields, or a flag string shorter than nine, throws
            // IndexOutOfRangeException.
            string[] p = text.Split('|').Select(Uri.UnescapeDataString).ToArray();
            bool Flag(int i) => p[2][i] == '1';
            return new Scheme
            {
                Name = p[0], Entries = p[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(),
                RegisterAccounts = Flag(0), RandomFromDatabase = Flag(1), DelFromDatabase = Flag(2), ApplyToSize = Flag(3), SizeGreater = Flag(4), SizeLess = Flag(5),
                ApplyToName = Flag(6), ApplyToExtensions = Flag(7), Default = Flag(8),
                SizeGreaterMB = decimal.Parse(p[3], CultureInfo.InvariantCulture), SizeLessMB = decimal.Parse(p[4], CultureInfo.InvariantCulture),
                NameText = p[5], Extensions = p[6]
            };
        }
    }

    /// <summary>Registers generated accounts at a mail host.</summary>
    public static class AccountCreator
    {
        /// <summary>Registers up to <paramref name="count"/> accounts and adds them to the account base.</summary>
        public static List<Account> Create(MailHost host, int count, Action<string> log)
        {
            // Only successful registrations are added to the base, and there may be fewer than
            // count.
            List<Account> made = Register(host, count, log);
            List<Account> all = AccountBase.Load();
            all.AddRange(made);
            AccountBase.Save(all);
            return made;
        }

        internal static List<Account> Register(MailHost host, int count, Action<string> log)
        {
            var made = new List<Account>();
            // At most count * 3 attempts are made, so a host that keeps refusing ends the loop.
            // For example, count 5 allows 15 tries.
            for (int i = 0; made.Count < count && i < count * 3; i++)
            {
                var acc = new Account(Rnd.Text(10), Rnd.Text(12), host.Name);
                // Each attempt uses fresh random names, and a refused registration just moves on
                // to the next try.
                if (!Mail.Register(host, acc.Login, acc.Haslo)) continue;
                made.Add(acc);
                log?.Invoke("Założono konto " + acc.Address);
            }
            return made;
        }
    }

    internal static class Rnd
    {
        /// <summary>
        /// System.Random is not thread-safe, and tasks on several threads share this one, so Next
        /// locks it.
        /// </summary>
        private static readonly Random random = new Random();

        public static int Next(int n)
        {
            lock (random) return random.Next(n);
        }

        /// <summary>Random lower-case letters and digits, starting with a letter.</summary>
        public static string Text(int length)
        {
            const string abc = "abcdefghijklmnopqrstuvwxyz0123456789";
            byte[] b = new byte[length];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
            // Each random byte is taken modulo 26 for the first character (letters only) and
            // modulo 36 after it. For example, byte 200 gives abc[18] = 's' first and abc[20] =
            // 'u' later.
            return new string(b.Select((x, i) => abc[x % (i == 0 ? 26 : abc.Length)]).ToArray());
        }
    }
}
