// Stand-in for the intermediary's e-invoice server (FE Attiva / FE Passiva WCF services), which is not available here:
// serves the code's paths under /KnoS/wcf/FE/... on loopback, plain http with Text encoding also on the ".../mtom" paths
// (Mono does not do MTOM). One store per cycle under the root folder (see EInvoiceStore).
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Stubs.EInvoice
{
    public sealed class EInvoiceServer : IDisposable
    {
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        public EInvoiceServer(int port, string root, string attivoUser, string attivoPassword, string passivoUser, string passivoPassword)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/KnoS/wcf/FE/";
            AttivaStore = new EInvoiceStore(root, "Attiva");
            PassivaStore = new EInvoiceStore(root, "Passiva");
            AttivaAuth = new Authenticator(attivoUser, attivoPassword);
            PassivaAuth = new Authenticator(passivoUser, passivoPassword);

            Open(new AttivaAuthentication(AttivaAuth), typeof(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication.IUserAuthentication), "Attiva/UserAuthentication.svc");
            Open(new AttivaServizio(AttivaAuth, AttivaStore), typeof(SolraDex.Norvovan.DDCManager.WCF.FEPASender.ServizioFEPA.IServizioFEAttiva), "Attiva/ServizioFEAttiva.svc");
            Open(new AttivaFileTransfer(AttivaAuth, AttivaStore), typeof(SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer.IFileTransfer), "Attiva/FileTransfer.svc");
            Open(new PassivaAuthentication(PassivaAuth), typeof(SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.NorvovanAuthentication.IUserAuthentication), "Passiva/UserAuthentication.svc");
            Open(new PassivaServizio(PassivaAuth, PassivaStore), typeof(SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.ServizioFE.IServizioFEPassiva), "Passiva/ServizioFEPassiva.svc");
            Open(new PassivaFileTransfer(PassivaAuth, PassivaStore), typeof(SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer.IFileTransfer), "Passiva/FileTransfer.svc");
        }

        public string BaseUrl { get; private set; }
        public EInvoiceStore AttivaStore { get; private set; }
        public EInvoiceStore PassivaStore { get; private set; }
        public Authenticator AttivaAuth { get; private set; }
        public Authenticator PassivaAuth { get; private set; }

        /// <summary>The office's endpoint keys (ModeConfiguration) and the address this server serves each of them at.</summary>
        public IDictionary<string, string> EndpointAddresses()
        {
            var result = new Dictionary<string, string>();
            foreach (var svc in new[] { "IUserAuthentication", "IServizioFEPA", "IFileTransfer" })
            {
                string path = BaseUrl + "Attiva/" + (svc == "IServizioFEPA" ? "ServizioFEAttiva" : svc.Substring(1)) + ".svc/http";
                result["FEPA_httpEndpoint_" + svc] = path;
                result["FEPA_httpMTOMEndpoint_" + svc] = path + "/mtom";
            }
            foreach (var svc in new[] { "IUserAuthentication", "IFileTransfer" })
            {
                string path = BaseUrl + "Passiva/" + svc.Substring(1) + ".svc/http";
                result["FE_Passiva_httpEndpoint_" + svc] = path;
                result["FE_Passiva_httpMTOMEndpoint_" + svc] = path + "/mtom";
            }
            result["httpEndpoint_IServizioFEPassiva"] = BaseUrl + "Passiva/ServizioFEPassiva.svc/http";
            result["httpMTOMEndpoint_IServizioFEPassiva"] = BaseUrl + "Passiva/ServizioFEPassiva.svc/http/mtom";
            return result;
        }

        private void Open(object service, Type contract, string path)
        {
            var host = new ServiceHost(service, new Uri(BaseUrl + path));
            // Security is None and every size quota is int.MaxValue, so a message of any size is
            // accepted and nothing is checked at the transport. Login happens only inside the
            // operations, through Authenticator.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
            {
                MessageEncoding = WSMessageEncoding.Text,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue
            };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            host.AddServiceEndpoint(contract, binding, "http");
            host.AddServiceEndpoint(contract, binding, "http/mtom");
            host.Open();
            hosts.Add(host);
        }

        public void Dispose()
        {
            foreach (var h in hosts)
            {
                try { h.Close(); } catch (Exception) { h.Abort(); }
            }
            hosts.Clear();
        }
    }
}
