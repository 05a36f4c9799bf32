using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ralrovan.XCore
{
    /// <summary>Mailbox account; text form "login:haslo:host", address "login@host".</summary>
    public class Account
    {
        public string Login;
        public string Haslo;
        public string Host;

        public Account(string login, string haslo, string host)
        {
            this.Login = login;
            this.Haslo = haslo;
            this.Host = host;
        }

        public string Address => this.Login + "@" + this.Host;

        public override string ToString() => this.Login + ":" + this.Haslo + ":" + this.Host;

        /// <summary>"login:haslo:host" (the password may hold ':'); null when a part is missing.</summary>
        public static Account Parse(string line)
        {
            line = (line ?? "").Trim();
            int a = line.IndexOf(':'), b = line.LastIndexOf(':');
            if (a <= 0 || b <= a + 1 || b == line.Length - 1) return null;
            return new Account(line.Substring(0, a), line.Substring(a + 1, b - a - 1), line.Substring(b + 1));
        }
    }

    /// <summary>The account base, konta.txt in the program folder.</summary>
    public static class AccountBase
    {
        private static string path;

        public static string FilePath
        {
            get => path ?? Path.Combine(AppPaths.ProgramFolder, "konta.txt");
            set => path = value;
        }

        public static List<Account> Load()
        {
            if (!File.Exists(FilePath)) return new List<Account>();
            return File.ReadAllLines(FilePath, Encoding.UTF8).Select(Account.Parse).Where(a => a != null).ToList();
        }

        public static void Save(List<Account> accounts)
        {
            File.WriteAllLines(FilePath, accounts.Select(a => a.ToString()), new UTF8Encoding(false));
        }
    }

    public static class AppPaths
    {
        /// <summary>Folder of the program's assembly.</summary>
        public static string ProgramFolder => Path.GetDirectoryName(typeof(AppPaths).Assembly.Location);

        /// <summary>%APPPATH% → the program folder.</summary>
        public static string Expand(string folder) => (folder ?? "").Replace("%APPPATH%", ProgramFolder);
    }
}
