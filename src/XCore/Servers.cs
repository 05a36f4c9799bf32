using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ralrovan.XCore
{
    public class MailHost
    {
        public string Name;
        public string SmtpHost;
        public int SmtpPort;
        public string Pop3Host;
        public int Pop3Port;
        /// <summary>Base url of the host's HTTP service, ending in '/'.</summary>
        public string HttpUrl;
    }

    public class ForumInfo
    {
        public string Name;
        /// <summary>Base url of the forum, ending in '/'.</summary>
        public string Url;
    }

    /// <summary>serwery.txt: mail hosts, forums and the ad address.</summary>
    public class Servers
    {
        private static Servers current;

        public List<MailHost> Hosts = new List<MailHost>();
        public List<ForumInfo> Forums = new List<ForumInfo>();
        public string AdsUrl;

        /// <summary>serwery.txt of the program folder, read on first use; settable.</summary>
        public static Servers Current
        {
            get => current ?? (current = Load(Path.Combine(AppPaths.ProgramFolder, "serwery.txt")));
            set => current = value;
        }

        public static Servers Load(string path)
        {
            var s = new Servers();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] p = line.Trim().Split(';');
                if (p[0] == "host" && p.Length >= 5)
                {
                    string[] smtp = p[2].Split(':'), pop3 = p[3].Split(':');
                    s.Hosts.Add(new MailHost
                    {
                        Name = p[1], SmtpHost = smtp[0], SmtpPort = int.Parse(smtp[1]),
                        Pop3Host = pop3[0], Pop3Port = int.Parse(pop3[1]), HttpUrl = Slash(p[4])
                    });
                }
                else if (p[0] == "forum" && p.Length >= 3) s.Forums.Add(new ForumInfo { Name = p[1], Url = Slash(p[2]) });
                else if (p[0] == "reklamy" && p.Length >= 2) s.AdsUrl = p[1];
            }
            return s;
        }

        /// <summary>The mail host of that name; throws when serwery.txt has none.</summary>
        public MailHost Host(string name) =>
            this.Hosts.Find(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("Nieznany serwer: " + name);

        public ForumInfo Forum(string name) =>
            this.Forums.Find(f => f.Name == name) ?? throw new ArgumentException("Nieznane forum: " + name);

        private static string Slash(string url) => url.EndsWith("/") ? url : url + "/";
    }
}
