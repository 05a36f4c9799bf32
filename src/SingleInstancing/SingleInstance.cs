using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ralrovan.SingleInstancing
{
    /// <summary>
    /// The first instance listens on a loopback port; a later start finds the port taken, hands its
    /// arguments over it and ends. (Mono has no named mutex across processes.)
    /// </summary>
    public class SingleInstance : IDisposable
    {
        public const int DefaultPort = 47391;
        private TcpListener listener;
        private readonly int port;

        public SingleInstance(int port)
        {
            this.port = port;
            try
            {
                this.listener = new TcpListener(IPAddress.Loopback, port);
                this.listener.Start();
            }
            catch (SocketException)
            {
                this.listener = null;
            }
        }

        public bool IsFirst
        {
            get { return this.listener != null; }
        }

        /// <summary>Hands the arguments to the first instance.</summary>
        public void Send(string[] args)
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect(IPAddress.Loopback, this.port);
                byte[] data = Encoding.UTF8.GetBytes(string.Join("\n", args));
                client.GetStream().Write(data, 0, data.Length);
            }
        }

        /// <summary>Passes every hand-over to the enforcer, on a background thread.</summary>
        public void Listen(ISingleInstanceEnforcer enforcer)
        {
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        using (TcpClient client = this.listener.AcceptTcpClient())
                        using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                        {
                            string text = reader.ReadToEnd();
                            enforcer.OnNewInstance(text.Length == 0 ? new string[0] : text.Split('\n'));
                        }
                    }
                    catch (Exception)
                    {
                        if (this.listener == null) return;
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            TcpListener l = this.listener;
            this.listener = null;
            if (l != null) l.Stop();
        }
    }
}
