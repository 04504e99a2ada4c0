// Stand-in for the remote signing services: command-line start of the Ealide CryptoAppliance, Namirial SignEngineWeb and
// Albenix signature servers named on it (loopback only; Ctrl+C stops them), each signing with the certificate of the PFX file.
// Usage: mono Signers.exe <pfx file> <pfx password> [ealide <port> <user> <password> <signer id> <signer PIN>]
//            [namirial <port> <user> <password>] [albenix <port> <signer PIN> <HUB registry API URL>]
// Albenix accepts the bearer tokens that the HUB stand-in accepts at <HUB registry API URL>/v1/companies; on a host run the
// HUB stand-in passes it the calls made to signature-write-api.hub-provider.example ("signatureUrl" in hub-settings.json).
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace Servers.Signers
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: mono Signers.exe <pfx file> <pfx password> [ealide <port> <user> <password> <signer id> <signer PIN>] [namirial <port> <user> <password>] [albenix <port> <signer PIN> <HUB registry API URL>]");
                return;
            }
            var certificate = new X509Certificate2(args[0], args[1], X509KeyStorageFlags.Exportable);
            var servers = new List<IDisposable>();
            for (int i = 2; i < args.Length; i++)
            {
                if (args[i] == "ealide")
                {
                    var ealide = new CryptoApplianceServer(int.Parse(args[i + 1]), args[i + 2], args[i + 3], args[i + 4], args[i + 5], certificate);
                    Console.WriteLine("Ealide CryptoAppliance on {0}", ealide.Url);
                    servers.Add(ealide);
                    i += 5;
                }
                else if (args[i] == "namirial")
                {
                    var namirial = new NamirialSignServer(int.Parse(args[i + 1]), args[i + 2], args[i + 3], certificate);
                    Console.WriteLine("Namirial SignEngineWeb on {0}", namirial.Url);
                    servers.Add(namirial);
                    i += 3;
                }
                else if (args[i] == "albenix")
                {
                    string registryUrl = args[i + 3];
                    var albenix = new AlbenixSignatureServer(int.Parse(args[i + 1]), authorization => AlbenixSignatureServer.HubAccepts(registryUrl, authorization), args[i + 2], certificate);
                    Console.WriteLine("Albenix signature API on {0} (tokens of the HUB at {1})", albenix.Url, registryUrl);
                    servers.Add(albenix);
                    i += 3;
                }
                else
                {
                    Console.WriteLine("Unknown service: " + args[i]);
                    return;
                }
            }
            Console.WriteLine("Signing with {0}", certificate.Subject);
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            servers.ForEach(server => server.Dispose());
        }
    }
}
