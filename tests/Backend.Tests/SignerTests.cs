/*
 * Drives document signing end to end inside the running office. Each test saves signature
 * settings, builds a JobUnit from an attachment written to a per-test temporary folder, and raises
 * SignFileRequestEvent. It then checks the job's new file name and payload by decoding the CMS or
 * PDF signatures with System.Security.Cryptography.Pkcs. Local signing servers on fixed ports
 * receive the remote engines' requests and count them, so tests can tell which engine was called.
 * Settings are saved globally: JobFor must save them before reading
 * DigitalSignServiceConfiguration.Current, and Dispose puts the mode back to None.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Text;
using PKNETLib;
using Servers.Signers;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.DirectoryAnalizer;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote;
using SolraDex.Norvovan.DDCManager.WCFService;
using Stubs.Servers.Hub;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Part 009, signing a job's attachment and the signature settings test, through the running office:
    /// the signature settings are saved as the panel saves them, the job is made as the directory analyzer makes it
    /// (certificate and engine from the settings) and SignFileRequestEvent is raised; each engine signs against its
    /// stand-in (PKNet: a PFX file; Ealide, Namirial, Albenix: loopback servers, Albenix through the HUB stand-in), and the output is verified.
    /// </summary>
    [Collection("machine")]
    public class SignerTests : IDisposable
    {
        /// <summary>
        /// The class shares the "machine" collection, so its tests never run at the same time and
        /// can reuse these fixed loopback ports; each using block frees its port before the next
        /// test binds it.
        /// </summary>
        private const int EalidePort = 20071, NamirialPort = 20072, AlbenixPort = 20073, HubPort = 20074;
        /// <summary>
        /// Small XML document used as the attachment to sign; CAdES checks compare the encapsulated
        /// content against these exact bytes.
        /// </summary>
        private static readonly byte[] Invoice = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><FatturaElettronica><Numero>7</Numero></FatturaElettronica>");
        /// <summary>
        /// Unique per instance, and xUnit makes a new instance for each test; holds attachments and
        /// PFX files and is deleted recursively in Dispose.
        /// </summary>
        private readonly string workDir = Path.Combine(Path.GetTempPath(), "signer-" + Guid.NewGuid().ToString("N"));

        public SignerTests()
        {
            OfficeFixture.EnsureStarted();
            Directory.CreateDirectory(workDir);
        }

        public void Dispose()
        {
            // Signature settings are saved globally, so the mode is reset to None; otherwise code
            // reading Current after this test would still see this test's engine and credentials.
            DigitalSignServiceConfiguration.TrySaveConfiguration(new DigitalSignServiceConfiguration { DigitalSignMode = DigitalSignatureMode.None });
            Directory.Delete(workDir, true);
        }

        #region helpers

        /// <summary>
        /// Builds a one-page PDF whose cross-reference table points at the real byte offset of each
        /// object, so a signer can parse it and append to it.
        /// </summary>
        private static byte[] MinimalPdf()
        {
            var sb = new StringBuilder("%PDF-1.4\n");
            // Index 0 stays unused: object numbers start at 1, and xref entry 0 is the free-list
            // head written separately.
            var offsets = new int[4];
            string[] objects = {
                "<</Type/Catalog/Pages 2 0 R>>",
                "<</Type/Pages/Kids[3 0 R]/Count 1>>",
                "<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]>>"
            };
            for (int i = 0; i < objects.Length; i++)
            {
                // The offset is taken before the object is appended. The header "%PDF-1.4\n" is 9
                // characters, so object 1 starts at 9; with its 8-character opening line,
                // 29-character dictionary and 8-character closing, it ends at 54, where object 2
                // starts.
                offsets[i + 1] = sb.Length;
                sb.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            int xref = sb.Length;
            // Subsection 0 with 4 entries: the free entry for object 0 plus objects 1 to 3; every
            // entry must be exactly 20 bytes, hence the CRLF ending.
            sb.Append("xref\n0 4\n0000000000 65535 f\r\n");
            // Ten-digit zero-padded offsets, e.g. 9 becomes 0000000009, keep each entry at the
            // fixed width.
            for (int i = 1; i < 4; i++)
                sb.AppendFormat("{0:D10} 00000 n\r\n", offsets[i]);
            // startxref must give the byte offset where the xref keyword begins, which is why it
            // was captured before that keyword was written.
            sb.AppendFormat("trailer\n<</Size 4/Root 1 0 R>>\nstartxref\n{0}\n%%EOF\n", xref);
            // ASCII keeps one byte per character, so the string lengths recorded as offsets equal
            // byte offsets.
            return Encoding.ASCII.GetBytes(sb.ToString());
        }

        /// <summary>Saves the settings and makes a job from an attachment file, as the directory analyzer does.</summary>
        private JobUnit JobFor(DigitalSignServiceConfiguration settings, string fileName, byte[] content)
        {
            // Saved first because the certificate info and mode below are read back from Current,
            // not from the settings argument.
            DigitalSignServiceConfiguration.TrySaveConfiguration(settings);
            string path = Path.Combine(workDir, fileName);
            File.WriteAllBytes(path, content);
            // SourceAttachPayLoad is what a successful signer replaces with signed bytes, and
            // AttachFileName is what it renames; the tests assert on these two after signing.
            return new JobUnit
            {
                AcquireSourceService = "DirectoryAnalizerService",
                JobIdentifier = new DirAnalizerJobIdentifier { SourceFullPath = path },
                AcquiredFileName = fileName,
                AttachFileName = fileName,
                AttachFileNamePath = path,
                SourceAttachPayLoad = File.ReadAllBytes(path),
                DigitalSignatureCertInfo = DigitalSignServiceConfiguration.Current.GetDigitalSignatureAccessInfo(),
                DigitalSignMode = DigitalSignServiceConfiguration.Current.DigitalSignMode
            };
        }

        private static SignFileRequestArg Sign(JobUnit job)
        {
            var arg = new SignFileRequestArg(job);
            // The handlers write their result into the job itself; the arg is returned only so
            // callers can read IsInError.
            SignFileRequestEvent.RaiseEvent(arg);
            return arg;
        }

        /// <summary>
        /// Decodes an attached CMS (the .p7m payload) and checks each signature with
        /// verifySignatureOnly, so no trusted root is needed; then it compares the encapsulated
        /// content and the signer count.
        /// </summary>
        private static SignedCms VerifyCades(byte[] signed, byte[] expectedContent, int expectedSigners)
        {
            var cms = new SignedCms();
            cms.Decode(signed);
            cms.CheckSignature(true);
            Assert.Equal(expectedContent, cms.ContentInfo.Content);
            Assert.Equal(expectedSigners, cms.SignerInfos.Count);
            return cms;
        }

        private static void VerifyPades(byte[] signed, byte[] original, int expectedSignatures)
        {
            // A PAdES signature is an incremental update, so the original file must survive
            // unchanged as a prefix of the signed one.
            Assert.Equal(original, signed.Take(original.Length).ToArray());
            // One SignedCms comes back per signature found in the PDF; each is checked
            // cryptographically below.
            var signatures = PdfSignatureWriter.ReadSignatures(signed);
            Assert.Equal(expectedSignatures, signatures.Count);
            foreach (var cms in signatures)
                cms.CheckSignature(true);
        }

        private string PfxFile(string subject)
        {
            string path = Path.Combine(workDir, subject + ".pfx");
            // The PFX is written with an empty password; the settings that use it carry only this
            // path, in DigitalSignatureName.
            File.WriteAllBytes(path, SigningCertificate.CreatePfx(subject, ""));
            return path;
        }

        private static DigitalSignServiceConfiguration EalideSettings(CryptoApplianceServer server, string pin)
        {
            // Username, password and signer name match those given to the server built below, so
            // only the pin decides whether signing succeeds.
            return new DigitalSignServiceConfiguration
            {
                DigitalSignMode = DigitalSignatureMode.Solradex_AliasLab,
                RemoteServiceUrl = server.Url,
                ServerCredentialUserName = "appliance-user",
                ServerCredentialPassword = "appliance-pwd",
                DigitalSignatureName = "signer01",
                DigitalSignaturePwd = pin
            };
        }

        private static CryptoApplianceServer EalideServer()
        {
            // The server accepts only pin 12345678; the failure tests pass 00000000 to force a
            // signer error.
            return new CryptoApplianceServer(EalidePort, "appliance-user", "appliance-pwd", "signer01", "12345678", SigningCertificate.Create("Ealide test signer"));
        }

        private static DigitalSignServiceConfiguration NamirialSettings(NamirialSignServer server, string password)
        {
            // Only the password varies between callers; the servers built in the tests expect this
            // same user name.
            return new DigitalSignServiceConfiguration
            {
                DigitalSignMode = DigitalSignatureMode.Namirial,
                RemoteServiceUrl = server.Url,
                DigitalSignatureName = "namirial-user",
                DigitalSignaturePwd = password
            };
        }

        #endregion

        #region sign a job's attachment, once per engine

        [Fact]
        public void PkNet_signs_attachment_with_the_certificate_file_and_adds_a_second_signature_to_a_signed_file()
        {
            // The certificate is a local PFX file, so no server takes part; DigitalSignatureName
            // holds its path.
            var settings = new DigitalSignServiceConfiguration { DigitalSignMode = DigitalSignatureMode.PKNet, DigitalSignatureName = PfxFile("PkNet card") };
            var job = JobFor(settings, "fattura.xml", Invoice);

            var arg = Sign(job);

            Assert.False(arg.IsInError);
            // A non-PDF file is signed as CAdES and gets the .p7m suffix.
            Assert.Equal("fattura.xml.p7m", job.AttachFileName);
            VerifyCades(job.SourceAttachPayLoad, Invoice, 1);

            // the signed file comes back: its signatures are counted and one is added, the name stays
            var again = Sign(job);
            Assert.False(again.IsInError);
            Assert.Equal("fattura.xml.p7m", job.AttachFileName);
            // The content still equals the invoice and there are two signers, so the second pass
            // added a signature rather than wrapping the first envelope.
            VerifyCades(job.SourceAttachPayLoad, Invoice, 2);
        }

        [Fact]
        public void Ealide_signs_a_pdf_attachment_pades_and_other_files_cades()
        {
            using (var server = EalideServer())
            {
                // A PDF keeps its name because the PAdES signature is embedded in the file itself.
                byte[] pdf = MinimalPdf();
                var job = JobFor(EalideSettings(server, "12345678"), "contratto.pdf", pdf);
                Assert.False(Sign(job).IsInError);
                Assert.Equal("contratto.pdf", job.AttachFileName);
                VerifyPades(job.SourceAttachPayLoad, pdf, 1);

                var xmlJob = JobFor(EalideSettings(server, "12345678"), "fattura.xml", Invoice);
                Assert.False(Sign(xmlJob).IsInError);
                // The XML attachment ends as a .p7m signed as CAdES, not as XAdES.
                Assert.Equal("fattura.xml.p7m", xmlJob.AttachFileName);
                VerifyCades(xmlJob.SourceAttachPayLoad, Invoice, 1);
            }
        }

        [Fact]
        public void Namirial_signs_attachment_cades_and_pdf_pades()
        {
            using (var server = new NamirialSignServer(NamirialPort, "namirial-user", "namirial-pwd", SigningCertificate.Create("Namirial test signer")))
            {
                var job = JobFor(NamirialSettings(server, "namirial-pwd"), "fattura.xml", Invoice);
                Assert.False(Sign(job).IsInError);
                Assert.Equal("fattura.xml.p7m", job.AttachFileName);
                VerifyCades(job.SourceAttachPayLoad, Invoice, 1);

                byte[] pdf = MinimalPdf();
                var pdfJob = JobFor(NamirialSettings(server, "namirial-pwd"), "contratto.pdf", pdf);
                Assert.False(Sign(pdfJob).IsInError);
                VerifyPades(pdfJob.SourceAttachPayLoad, pdf, 1);
            }
        }

        [Fact]
        public void Albenix_signs_attachment_with_the_hub_token_and_a_wrong_signer_pin_ends_in_error()
        {
            // Folder for the HUB server's data; its settings file is written into it before the
            // HubServer is constructed on it.
            string store = Directory.CreateDirectory(Path.Combine(workDir, "hub")).FullName;
            var hubSettings = new HubSettings();
            // This user and secret are the ones saved into the HUB settings below, and idFiscale
            // matches DigitalSignatureOwnerVAT in the signature settings.
            hubSettings.accounts.Add(new HubAccount { user = "tecnico.firma", secret = "Segreto-7", idFiscale = "01234567890" });
            File.WriteAllText(Path.Combine(store, "hub-settings.json"), Newtonsoft.Json.JsonConvert.SerializeObject(hubSettings));
            // Records each endpoint's original address so the finally block can restore it.
            var endpoints = new Dictionary<EndPointInfo, string>();
            var knos = KnosServiceConfiguration.Current;
            // Previous HUB credentials, kept because the configuration is saved globally and must
            // be put back afterwards.
            string oldUser = knos.ServerHUBTecnicalUser, oldSecret = knos.ServerHUBSecretCode;
            // The signing server checks each call's authorization against the HUB's registry API
            // and accepts pin 2468 only.
            using (var hub = new HubServer(store, HubPort))
            using (var server = new AlbenixSignatureServer(AlbenixPort, authorization => AlbenixSignatureServer.HubAccepts(hub.BaseUrl + "registry/api", authorization), "2468", SigningCertificate.Create("Albenix test signer")))
            {
                try
                {
                    // the signature service is reached through the HUB stand-in, which passes its calls on to the signing stand-in
                    hub.Settings.signatureUrl = server.Url;
                    // Points the auth and signature-write endpoints at the HUB, which passes
                    // signature calls on to signatureUrl.
                    foreach (var ep in new Dictionary<string, string> {
                        { RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API, hub.BaseUrl + "auth/api" },
                        { RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE, hub.BaseUrl + "signature/api/" } })
                    {
                        var info = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(ep.Key);
                        endpoints[info] = info.EndPointAddressUrl;
                        // The address is overwritten on the shared endpoint object itself, which
                        // is why the original was recorded first.
                        info.EndPointAddressUrl = ep.Value;
                    }
                    knos.ServerHUBTecnicalUser = "tecnico.firma";
                    knos.ServerHUBSecretCode = "Segreto-7";
                    KnosServiceConfiguration.TrySaveConfiguration(knos);
                    // Drops any cached HUB credential so the next connection authenticates with
                    // the user and secret just saved.
                    AlbenixConnectionsService.Current.ResetCurrentCredential();

                    var settings = new DigitalSignServiceConfiguration
                    {
                        DigitalSignMode = DigitalSignatureMode.Solradex_ALBENIX,
                        DigitalSignatureOwnerKind = "company",
                        DigitalSignatureOwnerCompany = "Studio Bianchi",
                        DigitalSignatureOwnerVAT = "01234567890",
                        DigitalSignatureSignerFiscalCode = "BNCLRA80A41H501X",
                        DigitalSignatureSignerPin = "2468"
                    };
                    var job = JobFor(settings, "fattura.xml", Invoice);
                    Assert.False(Sign(job).IsInError);
                    Assert.Equal("fattura.xml.p7m", job.AttachFileName);
                    VerifyCades(job.SourceAttachPayLoad, Invoice, 1);

                    byte[] pdf = MinimalPdf();
                    var pdfJob = JobFor(settings, "contratto.pdf", pdf);
                    Assert.False(Sign(pdfJob).IsInError);
                    VerifyPades(pdfJob.SourceAttachPayLoad, pdf, 1);

                    // Same settings with another pin: the server refuses it, the job ends in
                    // error, and its payload stays the original invoice.
                    settings.DigitalSignatureSignerPin = "0000";
                    var wrongPin = JobFor(settings, "fattura.xml", Invoice);
                    Assert.True(Sign(wrongPin).IsInError);
                    Assert.Equal(Invoice, wrongPin.SourceAttachPayLoad);
                }
                finally
                {
                    // Runs even if an assertion fails, so later tests see the original endpoints
                    // and credentials again.
                    foreach (var ep in endpoints) ep.Key.EndPointAddressUrl = ep.Value;
                    knos.ServerHUBTecnicalUser = oldUser;
                    knos.ServerHUBSecretCode = oldSecret;
                    KnosServiceConfiguration.TrySaveConfiguration(knos);
                    AlbenixConnectionsService.Current.ResetCurrentCredential();
                }
            }
        }

        [Fact]
        public void A_wrong_credential_ends_the_job_in_error_and_leaves_the_attachment_as_it_was()
        {
            using (var ealide = EalideServer())
            using (var namirial = new NamirialSignServer(NamirialPort, "namirial-user", "namirial-pwd", SigningCertificate.Create("Namirial test signer")))
            {
                // One failing configuration per engine: a wrong appliance pin, a wrong password,
                // and a PFX path that does not exist.
                foreach (var settings in new[] {
                    EalideSettings(ealide, "00000000"),
                    NamirialSettings(namirial, "wrong"),
                    new DigitalSignServiceConfiguration { DigitalSignMode = DigitalSignatureMode.PKNet, DigitalSignatureName = Path.Combine(workDir, "missing.pfx") } })
                {
                    var job = JobFor(settings, "fattura.xml", Invoice);
                    // The mode name is the assertion message, so a failure shows which engine did
                    // not end in error.
                    Assert.True(Sign(job).IsInError, settings.DigitalSignMode.ToString());
                    Assert.Equal("fattura.xml", job.AttachFileName);
                    Assert.Equal(Invoice, job.SourceAttachPayLoad);
                }
                // Shows that the two remote failures came from servers rejecting requests, not
                // from requests that were never sent.
                Assert.True(ealide.RequestCount > 0 && namirial.RequestCount > 0);
            }
        }

        #endregion

        #region signature settings test

        [Fact]
        public void Settings_test_over_wcf_answers_ok_for_good_settings_and_the_engine_message_for_bad_ones()
        {
            using (var ealide = EalideServer())
            using (var namirial = new NamirialSignServer(NamirialPort, "namirial-user", "namirial-pwd", SigningCertificate.Create("Namirial test signer")))
            {
                // the office panel's signature screen: ManagerService.TestDigitalSignatureConfiguration over basic HTTP
                var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, SendTimeout = TimeSpan.FromMinutes(2) };
                // Calls the office's ManagerService as a client would; the settings under test
                // travel in each call.
                var service = new ChannelFactory<IConfigurationServices>(binding, "http://localhost:" + OfficeFixture.Port + "/ManagerService").CreateChannel();
                const string ok = "Firma digitale effettuata correttamente";

                Assert.Equal(ok, service.TestDigitalSignatureConfiguration(EalideSettings(ealide, "12345678")));
                Assert.Equal(ok, service.TestDigitalSignatureConfiguration(NamirialSettings(namirial, "namirial-pwd")));
                Assert.Equal(ok, service.TestDigitalSignatureConfiguration(
                    new DigitalSignServiceConfiguration { DigitalSignMode = DigitalSignatureMode.PKNet, DigitalSignatureName = PfxFile("PkNet test card") }));

                // A failed test answers with a fixed prefix followed by the engine's own error
                // text, so both parts are checked.
                string ealideError = service.TestDigitalSignatureConfiguration(EalideSettings(ealide, "00000000"));
                Assert.StartsWith("Errore durante il test di firma digitale", ealideError);
                Assert.Contains("Firmatario o PIN non validi", ealideError);
                Assert.Contains("Credenziali di firma non valide", service.TestDigitalSignatureConfiguration(NamirialSettings(namirial, "wrong")));
                Assert.Contains("non presente", service.TestDigitalSignatureConfiguration(
                    new DigitalSignServiceConfiguration { DigitalSignMode = DigitalSignatureMode.PKNet, DigitalSignatureName = Path.Combine(workDir, "missing.pfx") }));
                // With no engine selected, the service answers with a fixed prompt instead of
                // trying to sign.
                Assert.Equal("Selezionare un motore di firma digitale", service.TestDigitalSignatureConfiguration(new DigitalSignServiceConfiguration { DigitalSignMode = DigitalSignatureMode.None }));
                ((IClientChannel)service).Close();
            }
        }

        #endregion

        #region rules

        /// <summary>
        /// Cases trace the rule. PDF gives PAdES only when allowed, and XML gives XAdES only when
        /// allowed, whatever the case of the extension. So A.PDF with PAdES allowed stays PAdES,
        /// while a.XML with XAdES refused falls back to CAdES. So does a .p7m name, a name without
        /// extension, or null.
        /// </summary>
        [Theory]
        [InlineData("a.pdf", true, true, SignatureStandard.Pades)]
        [InlineData("A.PDF", true, false, SignatureStandard.Pades)]
        [InlineData("a.pdf", false, true, SignatureStandard.Cades)]
        [InlineData("a.xml", true, true, SignatureStandard.Xades)]
        [InlineData("a.XML", true, false, SignatureStandard.Cades)]
        [InlineData("a.xml.p7m", true, true, SignatureStandard.Cades)]
        [InlineData("senza_estensione", true, true, SignatureStandard.Cades)]
        [InlineData(null, true, true, SignatureStandard.Cades)]
        public void Signature_standard_comes_from_the_file_extension_and_what_the_engine_allows(string fileName, bool allowPades, bool allowXades, SignatureStandard expected)
        {
            Assert.Equal(expected, DigitalSignerHelper.GetSignatureMode(fileName, allowPades, allowXades));
        }

        [Fact]
        public void Each_mode_uses_its_own_engine_and_no_mode_signs_nothing()
        {
            using (var ealide = EalideServer())
            using (var namirial = new NamirialSignServer(NamirialPort, "namirial-user", "namirial-pwd", SigningCertificate.Create("Namirial test signer")))
            {
                var ealideJob = JobFor(EalideSettings(ealide, "12345678"), "fattura.xml", Invoice);
                Assert.False(Sign(ealideJob).IsInError);
                // Request counts show that only the selected engine's server was called.
                Assert.Equal(1, ealide.RequestCount);
                Assert.Equal(0, namirial.RequestCount);
                // The signer certificate's subject confirms which server's key produced the
                // signature.
                Assert.Equal("CN=Ealide test signer", VerifyCades(ealideJob.SourceAttachPayLoad, Invoice, 1).SignerInfos[0].Certificate.Subject);

                var namirialJob = JobFor(NamirialSettings(namirial, "namirial-pwd"), "fattura.xml", Invoice);
                Assert.False(Sign(namirialJob).IsInError);
                Assert.Equal(1, namirial.RequestCount);
                Assert.Equal("CN=Namirial test signer", VerifyCades(namirialJob.SourceAttachPayLoad, Invoice, 1).SignerInfos[0].Certificate.Subject);

                var noneJob = JobFor(new DigitalSignServiceConfiguration { DigitalSignMode = DigitalSignatureMode.None }, "fattura.xml", Invoice);
                // Mode None is not an error: the job passes through unsigned, with name and bytes
                // unchanged, and neither server's counter moves.
                Assert.False(Sign(noneJob).IsInError);
                Assert.Equal("fattura.xml", noneJob.AttachFileName);
                Assert.Equal(Invoice, noneJob.SourceAttachPayLoad);
                Assert.Equal(1, ealide.RequestCount);
                Assert.Equal(1, namirial.RequestCount);
            }
        }

        #endregion
    }
}
