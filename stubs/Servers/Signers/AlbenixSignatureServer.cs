// Stand-in for the Albenix signature write REST API (POST /v1/rpc/upload/sync), loopback only.
// Accepts only requests whose Authorization header the given check accepts (the token of the auth stand-in)
// and whose signer PIN is its own; signs fileContent (base64) with its certificate as the request's signatureMode
// asks (cades: attached SignedCms, pades: PdfSignatureWriter) and answers {"signedFile": base64}.
using System;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using PKNETLib;

namespace Servers.Signers
{
    public class AlbenixSignatureServer : LoopbackHttpServer
    {
        private readonly Func<string, bool> isAuthorized;
        private readonly string signerPin;
        private readonly X509Certificate2 certificate;

        public AlbenixSignatureServer(int port, Func<string, bool> isAuthorized, string signerPin, X509Certificate2 certificate)
            : base(port)
        {
            this.isAuthorized = isAuthorized;
            this.signerPin = signerPin;
            this.certificate = certificate;
        }

        public string Url
        {
            get { return string.Format("http://127.0.0.1:{0}/api", Port); }
        }

        protected override void Handle(HttpListenerContext context, string body)
        {
            if (context.Request.HttpMethod != "POST" || !context.Request.Url.AbsolutePath.EndsWith("/v1/rpc/upload/sync", StringComparison.Ordinal))
            {
                Reply(context, 404, "application/json", "{\"message\":\"not found\"}");
                return;
            }
            if (!isAuthorized(context.Request.Headers["Authorization"]))
            {
                Reply(context, 401, "application/json", "{\"message\":\"Unauthorized\"}");
                return;
            }
            JObject request = JObject.Parse(body);
            if ((string)request.SelectToken("signer.pin") != signerPin)
            {
                Reply(context, 403, "application/json", "{\"message\":\"PIN del firmatario non valido\"}");
                return;
            }
            byte[] content = Convert.FromBase64String((string)request["fileContent"] ?? "");
            string mode = (string)request["signatureMode"];
            byte[] signed;
            if (mode == "pades")
            {
                signed = PdfSignatureWriter.AddSignature(content, certificate, "", "", "");
            }
            else if (mode == "cades")
            {
                var cms = new SignedCms(new ContentInfo(content), false);
                cms.ComputeSignature(new CmsSigner(certificate));
                signed = cms.Encode();
            }
            else
            {
                Reply(context, 400, "application/json", "{\"message\":\"signatureMode non supportato\"}");
                return;
            }
            Reply(context, 200, "application/json", new JObject(new JProperty("signedFile", Convert.ToBase64String(signed))).ToString());
        }

        /// <summary>The token check: the HUB stand-in's registry API (registryUrl) answers 200 to a bearer token it issued.</summary>
        public static bool HubAccepts(string registryUrl, string authorization)
        {
            if (string.IsNullOrEmpty(authorization))
                return false;
            var request = (HttpWebRequest)WebRequest.Create(registryUrl.TrimEnd('/') + "/v1/companies");
            request.Headers["Authorization"] = authorization;
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                    return response.StatusCode == HttpStatusCode.OK;
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
