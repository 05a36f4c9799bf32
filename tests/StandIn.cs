using System;
using System.IO;
using ralrovan.XCore;

namespace ralrovan.Tests
{
    /// <summary>
    /// The stand-in server started in-process on free ports with a temp data folder, Servers.Current pointed at
    /// it, and the account jan:tajne@localhost. Test classes derive from it (xunit makes one per test).
    /// </summary>
    public abstract class StandIn : IDisposable
    {
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "ralrovan-" + Guid.NewGuid().ToString("N"));
        protected readonly HostServer.Server server;
        protected readonly Account jan = new Account("jan", "tajne", "localhost");

        protected StandIn()
        {
            Directory.CreateDirectory(this.folder);
            this.server = new HostServer.Server(this.folder, 0, 0, 0);
            this.server.Start();
            this.server.AddAccount("jan", "tajne", "localhost");
            string path = Path.Combine(this.folder, "serwery.txt");
            File.WriteAllLines(path, new[]
            {
                $"host;localhost;127.0.0.1:{this.server.SmtpPort};127.0.0.1:{this.server.Pop3Port};http://127.0.0.1:{this.server.HttpPort}/",
                $"forum;p2m.com.pl;http://127.0.0.1:{this.server.HttpPort}/forum/",
                $"reklamy;http://127.0.0.1:{this.server.HttpPort}/reklama"
            });
            Servers.Current = Servers.Load(path);
        }

        public virtual void Dispose()
        {
            this.server.Stop();
            try { Directory.Delete(this.folder, true); } catch (IOException) { }
        }
    }
}
