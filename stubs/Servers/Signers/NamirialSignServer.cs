// Stand-in for the Namirial SignEngineWeb SOAP service (SignIntegration: signCAdES, signPAdES), loopback only.
// Checks the signing user and password against its own settings (SOAP fault otherwise) and signs the buffer it
// receives with its certificate: CAdES attached (SignedCms) or PAdES into the PDF (PdfSignatureWriter).
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using PKNETLib;

namespace Servers.Signers
{
    public class NamirialSignServer : LoopbackHttpServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNamespace = "http://service.ws.nam/";
        private readonly string user, password;
        private readonly X509Certificate2 certificate;

        public NamirialSignServer(int port, string user, string password, X509Certificate2 certificate)
            : base(port)
        {
            this.user = user;
            this.password = password;
            this.certificate = certificate;
        }

        public string Url
        {
            get { return string.Format("http://127.0.0.1:{0}/SignEngineWeb/services", Port); }
        }

        protected override void Handle(HttpListenerContext context, string body)
        {
            XElement operation = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            string op = operation.Name.LocalName;
            if (op != "signCAdES" && op != "signPAdES")
            {
                Fault(context, "Operazione non supportata: " + op);
                return;
            }
            if (Value(operation, "username") != user || Value(operation, "password") != password)
            {
                Fault(context, "Credenziali di firma non valide");
                return;
            }
            byte[] buffer = Convert.FromBase64String(Value(operation, "buffer") ?? "");
            byte[] signed;
            if (op == "signPAdES")
            {
                XElement preferences = operation.Elements().FirstOrDefault(e => e.Name.LocalName == "PAdESPreferences");
                signed = PdfSignatureWriter.AddSignature(buffer, certificate,
                    preferences == null ? "" : Value(preferences, "reason"), preferences == null ? "" : Value(preferences, "location"), preferences == null ? "" : Value(preferences, "contact"));
            }
            else
            {
                var cms = new SignedCms(new ContentInfo(buffer), false);
                cms.ComputeSignature(new CmsSigner(certificate));
                signed = cms.Encode();
            }
            Reply(context, 200, "text/xml; charset=utf-8", string.Format(
                "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body><ns2:{0}Response xmlns:ns2=\"{1}\"><return>{2}</return></ns2:{0}Response></S:Body></S:Envelope>",
                op, ServiceNamespace, Convert.ToBase64String(signed)));
        }

        private static void Fault(HttpListenerContext context, string message)
        {
            Reply(context, 500, "text/xml; charset=utf-8", string.Format(
                "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body><S:Fault><faultcode>S:Server</faultcode><faultstring>{0}</faultstring></S:Fault></S:Body></S:Envelope>",
                System.Security.SecurityElement.Escape(message)));
        }

        private static string Value(XElement parent, string name)
        {
            XElement child = parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return child == null ? null : child.Value;
        }
    }
}
