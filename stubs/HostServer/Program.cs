// Stand-in for the mail hosts, the forum and the ad service that ralrovan talks to:
// the console entry point. HostServer.exe [dataFolder] [smtpPort] [pop3Port] [httpPort]
using System;
using System.Threading;

namespace HostServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var server = new Server(args.Length > 0 ? args[0] : "hostserver-data",
                args.Length > 1 ? int.Parse(args[1]) : 2525,
                args.Length > 2 ? int.Parse(args[2]) : 1110,
                args.Length > 3 ? int.Parse(args[3]) : 8025);
            server.Start();
            Console.WriteLine("HostServer: dane {0}, SMTP 127.0.0.1:{1}, POP3 127.0.0.1:{2}, HTTP http://127.0.0.1:{3}/",
                server.DataFolder, server.SmtpPort, server.Pop3Port, server.HttpPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
