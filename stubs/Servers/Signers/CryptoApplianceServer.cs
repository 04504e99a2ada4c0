// Stand-in for the Ealide CryptoAppliance SOAP signing service (FRMCryptoAppliance, frmCadesSignCall / frmPadesSignCall),
// loopback only. Checks the access user, the signer id and its PIN against its own settings and signs each resource
// it receives with its certificate: CAdES attached (SignedCms), PAdES into the PDF (PdfSignatureWriter).
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using PKNETLib;

namespace Servers.Signers
{
    public class CryptoApplianceServer : LoopbackHttpServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNamespace = "http://session.ws.appliance.crypto.elaide.com/";
        private readonly string user, password, signerId, signerPin;
        private readonly X509Certificate2 certificate;

        public CryptoApplianceServer(int port, string user, string password, string signerId, string signerPin, X509Certificate2 certificate)
            : base(port)
        {
            this.user = user;
            this.password = password;
            this.signerId = signerId;
            this.signerPin = signerPin;
            this.certificate = certificate;
        }

        public string Url
        {
            get { return string.Format("http://127.0.0.1:{0}/CryptoApplianceWS/FRMCryptoApplianceService/FRMCryptoAppliance", Port); }
        }

        protected override void Handle(HttpListenerContext context, string body)
        {
            XElement operation = XDocument.Parse(body).Root.Element(Soap + "Body").Elements().First();
            XElement request = operation.Elements().First(e => e.Name.LocalName == "arg0");
            string op = operation.Name.LocalName;
            XElement authUser = Child(request, "authUser");

            var result = new StringBuilder();
            if (op != "frmCadesSignCall" && op != "frmPadesSignCall")
            {
                result.Append(Error("UNSUPPORTED", "Operazione non supportata: " + op));
            }
            else if (authUser == null || Value(authUser, "name") != user || Value(authUser, "password") != password)
            {
                result.Append(Error("AUTH_FAILED", "Utente di accesso non valido"));
            }
            else if (Value(request, "signerId") != signerId || Value(request, "signerPin") != signerPin)
            {
                result.Append(Error("SIGNER_AUTH_FAILED", "Firmatario o PIN non validi"));
            }
            else
            {
                result.Append("<result><success>true</success></result>");
                foreach (XElement resource in request.Elements().Where(e => e.Name.LocalName == "resources"))
                {
                    byte[] content = Convert.FromBase64String(Value(resource, "content"));
                    byte[] signed;
                    if (op == "frmPadesSignCall")
                    {
                        signed = PdfSignatureWriter.AddSignature(content, certificate, "", "", "");
                    }
                    else
                    {
                        var cms = new SignedCms(new ContentInfo(content), false);
                        cms.ComputeSignature(new CmsSigner(certificate));
                        signed = cms.Encode();
                    }
                    result.AppendFormat("<resources><content>{0}</content><timestamp>false</timestamp></resources>", Convert.ToBase64String(signed));
                }
            }
            Reply(context, 200, "text/xml; charset=utf-8", string.Format(
                "<S:Envelope xmlns:S=\"http://schemas.xmlsoap.org/soap/envelope/\"><S:Body><ns2:{0}Response xmlns:ns2=\"{1}\"><return>{2}</return></ns2:{0}Response></S:Body></S:Envelope>",
                op, ServiceNamespace, result));
        }

        private static string Error(string code, string description)
        {
            return string.Format("<result><success>false</success><error><code>{0}</code><description>{1}</description></error></result>", code, description);
        }

        private static XElement Child(XElement parent, string name)
        {
            return parent.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        private static string Value(XElement parent, string name)
        {
            XElement child = Child(parent, name);
            return child == null ? null : child.Value;
        }
    }
}
