/*
 * Stand-in for the remote preservation services ("CS": UserAuthentication, FileTransfer, ServizioCS) that part 021
 * calls; the real servers cannot be reached here. Serves the code's paths on a loopback address:
 *   mono Preservation.exe --url http://127.0.0.1:20041 --user USER --password PWD --store DIR [--types FILE] [--token-seconds N]
 * (…/KnoS/wcf/CS/UserAuthentication.svc/http, …/FileTransfer.svc/http, …/ServizioCS.svc/http). Prints "READY" when
 * listening and stops when its standard input ends (Ctrl+D). Reading the archive:
 *   mono Preservation.exe list DIR | search DIR TEXT | show DIR ID | status DIR ID IDSTATUS NAME
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace Preservation
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0 && !args[0].StartsWith("--"))
                return Command(args);

            var options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                options[args[i].TrimStart('-')] = args[i + 1];

            string url = Get(options, "url", "http://127.0.0.1:20041").TrimEnd('/');
            if (!new Uri(url).IsLoopback)
            {
                Console.Error.WriteLine("Only a loopback address is served");
                return 2;
            }
            var tokens = new Tokens(Get(options, "user", null), Get(options, "password", null),
                TimeSpan.FromSeconds(double.Parse(Get(options, "token-seconds", "86400"))));
            var store = new PreservationStore(Get(options, "store", "preservation-store"));
            string typesFile = Get(options, "types", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tipi-documento.txt"));

            var hosts = new List<ServiceHost>
            {
                Open(new UserAuthenticationService(tokens), typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication.IUserAuthentication), url + "/KnoS/wcf/CS/UserAuthentication.svc/http"),
                Open(new FileTransferService(tokens, store), typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.IFileTransfer), url + "/KnoS/wcf/CS/FileTransfer.svc/http"),
                Open(new ServizioCSService(tokens, store, typesFile), typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.IServizioCS), url + "/KnoS/wcf/CS/ServizioCS.svc/http")
            };
            Console.WriteLine("READY " + url);

            while (Console.ReadLine() != null) { }

            foreach (var host in hosts)
                host.Close();
            return 0;
        }

        static string Get(Dictionary<string, string> options, string key, string fallback)
        {
            string value;
            if (options.TryGetValue(key, out value))
                return value;
            if (fallback == null)
                throw new ArgumentException("--" + key + " is required");
            return fallback;
        }

        static ServiceHost Open(object service, Type contract, string address)
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue
            };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;

            var host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(contract, binding, "");
            host.Open();
            return host;
        }

        static int Command(string[] args)
        {
            var store = new PreservationStore(args[1]);
            switch (args[0])
            {
                case "list":
                    foreach (var p in store.List())
                        Console.WriteLine("{0}\t{1}\t{2}\t{3} {4}", p.IdPdI, p.TypeName, p.FileName, p.IdStatus, p.StatusName);
                    return 0;
                case "search":
                    foreach (var p in store.Search(args[2]))
                        Console.WriteLine("{0}\t{1}\t{2}\t{3} {4}", p.IdPdI, p.TypeName, p.FileName, p.IdStatus, p.StatusName);
                    return 0;
                case "show":
                    Console.WriteLine(File.ReadAllText(Path.Combine(store.Get(int.Parse(args[2])).Folder, "pdi.xml")));
                    return 0;
                case "status":
                    store.SetStatus(int.Parse(args[2]), int.Parse(args[3]), args.Length > 4 ? args[4] : null);
                    return 0;
                default:
                    Console.Error.WriteLine("unknown command " + args[0]);
                    return 2;
            }
        }
    }
}
