using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Practices.Prism.Events;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.DirectoryAnalizer;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Preservation upload (018 / 003 data contracts, 021 sender and queries) against the preservation stand-in
    /// (stubs/Servers/Preservation, started as a program on loopback). The office's current mode points its CS endpoints
    /// at the stand-in; each job starts at the event where these parts begin and what the stand-in stored is read back.
    /// </summary>
    [Collection("machine")]
    public class PreservationTests : IDisposable
    {
        /// <summary>
        /// These are passed to the server's command line and written into the office configuration,
        /// so the login succeeds. They are internal, so other classes in this assembly can reach
        /// them.
        /// </summary>
        internal const string User = "cs-utente";
        internal const string Password = "cs-segreta";
        const int Port = 20041;
        /// <summary>
        /// The constructor redirects each of these endpoints, choosing the service path by a
        /// substring of the key.
        /// </summary>
        static readonly string[] CsKeys = { "httpEndpoint_CSCIUserAuthentication_Upload", RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD, "httpEndpoint_CSCServizioCS_Info" };

        readonly string work = Path.Combine(Path.GetTempPath(), "preservation-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Copies of the URL and binding are kept here, because the constructor changes the
        /// endpoint objects in place.
        /// </summary>
        readonly Dictionary<string, EndPointInfo> savedEndpoints = new Dictionary<string, EndPointInfo>();
        readonly string savedUser, savedPassword, savedTitolare;
        /// <summary>
        /// This field is not readonly, because the token-expiry test restarts the server with a
        /// shorter token lifetime.
        /// </summary>
        Server server;

        public PreservationTests()
        {
            OfficeFixture.EnsureStarted();
            KnosServiceConfiguration.SetConfigurationDone();
            Directory.CreateDirectory(work);
            // Each line has the form class id;description. The server reports these names, and
            // DocumentTypesCarryTheServerNames expects them back for classes 2001 and 1001.
            File.WriteAllLines(Path.Combine(work, "tipi.txt"), new[] { "2001;Fattura emessa (server)", "1001;Fattura PA emessa (server)" });

            var cfg = KnosServiceConfiguration.Current;
            savedUser = cfg.ServerCSUserName;
            savedPassword = cfg.ServerCSPassword;
            savedTitolare = cfg.SoggettoConservazione_Denominazione;
            cfg.ServerCSUserName = User;
            cfg.ServerCSPassword = Password;
            // The holder name is used for a PdI whose index carries no holder of its own, as the
            // PdI and receipt tests expect.
            cfg.SoggettoConservazione_Denominazione = "Ufficio Conservatore Srl";

            foreach (string key in CsKeys)
            {
                // The endpoint object is edited in place and never saved, so its address and
                // binding are copied before they change.
                EndPointInfo ep = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(key);
                savedEndpoints[key] = new EndPointInfo { Key = key, EndPointAddressUrl = ep.EndPointAddressUrl, BindingName = ep.BindingName };
                string service = key.Contains("Authentication") ? "UserAuthentication" : key.Contains("FileTransfer") ? "FileTransfer" : "ServizioCS";
                ep.EndPointAddressUrl = "http://127.0.0.1:" + Port + "/KnoS/wcf/CS/" + service + ".svc/http";
                ep.BindingName = EndPointInfo.HttpEndpointBinding;
            }
            // The cached digest is dropped so the first call logs in with the new credentials. The
            // wrong-password history is cleared so failures from earlier tests do not block this
            // one.
            WCF_DDC_SenderService.Current.SetCurrentDigest(null);
            WrongAccesInfoHistory.Current.ClearWrongPasswordHistory("WCF_DDC_SenderService");
            // A token lifetime of 86400 seconds, one day, keeps tokens from expiring during
            // ordinary tests.
            server = new Server(Path.Combine(work, "store"), Path.Combine(work, "tipi.txt"), 86400);
        }

        public void Dispose()
        {
            // The watched folders are dropped first, so the office stops scanning the work
            // directory before the server stops and the directory is deleted.
            ForgetWatchedFolders();
            server.Dispose();
            foreach (var saved in savedEndpoints)
            {
                EndPointInfo ep = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(saved.Key);
                ep.EndPointAddressUrl = saved.Value.EndPointAddressUrl;
                ep.BindingName = saved.Value.BindingName;
            }
            var cfg = KnosServiceConfiguration.Current;
            cfg.ServerCSUserName = savedUser;
            cfg.ServerCSPassword = savedPassword;
            cfg.SoggettoConservazione_Denominazione = savedTitolare;
            WCF_DDC_SenderService.Current.SetCurrentDigest(null);
            WrongAccesInfoHistory.Current.ClearWrongPasswordHistory("WCF_DDC_SenderService");
            if (Directory.Exists(work))
                Directory.Delete(work, true);
        }

        #region helpers

        /// <summary>The preservation stand-in, run as the README runs it; stopped by closing its input.</summary>
        internal sealed class Server : IDisposable
        {
            readonly Process process;
            public readonly string Store;

            /// <summary>
            /// Starts Preservation.exe under mono with the URL, credentials, store, types file and
            /// token lifetime. It blocks until the process prints a line starting with READY.
            /// </summary>
            public Server(string store, string types, int tokenSeconds, int port = Port)
            {
                Store = store;
                string exe = Path.Combine(Path.GetDirectoryName(typeof(PreservationTests).Assembly.Location), "Preservation.exe");
                var psi = new ProcessStartInfo("mono", string.Format("\"{0}\" --url http://127.0.0.1:{1} --user {2} --password {3} --store \"{4}\" --types \"{5}\" --token-seconds {6}",
                    exe, port, User, Password, store, types, tokenSeconds))
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
                string path = psi.EnvironmentVariables["PATH"];
                // The child starts with an environment that holds only PATH, copied from this
                // process.
                psi.EnvironmentVariables.Clear();
                psi.EnvironmentVariables["PATH"] = path;
                process = Process.Start(psi);
                string line;
                // If output ends before READY appears, line is null and the assertion fails
                // instead of the constructor hanging.
                while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("READY")) { }
                Assert.NotNull(line);
                // The rest of the output is drained in the background, so the child never stalls
                // on a full output pipe.
                process.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
            }

            public string Run(params string[] command)
            {
                // Each argument is wrapped in quotes and run as a separate short-lived process of
                // the same executable, against the same store.
                var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(PreservationTests).Assembly.Location), "Preservation.exe") + "\" "
                    + string.Join(" ", command.Select(c => "\"" + c + "\""))) { UseShellExecute = false, RedirectStandardOutput = true };
                using (var p = Process.Start(psi))
                {
                    // All output is read before WaitForExit, so a child that fills the pipe cannot
                    // block the wait.
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return output;
                }
            }

            public void Dispose()
            {
                process.StandardInput.Close();
                // The process gets 20 seconds to exit after its input closes and is killed after
                // that.
                if (!process.WaitForExit(20000))
                    process.Kill();
            }
        }

        /// <summary>The data contract the stand-in stored for a PdI.</summary>
        UploadTypedPdIInputDC Stored(int idPdI)
        {
            // The store keeps one folder per PdI id, named by the id, and each folder holds the
            // data contract in pdi.xml.
            using (var reader = XmlReader.Create(Path.Combine(server.Store, idPdI.ToString(), "pdi.xml")))
                return (UploadTypedPdIInputDC)new DataContractSerializer(typeof(UploadTypedPdIInputDC)).ReadObject(reader);
        }

        byte[] StoredFile(int idPdI)
        {
            // Single throws unless the PdI folder holds exactly one file_* entry.
            return File.ReadAllBytes(Directory.GetFiles(Path.Combine(server.Store, idPdI.ToString()), "file_*").Single());
        }

        /// <summary>
        /// Each stored PdI has its own folder, so the folder count is the number of uploads. The
        /// count is 0 before anything has been stored.
        /// </summary>
        int StoredCount { get { return Directory.Exists(server.Store) ? Directory.GetDirectories(server.Store).Length : 0; } }

        /// <summary>Metadata read as 013 reads it: schema found by SchemaSelector, then XmlSerializer.</summary>
        static IMetadataDocument Deserialize(string fileName, byte[] content)
        {
            // FindXmlClassType takes the stream by ref and may read it. Single throws unless
            // exactly one type is found, and the Seek back to the start lets XmlSerializer read
            // the whole document.
            var ms = new MemoryStream(content);
            string schema;
            Type type = SchemaSelector.FindXmlClassType(fileName, ref ms, out schema).Single().Item2;
            ms.Seek(0, SeekOrigin.Begin);
            return (IMetadataDocument)new XmlSerializer(type).Deserialize(ms);
        }

        /// <summary>
        /// Builds an invoice with a fixed supplier, recipient code, progressive number and issue
        /// date. A null clientePiva leaves out the customer's tax id block, which the
        /// foreign-customer rule depends on.
        /// </summary>
        static string Invoice(string numero, string cliente, string clientePaese, string clientePiva)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">" +
                "<FatturaElettronicaHeader><DatiTrasmissione><IdTrasmittente><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdTrasmittente>" +
                "<ProgressivoInvio>00042</ProgressivoInvio><FormatoTrasmissione>FPR12</FormatoTrasmissione><CodiceDestinatario>ABC1234</CodiceDestinatario></DatiTrasmissione>" +
                "<CedentePrestatore><DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdFiscaleIVA>" +
                "<Anagrafica><Denominazione>Fornitore Srl</Denominazione></Anagrafica><RegimeFiscale>RF01</RegimeFiscale></DatiAnagrafici>" +
                "<Sede><Indirizzo>Via Roma 1</Indirizzo><CAP>00100</CAP><Comune>Roma</Comune><Nazione>IT</Nazione></Sede></CedentePrestatore>" +
                "<CessionarioCommittente><DatiAnagrafici>" +
                (clientePiva == null ? "" : "<IdFiscaleIVA><IdPaese>" + clientePaese + "</IdPaese><IdCodice>" + clientePiva + "</IdCodice></IdFiscaleIVA>") +
                "<Anagrafica><Denominazione>" + cliente + "</Denominazione></Anagrafica></DatiAnagrafici>" +
                "<Sede><Indirizzo>Via Milano 2</Indirizzo><CAP>20100</CAP><Comune>Milano</Comune><Nazione>" + clientePaese + "</Nazione></Sede></CessionarioCommittente>" +
                "</FatturaElettronicaHeader><FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Divisa>EUR</Divisa>" +
                "<Data>2026-03-15</Data><Numero>" + numero + "</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>";
        }

        /// <summary>
        /// The metadata is deserialized here, as the pipeline would do before the send. activeCycle
        /// sets whether the office issued the invoice. The forced VAT number is what the
        /// foreign-customer rule expects for a foreign recipient with no tax id.
        /// </summary>
        static JobUnit InvoiceJob(string fileName, string xml, bool activeCycle)
        {
            byte[] content = Encoding.UTF8.GetBytes(xml);
            return new JobUnit
            {
                JobMode = JobMode.UploadToCs, IsActiveCicle = activeCycle, AcquiredFileName = fileName, SourceMetadataPayLoad = content,
                Metadata = Deserialize(fileName, content), ForcedPIVAOnForeignEmptyDests = "99999999999",
                JobIdentifier = new InMemoryJobIdentifier { JobId = Guid.NewGuid().ToString() }
            };
        }

        /// <summary>Which of the pipeline's outcome events the job reached.</summary>
        sealed class Outcome : IDisposable
        {
            readonly JobUnit job;
            public bool Sent, Error;
            readonly Action<DDCSentCompletedArg> onSent;
            readonly Action<JobErrorArg> onError;

            public Outcome(JobUnit job)
            {
                this.job = job;
                // Each handler compares the event's JobUnit to this job by reference, so events
                // for other jobs leave the flags unchanged.
                onSent = a => { if (a.JobUnit == job) Sent = true; };
                onError = a => { if (a.JobUnit == job) Error = true; };
                EventHelper.SubScribeEvent<DDCSentCompletedEvent, DDCSentCompletedArg>(onSent);
                EventHelper.SubScribeEvent<JobErrorEvent, JobErrorArg>(onError);
            }

            public void Dispose()
            {
                EventHelper.UnSubScribeEvent<DDCSentCompletedEvent, DDCSentCompletedArg>(onSent);
                EventHelper.UnSubScribeEvent<JobErrorEvent, JobErrorArg>(onError);
            }
        }

        static Outcome SendInvoice(JobUnit job)
        {
            // The handlers are removed as soon as RaiseEvent returns. Only outcome events raised
            // before it returns set the flags.
            var outcome = new Outcome(job);
            using (outcome)
                FEPA_CS_DataContractCreateRequestEvent.RaiseEvent(new FEPA_CS_DataContractCreateRequestArg(job));
            return outcome;
        }

        static Outcome SendPdI(JobUnit job)
        {
            var outcome = new Outcome(job);
            using (outcome)
                PdISpecializedDataContractCreateRequestEvent.RaiseEvent(new PdISpecializedDataContractCreateRequestArg(job));
            return outcome;
        }

        /// <summary>
        /// The configuration under test holds only the user and password. ignoreKnownWrong lets a
        /// pair already recorded as wrong be sent anyway.
        /// </summary>
        static string TestCredentials(string user, string password, bool ignoreKnownWrong)
        {
            var arg = new KnosRemoteCSServicesTestArg
            {
                ConfigToTest = new KnosServiceConfiguration { ServerCSUserName = user, ServerCSPassword = password },
                IgnoreKnownWrongPassword = ignoreKnownWrong
            };
            KnosRemoteCSServicesTestEvent.RaiseEvent(arg);
            return arg.TestMessageResult;
        }

        /// <summary>A watched folder of the preservation mode, saved with the office's other folders (as the control panel saves them).</summary>
        DirectoryConfig WatchedFolder(string name)
        {
            // Any earlier folder under work is replaced, so only the folder from the latest call
            // stays watched. IsCicloAttivo marks its invoices as issued.
            string path = Path.Combine(work, name);
            Directory.CreateDirectory(path);
            var folder = new DirectoryConfig { DirectoryPath = path, Description = name, JobMode = JobMode.UploadToCs, IndexFileExtension = "xml", IsCicloAttivo = true };
            var cfg = DirectoryAnalizerConfiguration.Current;
            cfg.Directories = (cfg.Directories ?? new List<DirectoryConfig>()).Where(d => !d.DirectoryPath.StartsWith(work)).Concat(new[] { folder }).ToList();
            DirectoryAnalizerConfiguration.TrySaveConfiguration(cfg);
            return folder;
        }

        void ForgetWatchedFolders()
        {
            var cfg = DirectoryAnalizerConfiguration.Current;
            cfg.Directories = (cfg.Directories ?? new List<DirectoryConfig>()).Where(d => !d.DirectoryPath.StartsWith(work)).ToList();
            DirectoryAnalizerConfiguration.TrySaveConfiguration(cfg);
        }

        /// <summary>"Process now" (DirectoryWork_RequestEvent, as the panel asks it); retried while a timer pass is running.</summary>
        static void ProcessNow(DirectoryConfig folder)
        {
            // Makes up to 200 tries, 100 ms apart, about 20 seconds in all. Any Result other than
            // "OK" is tried again until the TimeoutException.
            for (int i = 0; i < 200; i++)
            {
                var arg = new DirectoryWorkArg { DirectoryId = folder.DirectoryPath };
                DirectoryWork_RequestEvent.RaiseEvent(arg);
                if (arg.Result == "OK")
                    return;
                Thread.Sleep(100);
            }
            throw new TimeoutException("the directory pass did not run");
        }

        #endregion

        #region jobs

        [Fact]
        public void InvoiceIsPreservedWithTheInvoiceData()
        {
            // An issued invoice is expected to become a PdI1001DC. The number and issue year come
            // from the body, CodiceIPA from the recipient code, the customer from the buyer, and
            // the holder from the supplier.
            JobUnit job = InvoiceJob("IT01234567890_00042.xml", Invoice("FT-42", "Comune di Prova", "IT", "09876543210"), true);

            Outcome outcome = SendInvoice(job);

            Assert.True(outcome.Sent);
            Assert.False(outcome.Error);
            // The id the server assigns is also the name of the store folder that Stored and
            // StoredFile read.
            Assert.True(job.DestinationObjId > 0);
            UploadTypedPdIInputDC stored = Stored(job.DestinationObjId);
            var pdi = Assert.IsType<PdI1001DC>(stored.PdIBase);
            Assert.Equal("FT-42", pdi.NumeroFattura);
            Assert.Equal(2026, pdi.PeriodoImposta);
            Assert.Equal(new DateTime(2026, 3, 15), pdi.DataEmissione);
            Assert.Equal("ABC1234", pdi.CodiceIPA);
            Assert.Equal("Comune di Prova", pdi.SoggettoDestinatario.Denominazione);
            Assert.Equal("09876543210", pdi.SoggettoDestinatario.PartitaIVA);
            Assert.Equal("Fornitore Srl", stored.SoggettoTitolare.Denominazione);
            Assert.Equal("01234567890", stored.SoggettoTitolare.PartitaIVA);
            Assert.Equal(PdIFileType.xml, pdi.FileType);
            Assert.Equal("IT01234567890_00042.xml", pdi.FileName);
            Assert.Equal(job.SourceMetadataPayLoad, StoredFile(job.DestinationObjId));
            // The stored file is the exact payload, and the PdI carries that payload's SHA-256, as
            // computed by HashCodeHelper.
            Assert.Equal(HashCodeHelper.CalculateSHA256(job.SourceMetadataPayLoad), pdi.HashValue);
            Assert.Contains("PdI1001DC", server.Run("search", server.Store, "FT-42"));
        }

        [Fact]
        public void PdIIndexIsPreservedWithItsAttachment()
        {
            // A PdI2001DC index carries its own fields but no holder. The holder is therefore
            // expected from the configured preservation holder name, set in the constructor.
            string index = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><PdI2001DC xmlns=\"http://www.solradex.it/CS/PdIIndex/PdI2001DC/v1.0\">" +
                "<CodiceDestinatario>0000000</CodiceDestinatario><DataEmissione>2026-02-01T00:00:00</DataEmissione><NumeroFattura>77/B</NumeroFattura>" +
                "<PeriodoImposta>2026</PeriodoImposta><SoggettoDestinatario><Denominazione>Cliente Spa</Denominazione><IdPaese>IT</IdPaese>" +
                "<PartitaIVA>11122233344</PartitaIVA></SoggettoDestinatario></PdI2001DC>";
            byte[] content = Encoding.UTF8.GetBytes(index);
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 documento da conservare");
            var job = new JobUnit
            {
                JobMode = JobMode.UploadToCs, AcquiredFileName = "indice77.xml", SourceMetadataPayLoad = content, Metadata = Deserialize("indice77.xml", content),
                AttachFileName = "fattura77.pdf", SourceAttachPayLoad = pdf, JobIdentifier = new InMemoryJobIdentifier { JobId = Guid.NewGuid().ToString() }
            };

            Outcome outcome = SendPdI(job);

            Assert.True(outcome.Sent);
            UploadTypedPdIInputDC stored = Stored(job.DestinationObjId);
            var pdi = Assert.IsType<PdI2001DC>(stored.PdIBase);
            Assert.Equal("77/B", pdi.NumeroFattura);
            Assert.Equal(2026, pdi.PeriodoImposta);
            Assert.Equal(new DateTime(2026, 2, 1), pdi.DataEmissione);
            Assert.Equal("Cliente Spa", pdi.SoggettoDestinatario.Denominazione);
            Assert.Equal("11122233344", pdi.SoggettoDestinatario.PartitaIVA);
            Assert.Equal("Ufficio Conservatore Srl", stored.SoggettoTitolare.Denominazione);
            Assert.Equal("fattura77.pdf", pdi.FileName);
            Assert.Equal(PdIFileType.pdf, pdi.FileType);
            // For an index job, the stored file is the attachment, not the index.
            Assert.Equal(pdf, StoredFile(job.DestinationObjId));
        }

        [Fact]
        public void AdERejectionReceiptIsPreservedAsAReceipt()
        {
            // A rejection receipt is expected to become a PdI1005DC. The test expects the name
            // "IT01234567890_00060.xml" to become the original file name "IT01234567890_00060",
            // without the extension.
            string receipt = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ns:RicevutaScarto versione=\"1.0\" xmlns:ns=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fattura/messaggi/v1.0\">" +
                "<IdentificativoSdI>111222333</IdentificativoSdI><NomeFile>IT01234567890_00060.xml</NomeFile><Hash>0123456789abcdef0123456789abcdef0123456789abcdef0123456789abcdef</Hash>" +
                "<DataOraRicezione>2026-03-16T10:20:30</DataOraRicezione><ListaErrori><Errore><Codice>00200</Codice><Descrizione>File non conforme al formato</Descrizione></Errore></ListaErrori>" +
                "<MessageId>4444</MessageId></ns:RicevutaScarto>";
            byte[] content = Encoding.UTF8.GetBytes(receipt);
            var job = new JobUnit
            {
                JobMode = JobMode.UploadToCs, AcquiredFileName = "IT01234567890_00060_RS_001.xml", SourceMetadataPayLoad = content,
                Metadata = Deserialize("IT01234567890_00060_RS_001.xml", content), JobIdentifier = new InMemoryJobIdentifier { JobId = Guid.NewGuid().ToString() }
            };
            // The producer is set by hand. The holder the test expects matches this denomination.
            job.Soggetti.SoggettoProduttore = new Soggetto { IdPaese = "IT", PartitaIVA = "01234567890", Denominazione = "Ufficio Conservatore Srl" };

            Outcome outcome = SendInvoice(job);

            Assert.True(outcome.Sent);
            Assert.False(outcome.Error);
            UploadTypedPdIInputDC stored = Stored(job.DestinationObjId);
            var pdi = Assert.IsType<PdI1005DC>(stored.PdIBase);
            Assert.Equal("111222333", pdi.CodiceSdi);
            Assert.Equal(new DateTime(2026, 3, 16, 10, 20, 30), pdi.DataDocumento);
            Assert.Equal("IT01234567890_00060", pdi.NomeFileOriginale);
            Assert.Equal("Ufficio Conservatore Srl", stored.SoggettoTitolare.Denominazione);
            // A receipt has no attachment, so the stored file is the receipt itself.
            Assert.Equal(content, StoredFile(job.DestinationObjId));
        }

        [Fact]
        public void InvoiceDroppedInAPreservationFolderIsSentAndFiled()
        {
            // This test runs the whole path, from the watched folder through the pipeline. A sent
            // file is filed under SentToCsService.
            DirectoryConfig folder = WatchedFolder("conservazione");
            File.WriteAllText(Path.Combine(folder.DirectoryPath, "IT01234567890_00050.xml"), Invoice("FT-50", "Comune di Prova", "IT", "09876543210"));

            ProcessNow(folder);

            Assert.NotEmpty(Directory.GetFiles(Path.Combine(folder.DirectoryPath, "SentToCsService"), "IT01234567890_00050.xml*"));
            Assert.Empty(Directory.GetFiles(folder.DirectoryPath, "*.working"));
            // Each search result line gives the PdI type and the file name, separated by a tab.
            Assert.Contains("PdI1001DC\tIT01234567890_00050.xml", server.Run("search", server.Store, "FT-50"));
        }

        [Fact]
        public void DroppedInvoiceWaitsWhileThePasswordIsWrongAndIsSentOnceItIsRight()
        {
            // The wrong password is set before the pass. The invoice must stay in the folder
            // rather than go to ERRORS, and nothing must be stored.
            KnosServiceConfiguration.Current.ServerCSPassword = "sbagliata";
            DirectoryConfig folder = WatchedFolder("conservazione-attesa");
            string invoice = Path.Combine(folder.DirectoryPath, "IT01234567890_00051.xml");
            File.WriteAllText(invoice, Invoice("FT-51", "Comune di Prova", "IT", "09876543210"));

            ProcessNow(folder);

            Assert.True(File.Exists(invoice));
            Assert.Equal(0, StoredCount);

            // With the right password, the same file is sent on the next pass and exactly one PdI
            // is stored.
            KnosServiceConfiguration.Current.ServerCSPassword = Password;
            ProcessNow(folder);

            Assert.False(File.Exists(invoice));
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(folder.DirectoryPath, "SentToCsService"), "IT01234567890_00051.xml*"));
            Assert.Equal(1, StoredCount);
        }

        [Fact]
        public void WrongPasswordEndsTheJobInErrorAndNothingIsStored()
        {
            // The same failed login, with an in-memory job instead of a watched folder, ends in
            // the error event.
            KnosServiceConfiguration.Current.ServerCSPassword = "sbagliata";
            JobUnit job = InvoiceJob("IT01234567890_00043.xml", Invoice("FT-43", "Comune di Prova", "IT", "09876543210"), true);

            Outcome outcome = SendInvoice(job);

            Assert.True(outcome.Error);
            Assert.False(outcome.Sent);
            Assert.Equal(0, StoredCount);
        }

        [Fact]
        public void StatusOfAnUploadedPdIIsTheOneTheServerHolds()
        {
            JobUnit job = InvoiceJob("IT01234567890_00044.xml", Invoice("FT-44", "Comune di Prova", "IT", "09876543210"), true);
            Assert.True(SendInvoice(job).Sent);
            // The server's status for this PdI is set to 3 through the command line. The query
            // must then return 3 without error.
            server.Run("status", server.Store, job.DestinationObjId.ToString(), "3", "Conservato");

            var arg = new CCT_PDI_StatusInfoEventRequestArg { PdiToCheck = job.DestinationObjId };
            CCT_PDI_StatusInfoEventRequestEvent.RaiseEvent(arg);

            Assert.Equal(3, arg.Status);
            Assert.False(arg.HasError);

            // An id 1000 above the real one is expected to be unknown to the server, so the query
            // must report an error.
            var unknown = new CCT_PDI_StatusInfoEventRequestArg { PdiToCheck = job.DestinationObjId + 1000 };
            CCT_PDI_StatusInfoEventRequestEvent.RaiseEvent(unknown);
            Assert.True(unknown.HasError);
        }

        [Fact]
        public void DocumentTypesCarryTheServerNames()
        {
            // The type list merges the server's names with the local class descriptors. Class 2003
            // is not in tipi.txt but must still appear with its fields, and the whole list must
            // come sorted by description.
            var arg = new FindExportToCCTDestinationTypesArgs();
            FindExportToCCTDestinationTypesEvent.RaiseEvent(arg);

            Assert.Equal("Fattura emessa (server)", arg.DefinedTypes.Single(t => t.IdClass == 2001).Description);
            Assert.Equal("Fattura PA emessa (server)", arg.DefinedTypes.Single(t => t.IdClass == 1001).Description);
            var type2003 = arg.DefinedTypes.Single(t => t.IdClass == 2003);
            Assert.Equal(typeof(PdI2003DC).FullName, type2003.DataContractName);
            Assert.Contains(type2003.AvailableFields, f => f.ColumnName == "SoggettoFornitore.Denominazione");
            Assert.Contains(type2003.AvailableFields, f => f.ColumnName == "SoggettoTitolare.PartitaIVA" && f.IsWellKnownDestination);
            Assert.Equal(arg.DefinedTypes.Select(t => t.Description).OrderBy(d => d), arg.DefinedTypes.Select(t => t.Description));
        }

        [Fact]
        public void CredentialsTestAnswersOkOrTheServerMessage()
        {
            // The right pair answers "OK". The wrong pair, sent with ignoreKnownWrong set, reaches
            // the server and returns its message.
            Assert.Equal("OK", TestCredentials(User, Password, false));

            string wrong = TestCredentials(User, "sbagliata", true);
            Assert.NotEqual("OK", wrong);
            Assert.Contains("Username o password non validi", wrong);
        }

        [Fact]
        public void HostReportIsTheAuthenticationEndpointHost()
        {
            // Only the host part of the authentication endpoint is expected, without scheme, port
            // or path.
            var arg = new ServiceConfigurationRequest();
            ServiceCsConfigurationRequestTestEvent.RaiseEvent(arg);
            Assert.Equal("127.0.0.1", arg.ServiceUri);
        }

        #endregion

        #region rules

        [Fact]
        public void Rule_PdIFieldsComeFromTheInvoiceSidesOfTheCycle()
        {
            // A received invoice (activeCycle false) is expected to become a PdI1002DC. The number
            // becomes the supplier's invoice number, the supplier becomes SoggettoFornitore, and
            // the customer becomes the holder.
            JobUnit received = InvoiceJob("IT01234567890_00045.xml", Invoice("FT-45", "Ufficio Ricevente", "IT", "55566677788"), false);
            Assert.True(SendInvoice(received).Sent);
            UploadTypedPdIInputDC stored = Stored(received.DestinationObjId);
            var pdi = Assert.IsType<PdI1002DC>(stored.PdIBase);
            Assert.Equal("FT-45", pdi.NumeroFatturaFornitore);
            Assert.Equal("Fornitore Srl", pdi.SoggettoFornitore.Denominazione);
            Assert.Equal("Ufficio Ricevente", stored.SoggettoTitolare.Denominazione);

            // A foreign customer with no tax id is expected to get the forced value that
            // InvoiceJob sets.
            JobUnit foreign = InvoiceJob("IT01234567890_00046.xml", Invoice("FT-46", "Client GmbH", "DE", null), true);
            Assert.True(SendInvoice(foreign).Sent);
            var foreignPdI = Assert.IsType<PdI1001DC>(Stored(foreign.DestinationObjId).PdIBase);
            Assert.Equal("99999999999", foreignPdI.SoggettoDestinatario.PartitaIVA);
        }

        [Theory]
        [InlineData("fattura.xml", PdIFileType.xml)]
        [InlineData("FATTURA.XML.P7M", PdIFileType.xml_p7m)]
        [InlineData("scansione.tif", PdIFileType.tiff)]
        [InlineData("bilancio.xbrl.p7m", PdIFileType.xbrl_p7m)]
        [InlineData("registro.ccf.m7m", PdIFileType.ccf_m7m)]
        public void Rule_FileTypeComesFromTheExtension(string fileName, PdIFileType expected)
        {
            // The type is taken from the extensions and ignores case. Double extensions such as
            // .xbrl.p7m and .ccf.m7m map to types of their own.
            Assert.Equal(expected, FileName2PdIFileTypeConverter.GetFileType(fileName));
        }

        [Fact]
        public void Rule_AnUnknownExtensionEndsTheJobInError()
        {
            // The invoice content is valid, but the name ends in .zip, so it has no PdI file type
            // and the job must fail before upload.
            JobUnit job = InvoiceJob("IT01234567890_00047.zip", Invoice("FT-47", "Comune di Prova", "IT", "09876543210"), true);
            Outcome outcome = SendInvoice(job);
            Assert.True(outcome.Error);
            Assert.Equal(0, StoredCount);
        }

        [Fact]
        public void Rule_AnIndexWithoutAPdIDataContractEndsTheJobInError()
        {
            // This index deserializes to a known schema that has no PdI data contract, so the job
            // must end in error.
            byte[] content = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><EsitoFattura xmlns=\"http://www.solradex.com/hub/messaggi/esitofattura/v1.0\"><HubId>H-1</HubId></EsitoFattura>");
            var job = new JobUnit
            {
                JobMode = JobMode.UploadToCs, AcquiredFileName = "esito.xml", SourceMetadataPayLoad = content, Metadata = Deserialize("esito.xml", content),
                JobIdentifier = new InMemoryJobIdentifier { JobId = Guid.NewGuid().ToString() }
            };
            Outcome outcome = SendPdI(job);
            Assert.True(outcome.Error);
            Assert.Equal(0, StoredCount);
        }

        [Fact]
        public void Rule_AnExpiredTokenFailsOneUploadThenALoginRenewsIt()
        {
            // The server is restarted with 8-second tokens, over the same store. Sleeping 9
            // seconds lets the token from the first upload expire.
            server.Dispose();
            server = new Server(Path.Combine(work, "store"), Path.Combine(work, "tipi.txt"), 8);
            JobUnit first = InvoiceJob("IT01234567890_00048.xml", Invoice("FT-48", "Comune di Prova", "IT", "09876543210"), true);
            Assert.True(SendInvoice(first).Sent);
            Thread.Sleep(9000);

            JobUnit second = InvoiceJob("IT01234567890_00049.xml", Invoice("FT-49", "Comune di Prova", "IT", "09876543210"), true);
            // The upload with the expired token fails and the cached digest is cleared. The retry
            // then logs in again and is stored, so the store holds 2 PdIs: the first and the
            // retry.
            Outcome expired = SendInvoice(second);
            Assert.True(expired.Error);
            Assert.Null(WCF_DDC_SenderService.Current.GetCurrentDigest(false));

            JobUnit retry = InvoiceJob("IT01234567890_00049.xml", Invoice("FT-49", "Comune di Prova", "IT", "09876543210"), true);
            Assert.True(SendInvoice(retry).Sent);
            Assert.Equal("FT-49", Assert.IsType<PdI1001DC>(Stored(retry.DestinationObjId).PdIBase).NumeroFattura);
            Assert.Equal(2, StoredCount);
        }

        [Fact]
        public void Rule_AWrongPasswordTriedTwiceIsNotSentAgainUntilARightLogin()
        {
            // After two failed tests of the same pair, that pair is recorded as wrong.
            Assert.NotEqual("OK", TestCredentials(User, "sbagliata", false));
            Assert.NotEqual("OK", TestCredentials(User, "sbagliata", false));
            Assert.True(WrongAccesInfoHistory.Current.AreUsernameAndPasswordWrong("WCF_DDC_SenderService", User, "sbagliata"));

            // The third attempt is refused locally with the repeated-failure message and never
            // reaches the server, so the server's message is absent.
            string blocked = TestCredentials(User, "sbagliata", false);
            Assert.Contains("già fallita più di una volta", blocked);
            Assert.DoesNotContain("Username o password non validi", blocked);

            // A successful login clears the record for that user, so the wrong pair is no longer
            // marked.
            Assert.Equal("OK", TestCredentials(User, Password, false));
            Assert.False(WrongAccesInfoHistory.Current.AreUsernameAndPasswordWrong("WCF_DDC_SenderService", User, "sbagliata"));
        }

        [Fact]
        public void Rule_AnXmlMappedToATypedPdIFillsItsFieldsAndAttachment()
        {
            // The attachment lies next to the XML's path, and the XML names it only by file name
            // under /Documento/Allegato.
            string attachment = Path.Combine(work, "contratto.pdf");
            File.WriteAllText(attachment, "%PDF-1.4 contratto");
            string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Documento><Numero>C-9</Numero><Data>05/01/2026</Data><Anno>2026</Anno>" +
                "<Cliente>Cliente Mappato Spa</Cliente><Allegato>contratto.pdf</Allegato></Documento>";
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            // Class 2001 comes from the local descriptors. The field lookup throws unless exactly
            // one field has the given column name.
            ExportToIndiceDaConservare destination = WCF_TypePDI_DescriptorProvider.GetTypedPDIDestinationIndex().Single(t => t.IdClass == 2001);
            Func<string, DestinationFieldConfiguration> field = name => destination.AvailableFields.Single(f => f.ColumnName == name);
            var config = new XMLToCCTMappingConfig { Id = "contratti", XmlRoot = "Documento", Destination = destination };
            config.CopyFieldPattern.Add(new XmlPathToIndexFieldConfiguration { Source = new XmlSourceDataConfiguration { XmlPath = "/Documento/Numero" }, Destination = field("NumeroFattura") });
            // The pattern dd/MM/yyyy reads the day before the month, so the first two digits of
            // "05/01/2026" become the day.
            config.CopyFieldPattern.Add(new XmlPathToIndexFieldConfiguration { Source = new XmlSourceDataConfiguration { XmlPath = "/Documento/Data", ReadPattern = "dd/MM/yyyy" }, Destination = field("DataEmissione") });
            config.CopyFieldPattern.Add(new XmlPathToIndexFieldConfiguration { Source = new XmlSourceDataConfiguration { XmlPath = "/Documento/Anno" }, Destination = field("PeriodoImposta") });
            config.CopyFieldPattern.Add(new XmlPathToIndexFieldConfiguration { Source = new XmlSourceDataConfiguration { XmlPath = "/Documento/Cliente" }, Destination = field("SoggettoDestinatario.Denominazione") });
            // A constant fills the holder instead of an XML path. The last entry, which has no
            // destination, names the file to attach.
            config.CopyFieldPattern.Add(new ConstantToIndexFieldConfiguration { IsConstantValue = true, ConstantValue = "Titolare Costante Srl", Destination = field("SoggettoTitolare.Denominazione") });
            config.CopyFieldPattern.Add(new SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT.XmlToFileConfiguration { Source = new XmlSourceDataConfiguration { XmlPath = "/Documento/Allegato" } });
            var job = new JobUnit
            {
                JobMode = JobMode.UploadToCs, AcquiredFileName = "contratto.xml", AcquiredFileNamePath = Path.Combine(work, "contratto.xml"),
                SourceMetadataPayLoad = Encoding.UTF8.GetBytes(xml), Metadata = new XmlToCCTReader { Configuration = config, XmlDocument = doc },
                JobIdentifier = new InMemoryJobIdentifier { JobId = Guid.NewGuid().ToString() }
            };

            Assert.True(SendPdI(job).Sent);

            UploadTypedPdIInputDC stored = Stored(job.DestinationObjId);
            var pdi = Assert.IsType<PdI2001DC>(stored.PdIBase);
            Assert.Equal("C-9", pdi.NumeroFattura);
            Assert.Equal(new DateTime(2026, 1, 5), pdi.DataEmissione);
            Assert.Equal(2026, pdi.PeriodoImposta);
            Assert.Equal("Cliente Mappato Spa", pdi.SoggettoDestinatario.Denominazione);
            Assert.Equal("Titolare Costante Srl", stored.SoggettoTitolare.Denominazione);
            Assert.Equal("contratto.pdf", pdi.FileName);
            Assert.Equal(PdIFileType.pdf, pdi.FileType);
            Assert.Equal("%PDF-1.4 contratto", Encoding.ASCII.GetString(StoredFile(job.DestinationObjId)));
        }

        #endregion
    }
}
