// Stand-in for the intermediary's e-invoice server: command-line start of EInvoiceServer (loopback only; Ctrl+C stops it).
// Usage: mono EInvoice.exe <port> <store folder> <user> <password> [<passive user> <passive password>]
using System;
using System.Threading;

namespace Stubs.EInvoice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: mono EInvoice.exe <port> <store folder> <user> <password> [<passive user> <passive password>]");
                return;
            }
            int port = int.Parse(args[0]);
            string passiveUser = args.Length > 5 ? args[4] : args[2];
            string passivePassword = args.Length > 5 ? args[5] : args[3];
            using (var server = new EInvoiceServer(port, args[1], args[2], args[3], passiveUser, passivePassword))
            {
                Console.WriteLine("E-invoice stand-in on {0} (store {1})", server.BaseUrl, args[1]);
                foreach (var e in server.EndpointAddresses())
                    Console.WriteLine("  {0} = {1}", e.Key, e.Value);
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
        }
    }
}
