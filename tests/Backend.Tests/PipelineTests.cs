/*
 * Drives the office's directory job pipeline from tests. Each test instance creates five watched
 * folders under a fresh temp root, saves them into the shared directory configuration, and sends
 * error mail to a local SMTP server that is started once per process. A test drops files, calls
 * ProcessNow to raise the directory work request, and then checks three things: files on disk,
 * mails in the server's folder, or the JobUnit caught by a Recorder subscribed to the event that
 * hands the job on. Dispose removes these folders from the saved configuration before it deletes
 * the root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Microsoft.Practices.Prism.Events;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Events.Jobs;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DDCManager.DirectoryAnalizer;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using Stubs.Smtp;
using Servers.Signers;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The job pipeline of a running office (017 watched folders, 001 signed files, 013 metadata, 012 conversion and
    /// error mail): files are dropped into watched folders whose settings are saved through the settings classes, "process now"
    /// runs a pass, and the result is read on disk or from the events that hand the job on.
    /// </summary>
    [Collection("machine")]
    public class PipelineTests : IDisposable
    {
        /// <summary>
        /// Minimal index bodies: an empty invoice root, an empty PdI2001DC root, and a root that no
        /// schema or mapping matches. Assertions compare decoded payloads with these exact strings,
        /// so the pipeline must hand them back unchanged.
        /// </summary>
        const string Fattura = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\"></p:FatturaElettronica>";
        const string PdI = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><PdI2001DC xmlns=\"http://www.solradex.it/CS/PdIIndex/PdI2001DC/v1.0\"></PdI2001DC>";
        const string Unknown = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Sconosciuto><Campo>1</Campo></Sconosciuto>";

        /// <summary>
        /// Built on the first read of Smtp.Value and then shared by every test instance in the
        /// process. Port 20031 is fixed, so two test processes on one machine would collide on it.
        /// Tests in the same xunit collection do not run in parallel.
        /// </summary>
        static readonly Lazy<SmtpStandIn> Smtp = new Lazy<SmtpStandIn>(() =>
        {
            var server = new SmtpStandIn(20031, Path.Combine(Path.GetTempPath(), "pipeline-mails-" + Guid.NewGuid().ToString("N")));
            // Nothing else disposes this static server, so disposal hangs on both DomainUnload and
            // ProcessExit. A failure while deleting the mail folder is swallowed, so shutdown goes
            // on regardless.
            EventHandler cleanup = (s, e) => { server.Dispose(); try { Directory.Delete(server.MailFolder, true); } catch (Exception) { } };
            AppDomain.CurrentDomain.DomainUnload += cleanup;
            AppDomain.CurrentDomain.ProcessExit += cleanup;
            return server;
        });

        /// <summary>
        /// Each test instance gets a new GUID-named root, so no test sees another's files. The
        /// "pipeline-" prefix is what SaveWatched matches when it drops folders from the saved
        /// configuration.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "pipeline-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The five folders and what each takes: attach takes .xml indexes paired with .pdf
        /// attachments; hub takes .p7m files for the hub flow; plain takes bare .xml files; csv and
        /// xlsx both need their source converted to XML first.
        /// </summary>
        readonly DirectoryConfig attach, hub, plain, csv, xlsx;

        public PipelineTests()
        {
            // Each test instance's constructor calls this, so repeated calls must leave a single
            // running office.
            OfficeFixture.EnsureStarted();
            KnosServiceConfiguration.SetConfigurationDone();
            attach = Folder("attach", JobMode.UploadToCsOnSite, "xml", ".pdf");
            hub = Folder("hub", JobMode.UploadToHub, "p7m");
            // This is set before SaveWatched below, so the saved hub folder already carries its
            // flow.
            hub.HUBFlow = HUBFlow.SDI;
            plain = Folder("plain", JobMode.UploadToCsOnSite, "xml");
            csv = Folder("csv", JobMode.UploadToCsOnSite, "csv");
            xlsx = Folder("xlsx", JobMode.UploadToCsOnSite, "xlsx");
            // Both conversion flags must be set before saving, or those folders would be saved as
            // plain index folders.
            csv.IsSourceToXmlConversionRequired = xlsx.IsSourceToXmlConversionRequired = true;
            // These five folders replace any folders left by earlier instances, because all of
            // them share the same path prefix.
            SaveWatched(attach, hub, plain, csv, xlsx);
            // Error mail is aimed at the local server's port. The recipient errori@localhost is
            // what the failure test finds in the mail's envelope header.
            NotificationConfiguration.TrySaveConfiguration(new NotificationConfiguration
            {
                SmtpHost = "127.0.0.1", Port = Smtp.Value.Port, FromUserName = "office@localhost", ErrorsRecipient = "errori@localhost"
            });
        }

        public void Dispose()
        {
            // With no arguments, SaveWatched removes every pipeline folder from the configuration.
            // This happens before the directory is deleted, so the office is no longer told to
            // watch paths that are gone.
            SaveWatched();
            if (Directory.Exists(root))
                Directory.Delete(root, true);
        }

        #region helpers

        /// <summary>
        /// Creates the folder on disk and returns its settings, which are not yet saved.
        /// SearchForAttach is true only when an attachment extension is given; for example, attach
        /// gets "xml" plus ".pdf".
        /// </summary>
        DirectoryConfig Folder(string name, JobMode mode, string ext, string attachExt = null)
        {
            string path = Path.Combine(root, name);
            Directory.CreateDirectory(path);
            return new DirectoryConfig { DirectoryPath = path, Description = name, JobMode = mode, IndexFileExtension = ext, SearchForAttach = attachExt != null, AttachFileExtension = attachExt };
        }

        /// <summary>The office's watched folders become the other tests' folders plus these (as the control panel saves them).</summary>
        void SaveWatched(params DirectoryConfig[] mine)
        {
            var cfg = DirectoryAnalizerConfiguration.Current;
            // Keeps each saved folder whose path does not start with <temp>/pipeline-, then
            // appends the given ones; a null list counts as empty. Example: saved [D:\dati,
            // <temp>\pipeline-old\plain] plus mine [attach] gives [D:\dati, attach].
            cfg.Directories = (cfg.Directories ?? new List<DirectoryConfig>()).Where(d => !d.DirectoryPath.StartsWith(Path.Combine(Path.GetTempPath(), "pipeline-"))).Concat(mine).ToList();
            DirectoryAnalizerConfiguration.TrySaveConfiguration(cfg);
        }

        /// <summary>
        /// Joins the folder path with any number of name parts. For example, P(plain, "ERRORS",
        /// "x.xml") gives &lt;plain&gt;/ERRORS/x.xml.
        /// </summary>
        static string P(DirectoryConfig d, params string[] names) { return Path.Combine(new[] { d.DirectoryPath }.Concat(names).ToArray()); }

        static void Drop(DirectoryConfig d, string name, string content) { File.WriteAllText(P(d, name), content); }

        /// <summary>"Process now" (DirectoryWork_RequestEvent, as the panel asks it); retried while a timer pass is running.</summary>
        static void ProcessNow(DirectoryConfig d)
        {
            // Makes up to 200 tries, 100 ms apart, so about 20 seconds in all. Any Result other
            // than "OK" counts as a refused pass and is tried again.
            for (int i = 0; i < 200; i++)
            {
                // A new arg is built on every try, so a Result left by an earlier try is never
                // read.
                var arg = new DirectoryWorkArg { DirectoryId = d.DirectoryPath };
                DirectoryWork_RequestEvent.RaiseEvent(arg);
                if (arg.Result == "OK")
                    return;
                Thread.Sleep(100);
            }
            throw new TimeoutException("the directory pass did not run");
        }

        /// <summary>
        /// Collects every TArg raised on TEvent while the recorder is alive. The handler is kept in
        /// a field, so the same delegate is passed to UnSubScribeEvent. Job returns the JobUnit
        /// whose AcquiredFileName matches, or null when none does. If the same name arrived twice,
        /// SingleOrDefault throws, which is how a test shows a file was taken once.
        /// </summary>
        sealed class Recorder<TEvent, TArg> : IDisposable where TEvent : CompositePresentationEvent<TArg>, new() where TArg : JobArg
        {
            /// <summary>
            /// The list is locked for both adding and reading, so handlers running on a pipeline
            /// thread do not race the test thread's lookups.
            /// </summary>
            private readonly List<TArg> got = new List<TArg>();
            private readonly Action<TArg> handler;
            public Recorder() { handler = a => { lock (got) got.Add(a); }; EventHelper.SubScribeEvent<TEvent, TArg>(handler); }
            public JobUnit Job(string fileName) { lock (got) return got.Where(a => a.JobUnit.AcquiredFileName == fileName).Select(a => a.JobUnit).SingleOrDefault(); }
            public void Dispose() { EventHelper.UnSubScribeEvent<TEvent, TArg>(handler); }
        }

        static byte[] Sign(string content)
        {
            // The false flag makes the signature attached: the content is kept inside the
            // SignedData, and the pipeline has to extract it.
            var cms = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(content)), false);
            // A new certificate is created on each call. The test needs only a signature that
            // parses, not one from a known signer.
            cms.ComputeSignature(new CmsSigner(SigningCertificate.Create("Firmatario di prova")));
            return cms.Encode();
        }

        /// <summary>
        /// Writes the smallest xlsx package by hand: content types, package relations, a workbook
        /// with one sheet, and that sheet. Row i gets r=i+1 and cell j gets column letter 'A'+j, so
        /// the rows {"Codice","Descrizione"} and {"C3","Terzo"} become cells A1, B1, A2, B2. The
        /// letter arithmetic covers columns A to Z only.
        /// </summary>
        static void WriteXlsx(string path, params string[][] rows)
        {
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/package/2006/relationships";
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"" + rel + "\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"" + main + "\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Foglio1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"" + rel + "\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"" + main + "\"><sheetData>" + string.Concat(rows.Select((r, i) => "<row r=\"" + (i + 1) + "\">" +
                    string.Concat(r.Select((v, j) => "<c r=\"" + (char)('A' + j) + (i + 1) + "\" t=\"inlineStr\"><is><t>" + v + "</t></is></c>")) + "</row>")) + "</sheetData></worksheet>"
            };
            // Create mode opens the path as a new file, so the call throws if the xlsx already
            // exists. Each entry's writer is disposed before the next entry is created, because an
            // archive in create mode allows only one open entry.
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (var part in parts)
                    using (var w = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        w.Write(part.Value);
        }

        /// <summary>
        /// Builds a job that exists only in memory. The payload goes straight into
        /// WorkingMetadataPayLoad and a new GUID becomes the job id, with no files behind it. Such
        /// a job can be handed to deserialization directly.
        /// </summary>
        static JobUnit MemoryJob(JobMode mode, string fileName, string content)
        {
            return new JobUnit { JobMode = mode, AcquiredFileName = fileName, WorkingMetadataPayLoad = Encoding.UTF8.GetBytes(content), JobIdentifier = new InMemoryJobIdentifier { JobId = Guid.NewGuid().ToString() } };
        }

        #endregion

        #region jobs

        [Fact]
        public void IndexAndAttachmentAreTakenAndAnIndexWithoutAttachmentWaitsForIt()
        {
            using (var acquired = new Recorder<AcquiredWorkEvent, AcquiredWorkArg>())
            {
                // doc1 has both its index and its attachment in the folder, while doc2 has only
                // its index.
                Drop(attach, "doc1.pdf", "%PDF-1.4 allegato");
                Drop(attach, "doc1.xml", Fattura);
                Drop(attach, "doc2.xml", Fattura);
                ProcessNow(attach);

                JobUnit job = acquired.Job("doc1.xml");
                // At pickup, the index and the attachment are renamed with a .working suffix, and
                // their contents are read into the job.
                Assert.Equal(P(attach, "doc1.xml.working"), ((DirAnalizerJobIdentifier)job.JobIdentifier).SourceFullPath);
                Assert.Equal(P(attach, "doc1.pdf.working"), job.AttachFileNamePath);
                Assert.Equal("%PDF-1.4 allegato", Encoding.UTF8.GetString(job.SourceAttachPayLoad));
                Assert.Equal(Fattura, Encoding.UTF8.GetString(job.SourceMetadataPayLoad));
                // Neither of doc1's original names may remain in the folder once it has been
                // picked up.
                Assert.False(File.Exists(P(attach, "doc1.xml")) || File.Exists(P(attach, "doc1.pdf")));
                // The job log is searched in every subfolder, because only its name pattern (file
                // name, underscore, suffix) is fixed here.
                Assert.NotEmpty(Directory.GetFiles(attach.DirectoryPath, "doc1.xml_*.log", SearchOption.AllDirectories));
                // An index without its attachment is parked under a .wait4attach name, and no job
                // is raised for it.
                Assert.True(File.Exists(P(attach, "doc2.xml.wait4attach")));
                Assert.Null(acquired.Job("doc2.xml"));

                // Once the attachment arrives, the next pass takes the parked index and removes
                // the .wait4attach marker.
                Drop(attach, "doc2.pdf", "%PDF-1.4 arrivato dopo");
                ProcessNow(attach);
                Assert.Equal(P(attach, "doc2.pdf.working"), acquired.Job("doc2.xml").AttachFileNamePath);
                Assert.False(File.Exists(P(attach, "doc2.xml.wait4attach")));
            }
        }

        [Fact]
        public void SignedIndexFilesAreUnwrappedAndADamagedOneEndsInError()
        {
            // The same signed bytes are written three ways: as raw DER, as base64 text, and as the
            // first half of the DER. For example, 3000 bytes become 1500, which cannot be decoded.
            byte[] der = Sign(Fattura);
            using (var acquired = new Recorder<AcquiredWorkEvent, AcquiredWorkArg>())
            {
                File.WriteAllBytes(P(hub, "der.xml.p7m"), der);
                File.WriteAllText(P(hub, "b64.xml.p7m"), Convert.ToBase64String(der));
                File.WriteAllBytes(P(hub, "rotto.xml.p7m"), der.Take(der.Length / 2).ToArray());
                ProcessNow(hub);

                // Both encodings must unwrap to the exact original invoice and deserialize to the
                // invoice type.
                foreach (string name in new[] { "der.xml.p7m", "b64.xml.p7m" })
                {
                    Assert.Equal(Fattura, Encoding.UTF8.GetString(acquired.Job(name).WorkingMetadataPayLoad));
                    Assert.IsType<SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121.FatturaElettronicaType>(acquired.Job(name).Metadata);
                }
                // The damaged file still raises a job, but the job carries no metadata and the
                // file ends up in ERRORS.
                Assert.Null(acquired.Job("rotto.xml.p7m").Metadata);
                Assert.True(File.Exists(P(hub, "ERRORS", "rotto.xml.p7m")));
            }

            // The decode event also works on bytes alone, with no folder or job involved.
            var direct = new SignedFileDirectDecodeArg { SourceData = der };
            SignedFileDirectDecodeEvent.RaiseEvent(direct);
            Assert.Equal(Fattura, Encoding.UTF8.GetString(direct.DecodedData));
        }

        [Fact]
        public void InvoicePdIIndexAndMappedXmlBecomeMetadataAndAnXmlThatFitsNothingEndsInError()
        {
            // The filter requires /Ordine/Tipo to be ACQ. ordine.xml holds "acq" and is expected
            // to match, so the comparison must ignore case; vendita.xml holds "VEN" and must not
            // match.
            var mappings = CopyFromXmlToDbConfigurations.Current;
            mappings.MappedXml.Add(new ImportXmlToDbMappingConfig { Id = "ordini", XmlRoot = "Ordine", Source = new XmlImportSource(),
                XmlFilterValues = new List<XmlFilterValue> { new XmlFilterValue { XmlFilterPath = "/Ordine/Tipo", FilteringValue = "ACQ" } } });
            // The mapping is saved, so the running pipeline sees it. The finally block removes it
            // by Id and saves again, so other tests are unaffected.
            CopyFromXmlToDbConfigurations.TrySaveConfiguration(mappings);
            try
            {
                using (var acquired = new Recorder<AcquiredWorkEvent, AcquiredWorkArg>())
                {
                    Drop(plain, "fattura.xml", Fattura);
                    Drop(plain, "indice.xml", PdI);
                    Drop(plain, "ordine.xml", "<Ordine><Tipo>acq</Tipo></Ordine>");
                    Drop(plain, "vendita.xml", "<Ordine><Tipo>VEN</Tipo></Ordine>");
                    Drop(plain, "ignoto.xml", Unknown);
                    ProcessNow(plain);

                    Assert.IsType<SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121.FatturaElettronicaType>(acquired.Job("fattura.xml").Metadata);
                    Assert.IsType<SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2001DC.PdI2001DC>(acquired.Job("indice.xml").Metadata);
                    Assert.Equal("ordini", Assert.IsType<XmlDocumentImporterReader>(acquired.Job("ordine.xml").Metadata).Configuration.Id);
                    foreach (string name in new[] { "vendita.xml", "ignoto.xml" })
                    {
                        // An XML that matches no schema and no mapping filter, and one that
                        // matches no schema at all, both raise a job without metadata and have
                        // their file moved to ERRORS.
                        Assert.Null(acquired.Job(name).Metadata);
                        Assert.True(File.Exists(P(plain, "ERRORS", name)));
                    }
                }
            }
            finally
            {
                CopyFromXmlToDbConfigurations.Current.MappedXml.RemoveAll(m => m.Id == "ordini");
                CopyFromXmlToDbConfigurations.TrySaveConfiguration(CopyFromXmlToDbConfigurations.Current);
            }
        }

        [Fact]
        public void AnXmlMatchedByAnXmlToCctMappingGetsItsReaderInElaborateMode()
        {
            // Here the mapping is matched by root element alone, because it has no filter values.
            var mappings = CopyFromXMLToCCTMainConfiguration.Current;
            mappings.MappedXml.Add(new XMLToCCTMappingConfig { Id = "pratiche", XmlRoot = "Pratica", Source = new XmlImportSource() });
            CopyFromXMLToCCTMainConfiguration.TrySaveConfiguration(mappings);
            try
            {
                JobUnit job = MemoryJob(JobMode.UploadToCs, "pratica.xml", "<Pratica><Numero>7</Numero></Pratica>");
                // Deserialization fills job.Metadata on the same JobUnit instance, so the result
                // is read straight after the event.
                JobMetadataDeserializationRequestEvent.RaiseEvent(new JobMetadataDeserializationArg(job));
                Assert.Equal("pratiche", Assert.IsType<XmlToCCTReader>(job.Metadata).Configuration.Id);
            }
            finally
            {
                CopyFromXMLToCCTMainConfiguration.Current.MappedXml.RemoveAll(m => m.Id == "pratiche");
                CopyFromXMLToCCTMainConfiguration.TrySaveConfiguration(CopyFromXMLToCCTMainConfiguration.Current);
            }
        }

        [Fact]
        public void CsvAndXlsxRowsBecomeOneXmlEachUnderExpandedAndTheJobCompletes()
        {
            // The CSV is semicolon-separated, with a header line and two data rows. The xlsx has
            // the same shape. Each data row is expected to become one righe_*.xml file.
            Drop(csv, "righe.csv", "Codice;Descrizione\r\nA1;Primo\r\nB2;Secondo\r\n");
            WriteXlsx(P(xlsx, "righe.xlsx"), new[] { "Codice", "Descrizione" }, new[] { "C3", "Terzo" }, new[] { "D4", "Quarto" });
            ProcessNow(csv);
            ProcessNow(xlsx);

            foreach (var folder in new[] { csv, xlsx })
            {
                string ext = folder == csv ? ".csv" : ".xlsx";
                // Sorting the file names puts the first data row at rows[0] and the second at
                // rows[1].
                string[] rows = Directory.GetFiles(P(folder, "EXPANDED"), "righe_*.xml").OrderBy(f => f).ToArray();
                Assert.Equal(2, rows.Length);
                Assert.Contains(folder == csv ? "<Codice>A1</Codice>" : "<Codice>C3</Codice>", File.ReadAllText(rows[0]));
                Assert.Contains(folder == csv ? "<Descrizione>Secondo</Descrizione>" : "<Descrizione>Quarto</Descrizione>", File.ReadAllText(rows[1]));
                // The source file is filed under ElaborationDone with exactly one log, and no
                // .working file is left behind.
                Assert.True(File.Exists(P(folder, "ElaborationDone", "righe" + ext)));
                Assert.Single(Directory.GetFiles(P(folder, "ElaborationDone"), "righe" + ext + "_*.log"));
                Assert.Empty(Directory.GetFiles(folder.DirectoryPath, "*.working"));
            }

            // the recovery at the office's next start leaves the completed jobs' logs where they are
            DirectoryAnalizerService.Current.tryToRecoverWorkingFilesToDo = true;
            // The pass is run again with recovery switched on. It must neither add a second log
            // for the completed job nor create a nested ERRORS folder.
            ProcessNow(csv);
            Assert.Single(Directory.GetFiles(P(csv, "ElaborationDone"), "righe.csv_*.log"));
            Assert.False(Directory.Exists(P(csv, "ElaborationDone", "ERRORS")));
        }

        /// <summary>A job as the pickup leaves it: index and attachment renamed .working, history begun.</summary>
        JobUnit WorkingJob(string name, JobMode mode, bool xmlFlow = true)
        {
            // There is one folder per mode and flow, such as "fine-UploadToCsOnSiteTrue". Jobs
            // that share a mode must therefore use different names.
            string dir = Path.Combine(root, "fine-" + mode + xmlFlow);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name + ".xml.working"), Fattura);
            File.WriteAllText(Path.Combine(dir, name + ".pdf.working"), "%PDF");
            var job = new JobUnit { JobMode = mode, IsXMLFlow = xmlFlow, AcquiredFileName = name + ".xml", AttachFileNamePath = Path.Combine(dir, name + ".pdf.working"),
                JobIdentifier = new DirAnalizerJobIdentifier { SourceFullPath = Path.Combine(dir, name + ".xml.working"), AttachFullPath = Path.Combine(dir, name + ".pdf.working") } };
            // Starting the history writes the job's log, which the filing step then moves next to
            // the files.
            SolraDex.Norvovan.DDCManager.Common.Log.JobHistoryService.Current.AppendEventToJobHistory(true, job, "PipelineTests", "AVVIO");
            return job;
        }

        [Fact]
        public void CompletedFailedAndReEnqueuedJobsAreFiledAndAFailureIsMailed()
        {
            JobUnit done = WorkingJob("fine", JobMode.UploadToCsOnSite);
            JobSentCompletedEvent.RaiseEvent(new JobSentCompletedArg(done));
            // The folder for completed jobs is expected beside the working index, which
            // JobIdentifier.Id points at.
            string doneDir = Path.Combine(Path.GetDirectoryName(done.JobIdentifier.Id), "SentToCsOnSite");
            Assert.True(File.Exists(Path.Combine(doneDir, "fine.xml")) && File.Exists(Path.Combine(doneDir, "fine.pdf")));
            Assert.Single(Directory.GetFiles(doneDir, "fine.xml_*.log"));

            JobUnit again = WorkingJob("riaccoda", JobMode.UploadToCsOnSite);
            // A re-enqueued job gets its original name back, so a later pass can take it again.
            // Its log goes to LogRiaccodamenti.
            JobReEnqueueRequestEvent.RaiseEvent(again);
            string dir = Path.GetDirectoryName(again.JobIdentifier.Id);
            Assert.True(File.Exists(Path.Combine(dir, "riaccoda.xml")));
            Assert.Single(Directory.GetFiles(Path.Combine(dir, "LogRiaccodamenti"), "riaccoda.xml_*.log"));

            // Only mails that arrive after this count are examined. Single means the failure must
            // produce exactly one new mail.
            int mailsBefore = Smtp.Value.Mails().Length;
            Drop(plain, "guasto.xml", Unknown);
            ProcessNow(plain);
            Assert.True(File.Exists(P(plain, "ERRORS", "guasto.xml")));
            Assert.Single(Directory.GetFiles(P(plain, "ERRORS"), "guasto.xml_*.log"));
            string mail = File.ReadAllText(Smtp.Value.Mails().Skip(mailsBefore).Single());
            // The mail must name the recipient from the notification settings, the file in bold,
            // the schema error text, and the JOB_ERROR event.
            Assert.Contains("X-Envelope-To: errori@localhost", mail);
            Assert.Contains("<b>guasto.xml</b>", mail);
            Assert.Contains("SchemaSelector, Impossibile determinare lo schema del file", mail);
            Assert.Contains("<td>JOB_ERROR</td>", mail);

            // the recovery at the office's next start leaves the failed job's log in ERRORS
            DirectoryAnalizerService.Current.tryToRecoverWorkingFilesToDo = true;
            // Recovery must leave the failed job's single log in ERRORS and must not nest a second
            // ERRORS folder inside it.
            ProcessNow(plain);
            Assert.Single(Directory.GetFiles(P(plain, "ERRORS"), "guasto.xml_*.log"));
            Assert.False(Directory.Exists(P(plain, "ERRORS", "ERRORS")));
        }

        [Fact]
        public void DirectoryTestCreatesANewFolderWithItsSubFoldersOrAnswersTheError()
        {
            // Neither level of this path exists yet. The test is expected to create it together
            // with the ERRORS and SentToCsService subfolders.
            var fresh = new DirectoryConfig { DirectoryPath = Path.Combine(root, "nuova", "cartella"), JobMode = JobMode.UploadToCs, IndexFileExtension = "xml" };
            var arg = new DirectoryConfigurationTestArg(fresh);
            DirectoryConfigurationTestEvent.RaiseEvent(arg);
            Assert.Equal("OK", arg.TestMessageResult);
            Assert.True(Directory.Exists(Path.Combine(fresh.DirectoryPath, "ERRORS")) && Directory.Exists(Path.Combine(fresh.DirectoryPath, "SentToCsService")));

            // A file is used as the parent, so creating a directory beneath it must fail and the
            // test returns the creation message.
            File.WriteAllText(Path.Combine(root, "un-file"), "");
            var impossible = new DirectoryConfigurationTestArg(new DirectoryConfig { DirectoryPath = Path.Combine(root, "un-file", "sotto"), JobMode = JobMode.UploadToCs, IndexFileExtension = "xml" });
            DirectoryConfigurationTestEvent.RaiseEvent(impossible);
            Assert.StartsWith("La directory " + Path.Combine(root, "un-file", "sotto") + " non esiste e non è possibile crearla", impossible.TestMessageResult);
        }

        [Fact]
        public void InMemoryPayloadStartsAJobAndReturnsItsHistory()
        {
            // The payload is handed over as bytes, with no file on disk. Only the in-memory
            // identifier shows which route the job took.
            var arg = new InMemoryFileSendRequestArgs { WorkingFileName = "memoria.xml", SourceMetadataPayLoad = Encoding.UTF8.GetBytes(Fattura), JobMode = JobMode.ALBENIXSyncro };
            using (var acquired = new Recorder<AcquiredWorkEvent, AcquiredWorkArg>())
            {
                InMemoryFileSendRequestEvent.RaiseEvent(arg);
                Assert.IsType<InMemoryJobIdentifier>(acquired.Job("memoria.xml").JobIdentifier);
            }
            // The history id starts with the file name followed by a time part. The events must
            // include the start of metadata processing and the index deserialization.
            Assert.StartsWith("FileName:memoria.xml-Time:", arg.JobHistory.JobIdentificationId);
            Assert.Contains(arg.JobHistory.Events, e => e.EventId == InMemoryJobService.Events.AVVIO_ELABORAZIONE_FILE_METADATI);
            Assert.Contains(arg.JobHistory.Events, e => e.EventId == "DeserializzaFileIndice");
        }

        #endregion

        #region rules

        [Fact]
        public void OnlyIndexFilesOfTheFolderPatternsAreTakenEachOnce()
        {
            using (var acquired = new Recorder<AcquiredWorkEvent, AcquiredWorkArg>())
            {
                // Only names ending in the folder's xml extension are taken. A .bak suffix or a
                // .txt file stays in place, untouched.
                Drop(plain, "a.xml", Fattura);
                Drop(plain, "b_RC_1.xml", Fattura);
                Drop(plain, "c.xml.bak", Fattura);
                Drop(plain, "d.txt", Fattura);
                ProcessNow(plain);
                Assert.NotNull(acquired.Job("a.xml"));
                Assert.NotNull(acquired.Job("b_RC_1.xml"));
                Assert.Null(acquired.Job("c.xml.bak"));
                Assert.Null(acquired.Job("d.txt"));
                Assert.True(File.Exists(P(plain, "c.xml.bak")) && File.Exists(P(plain, "d.txt")));
            }
        }

        [Fact]
        public void TheDirectoryReportCountsIndexFilesWaitingForAttachmentAndUnexpectedFiles()
        {
            // With one parked index and one stray file, each of the three counters is expected to
            // read 1.
            Drop(attach, "attende.xml", Fattura);
            Drop(attach, "estraneo.txt", "?");
            ProcessNow(attach);
            Assert.True(File.Exists(P(attach, "attende.xml.wait4attach")));

            DirectoryActivityReport report = MonitorService.Current.GetCurrentReport().Reports[attach.DirectoryPath];
            Assert.Equal(1, report.SourceToProcess);
            Assert.Equal(1, report.SourceDirWaiting4Attach);
            Assert.Equal(1, report.SourceUnexpected);
        }

        /// <summary>
        /// Each row gives the done folder for a mode and flow. In the rows with xmlFlow false, both
        /// modes file to ElaborationDone.
        /// </summary>
        [Theory]
        [InlineData(JobMode.UploadToCs, true, "SentToCsService")]
        [InlineData(JobMode.UploadToCs, false, "ElaborationDone")]
        [InlineData(JobMode.UploadToFEPA, true, "SentToFEPAService")]
        [InlineData(JobMode.UploadToCsOnSite, true, "SentToCsOnSite")]
        [InlineData(JobMode.UploadToCsOnSite, false, "ElaborationDone")]
        [InlineData(JobMode.UploadToHub, true, "SentToALBENIX")]
        public void ACompletedJobGoesToTheDoneFolderOfItsMode(JobMode mode, bool xmlFlow, string doneFolder)
        {
            // Each row runs in a new instance with its own root, so reusing "done/x.xml.working"
            // does not clash.
            string working = Path.Combine(root, "done", "x.xml.working");
            Directory.CreateDirectory(Path.GetDirectoryName(working));
            File.WriteAllText(working, Fattura);
            var job = new JobUnit { JobMode = mode, IsXMLFlow = xmlFlow, AcquiredFileName = "x.xml", JobIdentifier = new DirAnalizerJobIdentifier { SourceFullPath = working } };
            JobSentCompletedEvent.RaiseEvent(new JobSentCompletedArg(job));
            Assert.True(File.Exists(Path.Combine(root, "done", doneFolder, "x.xml")));
        }

        [Fact]
        public void AnXmlFittingTwoMappingsIsAnErrorNotAGuess()
        {
            // The two mappings differ only by a prefix on the root name. The test expects
            // <Doppia/> to fit both, which must raise JobErrorEvent instead of picking one.
            var mappings = CopyFromXmlToDbConfigurations.Current;
            mappings.MappedXml.Add(new ImportXmlToDbMappingConfig { Id = "doppia-1", XmlRoot = "Doppia", Source = new XmlImportSource() });
            mappings.MappedXml.Add(new ImportXmlToDbMappingConfig { Id = "doppia-2", XmlRoot = "x:Doppia", Source = new XmlImportSource() });
            try
            {
                using (var failed = new Recorder<JobErrorEvent, JobErrorArg>())
                {
                    JobMetadataDeserializationRequestEvent.RaiseEvent(new JobMetadataDeserializationArg(MemoryJob(JobMode.UploadToCsOnSite, "doppia.xml", "<Doppia/>")));
                    Assert.NotNull(failed.Job("doppia.xml"));
                }
            }
            finally
            {
                mappings.MappedXml.RemoveAll(m => m.Id.StartsWith("doppia"));
            }
        }

        /// <summary>
        /// The check ignores case, accepts .m7m as well as .p7m, and looks only at the last
        /// extension, so fattura.p7m.xml is not signed.
        /// </summary>
        [Theory]
        [InlineData("fattura.xml.p7m", true)]
        [InlineData("FATTURA.XML.P7M", true)]
        [InlineData("fattura.xml.m7m", true)]
        [InlineData("fattura.xml", false)]
        [InlineData("fattura.p7m.xml", false)]
        public void SignedFilesAreKnownByTheirExtension(string name, bool signed)
        {
            Assert.Equal(signed, name.IsDigitalSigned());
        }

        #endregion
    }
}
