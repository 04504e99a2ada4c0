/*
 * Runs the office's e-invoice flows end to end against a local EInvoiceServer: active-cycle sends,
 * buyer responses, status sync into folders, credential and folder tests, and the hosts the panel
 * reports. EInvoiceStandIn starts that server once per process after OfficeFixture. On every later
 * call it writes the server's endpoint URLs, the four FEPA credentials and the two sync folders
 * into the office's shared configuration. Each test class instance calls EnsureStarted from its
 * constructor, so settings another test saved in between are put back before each test. The tests
 * drive the office only by raising its events, then read results from the server's stores, the
 * sync folders, or the job events that RunJob captures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Events.Jobs;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.DirectoryAnalizer;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using Stubs.EInvoice;
using Servers.Signers;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The e-invoice stand-in (stubs/Servers/EInvoice) on loopback, with the running office's FE endpoints (its mode
    /// configuration), credentials and the two FEPA sync folders pointed at it. One per test process, like OfficeFixture.
    /// </summary>
    public static class EInvoiceStandIn
    {
        /// <summary>
        /// Fixed loopback port for the EInvoiceServer; the office follows it because Apply copies
        /// the server's own endpoint URLs, not this number.
        /// </summary>
        public const int Port = 20050;
        /// <summary>
        /// The server is built with these two pairs, and Apply writes the same pairs into the
        /// office. The passive wrong-password test sends AttivoPassword as the passive password, so
        /// the two passwords must stay different for that case to fail.
        /// </summary>
        public const string AttivoUser = "attivo.user", AttivoPassword = "Attivo.Pwd1", PassivoUser = "passivo.user", PassivoPassword = "Passivo.Pwd1";
        /// <summary>
        /// Serializes EnsureStarted so concurrent first calls create only one server and only one
        /// ProcessExit handler.
        /// </summary>
        private static readonly object gate = new object();
        /// <summary>
        /// Null until the first EnsureStarted; that null check is what tells a first start from a
        /// later call.
        /// </summary>
        public static EInvoiceServer Server { get; private set; }
        /// <summary>
        /// Per-process temp folder named "einvoice-" plus this process id; the stale-folder sweep
        /// parses that suffix back.
        /// </summary>
        public static string Root { get; private set; }
        public static DirectoryConfig AttivoSync { get; private set; }
        public static DirectoryConfig PassivoSync { get; private set; }

        /// <summary>
        /// Must run before each test: the first call builds the server and folders, and every call
        /// then re-applies the office settings, all under the lock.
        /// </summary>
        public static void EnsureStarted()
        {
            lock (gate)
            {
                if (Server == null)
                {
                    // The office is started first, because Apply writes into the office's
                    // configuration singletons and expects the running office behind them.
                    OfficeFixture.EnsureStarted();
                    // what an earlier test process could not finish removing at its exit
                    foreach (var stale in Directory.GetDirectories(Path.GetTempPath(), "einvoice-*"))
                    {
                        // Takes the text after the last '-' as a process id, so "einvoice-4312"
                        // gives 4312. A folder whose suffix does not parse is left alone. Deletion
                        // errors are swallowed, so a folder still in use is retried by a later
                        // process.
                        int pid;
                        // Only folders whose process has no /proc entry any more are removed; this
                        // process's own folder always has one and survives.
                        if (int.TryParse(stale.Substring(stale.LastIndexOf('-') + 1), out pid) && !Directory.Exists("/proc/" + pid))
                            try { Directory.Delete(stale, true); } catch (Exception) { }
                    }
                    // Server files, both sync folders and the temporary watched folders of the
                    // tests all live under this root, so one recursive delete at exit removes
                    // them.
                    Root = Path.Combine(Path.GetTempPath(), "einvoice-" + System.Diagnostics.Process.GetCurrentProcess().Id);
                    // The server keeps its stores under Root/server and accepts exactly the two
                    // credential pairs above.
                    Server = new EInvoiceServer(Port, Path.Combine(Root, "server"), AttivoUser, AttivoPassword, PassivoUser, PassivoPassword);
                    // Active-cycle sync folder: the status sync writes each sent invoice into a
                    // status subfolder here, and SyncFile.info at its top.
                    AttivoSync = new DirectoryConfig { JobMode = JobMode.FEPASyncro, IsCicloAttivo = true, DirectoryPath = Path.Combine(Root, "attivo-sync") };
                    // Passive-cycle sync folder; DecodeSignedFiles is what makes a delivered .p7m
                    // invoice land unwrapped under its name without the suffix, as the passive
                    // sync test asserts.
                    PassivoSync = new DirectoryConfig { JobMode = JobMode.FEPASyncro, IsCicloAttivo = false, DirectoryPath = Path.Combine(Root, "passivo-sync"), DecodeSignedFiles = true };
                    // Both sync folders exist before Apply registers them, so the office never
                    // gets a path that is missing.
                    Directory.CreateDirectory(AttivoSync.DirectoryPath);
                    Directory.CreateDirectory(PassivoSync.DirectoryPath);
                    KnosServiceConfiguration.SetConfigurationDone();
                    // Cleanup at process exit, not per test, because the server and folders are
                    // shared by every test of the process; each step swallows its own exception so
                    // one failure does not skip the other.
                    AppDomain.CurrentDomain.ProcessExit += (s, a) =>
                    {
                        try { Directory.Delete(Root, true); } catch (Exception) { }
                        try { Server.Dispose(); } catch (Exception) { }
                    };
                }
                // Runs on every call, including the first, after the one-time setup above has
                // filled Server and both sync configs.
                Apply();
            }
        }

        /// <summary>
        /// Points the office at the stand-in again before each test: other tests of the process may have saved their own
        /// settings (credentials, mode, watched folders) in between.
        /// </summary>
        private static void Apply()
        {
            // Each endpoint key the server exposes is looked up in the office's remote
            // configuration and given the server's URL. A key the office's configuration does not
            // know is not added here.
            foreach (var e in Server.EndpointAddresses())
            {
                var endPoint = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(e.Key);
                endPoint.EndPointAddressUrl = e.Value;
                // Binding is chosen from the key alone: a key containing "MTOM" gets the MTOM HTTP
                // binding, every other key the plain HTTP binding.
                endPoint.BindingName = e.Key.Contains("MTOM") ? EndPointInfo.HttpMTOMEndpointBinding : EndPointInfo.HttpEndpointBinding;
            }
            var conf = KnosServiceConfiguration.Current;
            // Compares all four values first, so ConfigurationChangedEvent is raised only when
            // something actually differs and repeated Apply calls with unchanged settings raise
            // nothing.
            if (conf.ServerFEPAAttivoUserName != AttivoUser || conf.ServerFEPAAttivoPassword != AttivoPassword
                || conf.ServerFEPAPassivoUserName != PassivoUser || conf.ServerFEPAPassivoPassword != PassivoPassword)
            {
                conf.ServerFEPAAttivoUserName = AttivoUser;
                conf.ServerFEPAAttivoPassword = AttivoPassword;
                conf.ServerFEPAPassivoUserName = PassivoUser;
                conf.ServerFEPAPassivoPassword = PassivoPassword;
                // Raised once, after all four fields are set, so listeners never see a
                // half-updated pair.
                ConfigurationChangedEvent.RaiseEvent(new ConfigurationChangedEventArgs());
            }
            var cfg = DirectoryAnalizerConfiguration.Current;
            // A fresh configuration may have no list yet; it is created so the Any/Add below
            // cannot hit null.
            if (cfg.Directories == null)
                cfg.Directories = new List<DirectoryConfig>();
            // Adds each sync folder only when no entry has the same path. The match is by path
            // alone, so an existing entry for that path keeps whatever mode and flags it has.
            foreach (var d in new[] { AttivoSync, PassivoSync })
                if (!cfg.Directories.Any(x => x.DirectoryPath == d.DirectoryPath))
                    cfg.Directories.Add(d);
        }
    }

    /// <summary>
    /// E-invoices: active-cycle send (004 → WCF_FEPA_CicloAttivo_SenderService), buyer's response (004 → 022 sender),
    /// active and passive status sync into folders (017 ← 006 / 022 info services), the tests and reports the panel asks for,
    /// all through the running office against the e-invoice stand-in.
    /// </summary>
    [Collection("machine")]
    public class EInvoiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this re-applies the office settings
        /// before each [Fact].
        /// </summary>
        public EInvoiceTests()
        {
            EInvoiceStandIn.EnsureStarted();
        }

        /// <summary>
        /// Shorthand for the shared server; valid only after the constructor's EnsureStarted.
        /// </summary>
        static EInvoiceServer Server { get { return EInvoiceStandIn.Server; } }

        #region helpers
        /// <summary>
        /// Shared by all tests of the class and only changed through Interlocked, so concurrent
        /// NewBase calls never get the same number.
        /// </summary>
        static int counter;

        /// <summary>
        /// Prefix, "_", the local time as HHmmss, then the counter padded to three digits. For
        /// "IT01234567890" at 14:05:09 with the counter reaching 7 this gives
        /// "IT01234567890_140509007". Past 999 the counter simply prints four digits, and names
        /// stay unique within the process.
        /// </summary>
        static string NewBase(string prefix)
        {
            return prefix + "_" + DateTime.Now.ToString("HHmmss") + Interlocked.Increment(ref counter).ToString("000");
        }

        /// <summary>
        /// Minimal invoice XML in which numero fills both ProgressivoInvio and Numero; the send
        /// test reads Numero back from the store ("A1"), so that element is the one that matters
        /// there.
        /// </summary>
        static byte[] Invoice(string numero)
        {
            return Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">" +
                "<FatturaElettronicaHeader><DatiTrasmissione><IdTrasmittente><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdTrasmittente>" +
                "<ProgressivoInvio>" + numero + "</ProgressivoInvio><FormatoTrasmissione>FPR12</FormatoTrasmissione><CodiceDestinatario>0000000</CodiceDestinatario></DatiTrasmissione></FatturaElettronicaHeader>" +
                "<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Divisa>EUR</Divisa>" +
                "<Data>2026-12-01</Data><Numero>" + numero + "</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>");
        }

        /// <summary>
        /// Buyer's response for the invoice with that IdentificativoSdI. It is built by plain
        /// concatenation, so two calls with the same arguments give equal bytes; the tests rely on
        /// that to compare what the server stored with a freshly built copy.
        /// </summary>
        static byte[] EsitoCommittente(string identificativoSdI, string esito)
        {
            return Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<types:NotificaEsitoCommittente versione=\"1.0\" xmlns:types=\"http://www.fatturapa.gov.it/sdi/messaggi/v1.0\">" +
                "<IdentificativoSdI>" + identificativoSdI + "</IdentificativoSdI><RiferimentoFattura><NumeroFattura>1</NumeroFattura><AnnoFattura>2026</AnnoFattura></RiferimentoFattura>" +
                "<Esito>" + esito + "</Esito><Descrizione>esito di prova</Descrizione><MessageIdCommittente>1</MessageIdCommittente></types:NotificaEsitoCommittente>");
        }

        /// <summary>
        /// Outcome notification naming the invoice twice, at top level and inside EsitoCommittente;
        /// with "EC02" the status-change test expects the active sync to move the invoice to the
        /// rejected folder.
        /// </summary>
        static byte[] NotificaEsito(string identificativoSdI, string esito)
        {
            return Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                "<types:NotificaEsito versione=\"1.0\" xmlns:types=\"http://www.fatturapa.gov.it/sdi/messaggi/v1.0\">" +
                "<IdentificativoSdI>" + identificativoSdI + "</IdentificativoSdI><NomeFile>x.xml</NomeFile>" +
                "<EsitoCommittente><IdentificativoSdI>" + identificativoSdI + "</IdentificativoSdI><Esito>" + esito + "</Esito></EsitoCommittente>" +
                "</types:NotificaEsito>");
        }

        /// <summary>Deserialized the way the office's 013 does: the schema the KnownSchemas.SchemaSelector finds, read by XmlSerializer.</summary>
        static object Deserialize(string fileName, byte[] content)
        {
            // Passed by ref, so FindXmlClassType may hand back another stream; whichever stream
            // comes back is the one rewound and read below.
            var ms = new MemoryStream(content);
            string schema;
            var types = SchemaSelector.FindXmlClassType(fileName, ref ms, out schema);
            // Rewinds because the schema detection may have read past the start of the stream.
            ms.Seek(0, SeekOrigin.Begin);
            // Uses only the first type found; when none is found First throws, and the test fails
            // before any job exists.
            return new XmlSerializer(types.First().Item2).Deserialize(ms);
        }

        /// <summary>
        /// Builds an in-memory job with the same byte array as source and working payload. The cast
        /// throws if the deserialized type is not an IMetadataDocument. The JobId carries the file
        /// name, so jobs from different NewBase names never share an id.
        /// </summary>
        static JobUnit NewJob(string fileName, byte[] content, bool activeCycle)
        {
            return new JobUnit
            {
                AcquireSourceService = "EInvoiceTests",
                AcquiredFileName = fileName,
                SourceMetadataPayLoad = content,
                WorkingMetadataPayLoad = content,
                Metadata = (SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument)Deserialize(fileName, content),
                JobMode = JobMode.UploadToFEPA,
                IsActiveCicle = activeCycle,
                JobIdentifier = new InMemoryJobIdentifier { JobId = "EInvoiceTests:" + fileName }
            };
        }

        /// <summary>Runs the action and tells how the job ended: "completed", "error", "reenqueued" or null.</summary>
        static string RunJob(JobUnit job, Action start)
        {
            // Stays null when no event for this job is raised while start runs. If several are
            // raised, the last one decides the result.
            string result = null;
            // Each handler compares the job by reference, so events for other jobs running in the
            // office are ignored.
            Action<JobSentCompletedArg> done = a => { if (a.JobUnit == job) result = "completed"; };
            Action<JobErrorArg> error = a => { if (a.JobUnit == job) result = "error"; };
            Action<JobReEnqueueArg> again = a => { if (a.JobUnit == job) result = "reenqueued"; };
            JobSentCompletedEvent.SubScribeEvent(done);
            JobErrorEvent.SubScribeEvent(error);
            EventHelper.SubScribeEvent<JobReEnqueueRequestEvent, JobReEnqueueArg>(again);
            try
            {
                // Only events raised synchronously inside this call are seen; anything the office
                // raises later on another thread arrives after the handlers are gone and leaves
                // the result unchanged.
                start();
            }
            finally
            {
                // Removed in finally, so a throwing start cannot leave handlers that would keep
                // rewriting a finished test's local.
                EventHelper.UnSubScribeEvent<JobSentCompletedEvent, JobSentCompletedArg>(done);
                EventHelper.UnSubScribeEvent<JobErrorEvent, JobErrorArg>(error);
                EventHelper.UnSubScribeEvent<JobReEnqueueRequestEvent, JobReEnqueueArg>(again);
            }
            return result;
        }

        /// <summary>
        /// Starts the active send at the data-contract creation step; the outcome counts only if
        /// the office completes, fails or re-enqueues the job before RaiseEvent returns.
        /// </summary>
        static string SendActive(JobUnit job)
        {
            return RunJob(job, () => FEPA_CicloAttivo_DataContractCreateRequestEvent.RaiseEvent(new FEPA_CicloAttivo_DataContractCreateRequestArg(job)));
        }

        /// <summary>Waits until the sync has been idle for a while (it restarts itself for the next page on another thread).</summary>
        static void WaitIdle(Func<bool> isWorking)
        {
            // the restart for the next page goes through the thread pool, which Mono may start late: idle for 2 s
            for (int idle = 0, i = 0; idle < 20 && i < 600; i++)
            {
                // A busy poll resets the count; the loop ends after 20 consecutive idle polls (2
                // s) or after 600 polls (about 60 s) without failing, so a sync that never goes
                // idle only surfaces in later asserts.
                idle = isWorking() ? 0 : idle + 1;
                Thread.Sleep(100);
            }
        }

        /// <summary>Polls up to 15 s for what a sync pass (or the one it started for the next page) writes.</summary>
        static bool WaitFor(Func<bool> condition)
        {
            // Checks every 100 ms for up to 150 tries; the condition is evaluated once more on
            // return, so a change that lands during the last sleep still counts.
            for (int i = 0; i < 150 && !condition(); i++)
                Thread.Sleep(100);
            return condition();
        }

        static void ForceActiveSync()
        {
            // a sync started by the 30 s timer may be running: the forced one returns at once then, so wait for it
            WaitIdle(() => DirectoryFepaAttivoStatusSyncService.Current.IsWorking);
            // The forced request comes between two idle waits, so it cannot collide with a timer
            // pass and its own follow-up pages are waited out too.
            DirectorySyncronizationForced_CicloAttivo_Request.RaiseEvent(new DirectorySyncronizationForcedArg());
            WaitIdle(() => DirectoryFepaAttivoStatusSyncService.Current.IsWorking);
        }

        static void ForcePassiveSync()
        {
            WaitIdle(() => DirectoryFepaPassivoStatusSyncService.Current.IsWorking);
            // Same order as the active case: idle, force, then idle again for the page passes the
            // sync starts by itself.
            DirectorySyncronizationForced_CicloPassivo_Request.RaiseEvent(new DirectorySyncronizationForcedArg());
            WaitIdle(() => DirectoryFepaPassivoStatusSyncService.Current.IsWorking);
        }

        /// <summary>
        /// "Process now" on a watched folder, as the control panel asks it, until the dropped file has left it: retried while a
        /// timer pass is running, and again when a pass answers OK but leaves the file because its server check failed, as a
        /// user who asks again would see.
        /// </summary>
        static void ProcessNow(string dir)
        {
            // Each try raises the panel's request again; the office writes its answer into
            // arg.Result during RaiseEvent.
            for (int i = 0; ; i++)
            {
                var arg = new DirectoryWorkArg { DirectoryId = dir };
                DirectoryWork_RequestEvent.RaiseEvent(arg);
                // Done only when the pass answered OK and no file remains at the folder's top
                // level. GetFiles does not look into subfolders, so files already moved to
                // SentToFEPAService do not count.
                if (arg.Result == "OK" && Directory.GetFiles(dir).Length == 0)
                    return;
                // Checked before sleeping, so the test fails at the 601st try (about 60 s) and
                // reports the last answer it got.
                Assert.True(i < 600, "the directory pass did not run: " + arg.Result);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Status subfolder of the active sync folder, e.g. AttivoFolder(CONSEGNATA); the passive
        /// helper below does the same for the passive folder.
        /// </summary>
        static string AttivoFolder(string status) { return Path.Combine(EInvoiceStandIn.AttivoSync.DirectoryPath, status); }
        static string PassivoFolder(string status) { return Path.Combine(EInvoiceStandIn.PassivoSync.DirectoryPath, status); }

        /// <summary>CMS (p7m) signed with a new test certificate</summary>
        static byte[] Sign(byte[] content)
        {
            // Not detached: the invoice bytes travel inside the CMS, so unwrapping gives back
            // exactly the original content, which the passive test compares.
            var cms = new SignedCms(new ContentInfo(content), false);
            // A fresh certificate on every call, so no test depends on a certificate store.
            cms.ComputeSignature(new CmsSigner(SigningCertificate.Create("Cedente di prova")));
            return cms.Encode();
        }

        /// <summary>Puts a file into the intermediary's incoming folder in one step (written aside, then moved in), as a delivery would.</summary>
        static void Deliver(EInvoiceStore store, string name, byte[] content)
        {
            // Written under Root with a ".part" suffix, outside the watched incoming folder, so
            // the store never picks up a half-written file.
            string aside = Path.Combine(EInvoiceStandIn.Root, name + ".part");
            File.WriteAllBytes(aside, content);
            File.Move(aside, Path.Combine(store.IncomingFolder, name));
        }

        static StoredInvoice ReceivedInvoice(string fileName, byte[] content)
        {
            // The file is expected to be known to the store as soon as it is moved in; Single
            // throws when the name is missing or appears more than once.
            Deliver(Server.PassivaStore, fileName, content);
            return Server.PassivaStore.Invoices().Single(i => i.FileName == fileName);
        }
        #endregion

        #region jobs
        [Fact]
        public void ActiveInvoice_BuiltSentAndStoredAtTheIntermediary()
        {
            string name = NewBase("IT01234567890") + ".xml";
            byte[] content = Invoice("A1");
            var job = NewJob(name, content, true);

            // The whole build-and-send chain must finish inside the event call for RunJob to see
            // "completed".
            Assert.Equal("completed", SendActive(job));

            var stored = Server.AttivaStore.Invoices().Single(i => i.UserFileName == name);
            // A successful upload is expected to leave the invoice in the store's receipt status,
            // with its Numero taken from the XML.
            Assert.Equal(EInvoiceStore.ATTIVO_RICEVUTA, stored.IdStatus);
            Assert.Equal("A1", stored.Numero);
            // The first stored file must be byte-equal to what was sent, so nothing in the chain
            // rewrote the XML.
            Assert.Equal(content, Server.AttivaStore.ReadFile(stored.IdFattura, stored.Files[0].IdObject));
            // The sender is expected to write the server's invoice id back onto the job.
            Assert.Equal(stored.IdFattura, job.DestinationObjId);
        }

        [Fact]
        public void InvoiceDroppedIntoTheEInvoiceFolder_IsSentAndMovedToSentToFEPAService()
        {
            string dir = Path.Combine(EInvoiceStandIn.Root, NewBase("fepa-attivo"));
            Directory.CreateDirectory(dir);
            // A temporary upload folder registered in the office's watch list; it is removed again
            // in finally, so later tests do not process it.
            var folder = new DirectoryConfig { DirectoryPath = dir, Description = "fatture attive", JobMode = JobMode.UploadToFEPA, IsCicloAttivo = true, IndexFileExtension = "xml" };
            DirectoryAnalizerConfiguration.Current.Directories.Add(folder);
            try
            {
                string name = NewBase("IT01234567890") + ".xml";
                byte[] content = Invoice("D1");
                File.WriteAllBytes(Path.Combine(dir, name), content);

                // Waits until the office has taken the file out of the folder's top level.
                ProcessNow(dir);

                var stored = Server.AttivaStore.Invoices().Single(i => i.UserFileName == name);
                Assert.Equal(content, Server.AttivaStore.ReadFile(stored.IdFattura, stored.Files[0].IdObject));
                // The listing goes into the failure message, so a wrong or renamed file is visible
                // in the report.
                var sent = Directory.GetFiles(Path.Combine(dir, "SentToFEPAService")).Select(Path.GetFileName).ToList();
                Assert.True(sent.Contains(name), string.Join(", ", sent));
                Assert.False(File.Exists(Path.Combine(dir, name)));
            }
            finally
            {
                DirectoryAnalizerConfiguration.Current.Directories.Remove(folder);
            }
        }

        [Fact]
        public void BuyerResponse_AcceptAndRejectFromTheInMemoryJob_AreStoredWithTheInvoice()
        {
            var accepted = ReceivedInvoice(NewBase("IT09876543210") + ".xml", Invoice("P1"));
            var rejected = ReceivedInvoice(NewBase("IT09876543210") + ".xml", Invoice("P2"));

            // EC01 goes to the invoice expected to end accepted, EC02 to the one expected to end
            // rejected.
            foreach (var pair in new[] { Tuple.Create(accepted, "EC01"), Tuple.Create(rejected, "EC02") })
            {
                // as ManagerService.AcceptInvoiceData / RejectInvoiceData raise it
                var args = new InMemoryFileSendRequestArgs
                {
                    JobMode = JobMode.ALBENIXSyncro,
                    IsActiveCicle = false,
                    IsPrecompiledDir = false,
                    WorkingFileName = EInvoiceStore.BaseName(pair.Item1.FileName) + "_EC_001.xml",
                    SourceMetadataPayLoad = EsitoCommittente(pair.Item1.IdentificativoSdI, pair.Item2)
                };
                // The working file name is the received invoice's base name plus "_EC_001.xml",
                // which ties the response to that invoice; the job history filled during the call
                // is checked for errors right below.
                InMemoryFileSendRequestEvent.RaiseEvent(args);
                // All history messages are joined into the failure text, so an error shows its
                // context.
                Assert.False(args.JobHistory.Events.Any(e => e.IsError), string.Join("\n", args.JobHistory.Events.Select(e => e.Message)));
            }

            var afterAccept = Server.PassivaStore.Invoices().Single(i => i.IdFattura == accepted.IdFattura);
            var afterReject = Server.PassivaStore.Invoices().Single(i => i.IdFattura == rejected.IdFattura);
            Assert.Equal(EInvoiceStore.PASSIVO_ACCETTATA, afterAccept.IdStatus);
            Assert.Equal(EInvoiceStore.PASSIVO_RIFIUTATA, afterReject.IdStatus);
            // Exactly one outcome is stored per invoice, and its bytes must equal a fresh copy of
            // the response that was sent.
            Assert.Equal(EsitoCommittente(accepted.IdentificativoSdI, "EC01"), Server.PassivaStore.ReadFile(accepted.IdFattura, afterAccept.Esiti.Single().IdObject));
            Assert.Equal(EsitoCommittente(rejected.IdentificativoSdI, "EC02"), Server.PassivaStore.ReadFile(rejected.IdFattura, afterReject.Esiti.Single().IdObject));
        }

        [Fact]
        public void BuyerResponseDroppedIntoThePassiveFolder_IsSentAndStored()
        {
            var received = ReceivedInvoice(NewBase("IT08888888888") + ".xml", Invoice("P3"));
            string dir = Path.Combine(EInvoiceStandIn.Root, NewBase("fepa-passivo"));
            Directory.CreateDirectory(dir);
            var folder = new DirectoryConfig { DirectoryPath = dir, Description = "esiti committente", JobMode = JobMode.UploadToFEPA, IsCicloAttivo = false, IndexFileExtension = "xml" };
            DirectoryAnalizerConfiguration.Current.Directories.Add(folder);
            try
            {
                // Same naming as the in-memory case: the invoice's base name plus "_EC_001.xml".
                string name = EInvoiceStore.BaseName(received.FileName) + "_EC_001.xml";
                File.WriteAllBytes(Path.Combine(dir, name), EsitoCommittente(received.IdentificativoSdI, "EC01"));

                ProcessNow(dir);

                var after = Server.PassivaStore.Invoices().Single(i => i.IdFattura == received.IdFattura);
                Assert.Equal(EInvoiceStore.PASSIVO_ACCETTATA, after.IdStatus);
                Assert.Equal(EsitoCommittente(received.IdentificativoSdI, "EC01"), Server.PassivaStore.ReadFile(after.IdFattura, after.Esiti.Single().IdObject));
                // After sending, the office is expected to move the response into
                // SentToFEPAService.
                Assert.Contains(name, Directory.GetFiles(Path.Combine(dir, "SentToFEPAService")).Select(Path.GetFileName));
            }
            finally
            {
                DirectoryAnalizerConfiguration.Current.Directories.Remove(folder);
            }
        }

        [Fact]
        public void ActiveStatusSync_WritesEachInvoiceIntoItsStatusFolderWithItsNotifications()
        {
            string name = NewBase("IT01234567890") + ".xml";
            byte[] content = Invoice("S1");
            var job = NewJob(name, content, true);
            // An expired or failing login makes the office re-enqueue instead of failing, so one
            // second attempt is made before the assert.
            string sent = SendActive(job);
            // a login that fails re-enqueues the job, and the office sends it again on its next pass
            if (sent == "reenqueued")
                sent = SendActive(job);
            Assert.Equal("completed", sent);
            var stored = Server.AttivaStore.Invoices().Single(i => i.UserFileName == name);
            // the intermediary receives the SdI delivery receipt
            string rc = EInvoiceStore.BaseName(name) + "_RC_001.xml";
            // The delivery receipt is named from the invoice's base name so the sync can attach it
            // to that invoice.
            Deliver(Server.AttivaStore, rc, Encoding.UTF8.GetBytes("<RicevutaConsegna/>"));

            ForceActiveSync();

            // The receipt moves the invoice to the delivered status, and the sync writes the
            // original bytes under the user's file name.
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(AttivoFolder(DirectoryFepaAttivoStatusSyncService.CONSEGNATA), name)));
            Assert.True(File.Exists(Path.Combine(AttivoFolder(DirectoryFepaAttivoStatusSyncService.NOTIFICHE_SDI), rc)));
            // The sync keeps its state file at the top of the sync folder.
            Assert.True(File.Exists(Path.Combine(EInvoiceStandIn.AttivoSync.DirectoryPath, "SyncFile.info")));

            var report = new DyrectorySyncroReportRequestArg();
            DyrectorySyncro_CicloAttivo_ReportRequestEvent.RaiseEvent(report);
            Assert.True(report.Report.IsDirectorySyncroEnabled);
            // Checked with >= because the same sync folder also holds invoices from other tests of
            // the process.
            Assert.True(report.Report.Consegnata >= 1);
            Assert.True(report.Report._NotificheSdi >= 1);
        }

        [Fact]
        public void PassiveSync_ReceivedInvoicesAndTheirMessagesLandInThePassiveFolders()
        {
            string name = NewBase("IT05555555555") + ".xml";
            byte[] content = Invoice("R1");
            Deliver(Server.PassivaStore, name, content);
            string mt = EInvoiceStore.BaseName(name) + "_MT_001.xml";
            // The metadata message follows the same base-name rule and is expected among the SdI
            // notifications.
            Deliver(Server.PassivaStore, mt, Encoding.UTF8.GetBytes("<FileMetadati/>"));

            // a signed invoice: the sync folder decodes signed files, so it lands unwrapped
            string signedName = NewBase("IT05555555555") + ".xml";
            byte[] signedContent = Invoice("R2");
            // Delivered with a ".p7m" suffix but expected under the plain name, unwrapped, because
            // of DecodeSignedFiles.
            Deliver(Server.PassivaStore, signedName + ".p7m", Sign(signedContent));

            ForcePassiveSync();

            Assert.Equal(content, File.ReadAllBytes(Path.Combine(PassivoFolder(DirectoryFepaPassivoStatusSyncService.RICEVUTA), name)));
            Assert.True(File.Exists(Path.Combine(PassivoFolder(DirectoryFepaPassivoStatusSyncService.NOTIFICHE_SDI), mt)));
            Assert.Equal(signedContent, File.ReadAllBytes(Path.Combine(PassivoFolder(DirectoryFepaPassivoStatusSyncService.RICEVUTA), signedName)));

            var report = new DyrectoryPassiveSyncroReportRequestArg();
            DyrectorySyncro_CicloPassivo_ReportRequestEvent.RaiseEvent(report);
            Assert.True(report.Report.IsDirectorySyncroEnabled);
            Assert.True(report.Report.Ricevuta >= 1);
        }

        [Fact]
        public void CredentialsTests_OfBothCycles_RightAndWrongPassword()
        {
            // ConfigToTest is left unset here, unlike the wrong cases below, and the test expects
            // "OK" with the credentials Apply wrote.
            var right = new KnosRemoteFE_ServicesTestArg();
            KnosRemoteFE_CicloAttivo_ServicesTestEvent.RaiseEvent(right);
            Assert.Equal("OK", right.TestMessageResult);

            var wrong = new KnosRemoteFE_ServicesTestArg { ConfigToTest = new KnosServiceConfiguration { ServerFEPAAttivoUserName = EInvoiceStandIn.AttivoUser, ServerFEPAAttivoPassword = "wrong" } };
            KnosRemoteFE_CicloAttivo_ServicesTestEvent.RaiseEvent(wrong);
            Assert.False(wrong.IsTestValidated);
            // A failed login is expected to name the user that was tried.
            Assert.Contains(EInvoiceStandIn.AttivoUser, wrong.TestMessageResult);

            var rightP = new KnosRemoteFE_ServicesTestArg();
            KnosRemoteFE_CicloPassivo_ServicesTestEvent.RaiseEvent(rightP);
            Assert.Equal("OK", rightP.TestMessageResult);

            // The passive user paired with the active-cycle password, which the server does not
            // accept for passive logins.
            var wrongP = new KnosRemoteFE_ServicesTestArg { ConfigToTest = new KnosServiceConfiguration { ServerFEPAPassivoUserName = EInvoiceStandIn.PassivoUser, ServerFEPAPassivoPassword = EInvoiceStandIn.AttivoPassword } };
            KnosRemoteFE_CicloPassivo_ServicesTestEvent.RaiseEvent(wrongP);
            Assert.False(wrongP.IsTestValidated);
        }

        [Fact]
        public void SyncFolderConfigurationTests_CreateTheStatusFolders()
        {
            string attivo = Path.Combine(EInvoiceStandIn.Root, NewBase("test-attivo"));
            // A fresh path under Root; the test is expected to create the status subfolders listed
            // below.
            var a = new DirectorySyncConfigurationTestArg(new DirectoryConfig { DirectoryPath = attivo, IsCicloAttivo = true, JobMode = JobMode.FEPASyncro });
            DirectoryFEPAAttivoSyncConfigurationTestEvent.RaiseEvent(a);
            Assert.Equal("OK", a.TestMessageResult);
            foreach (var f in new[] { "Redazione", "Consegnata", "Accettata", "_NotificheSdi" })
                Assert.True(Directory.Exists(Path.Combine(attivo, f)), f);

            string passivo = Path.Combine(EInvoiceStandIn.Root, NewBase("test-passivo"));
            var p = new DirectorySyncConfigurationTestArg(new DirectoryConfig { DirectoryPath = passivo, IsCicloAttivo = false, JobMode = JobMode.FEPASyncro });
            DirectoryFEPAPassivoSyncConfigurationTestEvent.RaiseEvent(p);
            Assert.Equal("OK", p.TestMessageResult);
            foreach (var f in new[] { "Ricevuta", "Accettata", "Rifiutata", "DecorrenzaTermini", "_NotificheSdi" })
                Assert.True(Directory.Exists(Path.Combine(passivo, f)), f);

            // a passive folder offered to the active-cycle test is refused
            var wrongCycle = new DirectorySyncConfigurationTestArg(new DirectoryConfig { DirectoryPath = passivo, IsCicloAttivo = false, JobMode = JobMode.FEPASyncro });
            DirectoryFEPAAttivoSyncConfigurationTestEvent.RaiseEvent(wrongCycle);
            Assert.NotEqual("OK", wrongCycle.TestMessageResult);
        }

        [Fact]
        public void HostReports_NameTheHostOfEachCycle()
        {
            var active = new ServiceConfigurationRequest();
            ServiceActiveConfigurationRequestTestEvent.RaiseEvent(active);
            // Both cycles are expected to report the host of the loopback URLs Apply wrote.
            Assert.Equal("127.0.0.1", active.ServiceUri);

            var passive = new ServiceConfigurationRequest();
            ServicePassiveConfigurationRequestTestEvent.RaiseEvent(passive);
            Assert.Equal("127.0.0.1", passive.ServiceUri);
        }
        #endregion

        #region rules
        [Fact]
        public void Sync_PagesThroughMoreChangesThanOnePage_AndKeepsTheLastChangeDate()
        {
            var names = new List<string>();
            // Twelve deliveries, which the test expects to span more than one page of changes.
            for (int i = 0; i < 12; i++)
            {
                string name = NewBase("IT07777777777") + ".xml";
                names.Add(name);
                Deliver(Server.PassivaStore, name, Invoice("M" + i));
            }
            // Latest change date over the whole passive store, earlier tests' invoices included;
            // the finished sync should record exactly this value.
            var last = Server.PassivaStore.Invoices().Max(i => i.DateChangeStatus);

            // the following pages are asked by the sync itself, on its own thread
            ForcePassiveSync();

            foreach (var n in names)
                Assert.True(WaitFor(() => File.Exists(Path.Combine(PassivoFolder("Ricevuta"), n))), n);
            // Waits out any page still running before reading the sync state, so the values below
            // are final.
            WaitIdle(() => DirectoryFepaPassivoStatusSyncService.Current.IsWorking);
            var info = DirectoryFepaPassivoStatusSyncService.Current.CurrentSyncInfo;
            // No page is pending once the sync has gone through all of them.
            Assert.Null(info.LastPageElaborated);
            Assert.Equal(last, info.LastUpdateDateReceived.Value);
        }

        [Fact]
        public void Sync_RunsByItsTimer_WithoutBeingForced()
        {
            var attivo = DirectoryFepaAttivoStatusSyncService.Current;
            var passivo = DirectoryFepaPassivoStatusSyncService.Current;
            // The original intervals are saved so finally can restore them even when an assert
            // fails.
            int attivoShort = attivo.SHORT_INTERVAL, passivoShort = passivo.SHORT_INTERVAL;
            try
            {
                // the next pass sets the timer to the short interval: make it one second
                attivo.SHORT_INTERVAL = passivo.SHORT_INTERVAL = 1000;
                // Forced passes make the timers reschedule on the one-second interval, so the
                // sends below are picked up by the timer alone.
                ForceActiveSync();
                ForcePassiveSync();

                string sent = NewBase("IT01234567890") + ".xml";
                Assert.Equal("completed", SendActive(NewJob(sent, Invoice("K1"), true)));
                string received = NewBase("IT04444444444") + ".xml";
                Deliver(Server.PassivaStore, received, Invoice("K2"));

                string a = Path.Combine(AttivoFolder(DirectoryFepaAttivoStatusSyncService.RICEVUTA), sent);
                string p = Path.Combine(PassivoFolder(DirectoryFepaPassivoStatusSyncService.RICEVUTA), received);
                // No forced sync after the send: only a timer pass can write these files within
                // the 15 s wait.
                Assert.True(WaitFor(() => File.Exists(a)));
                Assert.True(WaitFor(() => File.Exists(p)));
            }
            finally
            {
                attivo.SHORT_INTERVAL = attivoShort;
                passivo.SHORT_INTERVAL = passivoShort;
                // Forced passes after the restore so the timers reschedule with the original
                // intervals before the next test.
                ForceActiveSync();
                ForcePassiveSync();
            }
        }

        [Fact]
        public void Sync_StatusChange_MovesTheFileToTheNewStatusFolder()
        {
            string name = NewBase("IT01234567890") + ".xml";
            Assert.Equal("completed", SendActive(NewJob(name, Invoice("C1"), true)));
            ForceActiveSync();
            // The invoice first lands in the receipt folder, giving the status change below
            // something to move.
            Assert.True(WaitFor(() => File.Exists(Path.Combine(AttivoFolder(DirectoryFepaAttivoStatusSyncService.RICEVUTA), name))));

            var stored = Server.AttivaStore.Invoices().Single(i => i.UserFileName == name);
            // Falls back to "1" when the store has no IdentificativoSdI for the invoice; the
            // notification file name still ties it to the invoice.
            Deliver(Server.AttivaStore, EInvoiceStore.BaseName(name) + "_NE_001.xml", NotificaEsito(stored.IdentificativoSdI ?? "1", "EC02"));
            ForceActiveSync();

            Assert.True(WaitFor(() => File.Exists(Path.Combine(AttivoFolder(DirectoryFepaAttivoStatusSyncService.RIFIUTATA), name))));
            // The file is moved, not copied: it must be gone from the old status folder.
            Assert.False(File.Exists(Path.Combine(AttivoFolder(DirectoryFepaAttivoStatusSyncService.RICEVUTA), name)));
        }

        [Fact]
        public void Token_ExpiredAtTheServer_IsRenewedByTheNextCall()
        {
            Assert.Equal("completed", SendActive(NewJob(NewBase("IT01234567890") + ".xml", Invoice("T1"), true)));

            // Every token the active-cycle auth has issued is invalidated at the server, while the
            // office still holds its copy.
            Server.AttivaAuth.ExpireTokens();
            // the call that finds its token expired fails; the sender forgets the token...
            Assert.Equal("error", SendActive(NewJob(NewBase("IT01234567890") + ".xml", Invoice("T2"), true)));
            // ...and the next one logs in again
            string name = NewBase("IT01234567890") + ".xml";
            Assert.Equal("completed", SendActive(NewJob(name, Invoice("T3"), true)));
            Assert.Contains(Server.AttivaStore.Invoices(), i => i.UserFileName == name);

            // the info service of the active sync had its token expired too: its first search fails, the next one logs in again
            ForceActiveSync();
            ForceActiveSync();
            Assert.True(WaitFor(() => File.Exists(Path.Combine(AttivoFolder(DirectoryFepaAttivoStatusSyncService.RICEVUTA), name))));

            // the same for the info service of the passive sync
            Server.PassivaAuth.ExpireTokens();
            string received = NewBase("IT06666666666") + ".xml";
            Deliver(Server.PassivaStore, received, Invoice("T4"));
            ForcePassiveSync();
            ForcePassiveSync();
            Assert.True(WaitFor(() => File.Exists(Path.Combine(PassivoFolder("Ricevuta"), received))));
        }

        [Fact]
        public void Send_WrongJobData_AndUnknownInvoiceForTheResponse_EndInError()
        {
            // an active-cycle send whose data contract is not an invoice upload
            var job = NewJob(NewBase("IT01234567890") + ".xml", Invoice("E1"), true);
            // A data contract that is not an invoice upload, set directly on the job.
            job.DataContract = "not an upload";
            // Raises the send step directly, skipping contract creation, so the invalid contract
            // reaches the sender as it is.
            Assert.Equal("error", RunJob(job, () => FEPA_CicloAttivo_SendApplicationRequestEvent.RaiseEvent(new FEPA_SendRequestArg(job))));

            // a buyer's response for an invoice the intermediary never received
            string ecName = NewBase("IT00000000000") + "_EC_001.xml";
            // The response names an IdentificativoSdI that no invoice in the passive store has, so
            // the passive data-contract creation is expected to end in error.
            var ec = NewJob(ecName, EsitoCommittente("999999999", "EC01"), false);
            Assert.Equal("error", RunJob(ec, () => FEPA_CicloPassivo_DataContractCreateRequestEvent.RaiseEvent(new FEPA_CicloPassivo_DataContractCreateRequestArg(ec))));
        }
        #endregion
    }
}
