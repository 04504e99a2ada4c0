// Stand-in for the SMTP server of NotificationConfiguration: command-line start of SmtpStandIn.
// Usage: mono Smtp.exe <port> <mail folder> [user password]   (loopback only; Ctrl+C stops it)
using System;
using System.Threading;

namespace Stubs.Smtp
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string folder = args.Length > 1 ? args[1] : "smtp-mails";
            using (var server = new SmtpStandIn(port, folder, args.Length > 3 ? args[2] : null, args.Length > 3 ? args[3] : null))
            {
                Console.WriteLine("SMTP stand-in on 127.0.0.1:{0}, mails in {1}", server.Port, server.MailFolder);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
        }
    }
}
