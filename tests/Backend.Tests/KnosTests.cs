/*
 * End-to-end tests that push documents through the application's event-driven import and export
 * jobs and then read the results back from a file-based store with SQL. The store is built once
 * per process from Seed and shared by every test in the class, so each test uses its own document
 * numbers and puts back any configuration it changes in a finally block. Each test gets its own
 * work folder and saves a KnosApiConfiguration pointing at the store before it runs. Outcome
 * records which JobUnit objects reached the sent or error event, and PreservationStandIn runs an
 * external program under mono and points the office's endpoints at it for the export test. The
 * last region checks the attribute SQL clauses and the XML value reading directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Knos.API.Store;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.KnosApiInterop;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using Xunit;
using Fepa12 = SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121.FatturaElettronicaType;

namespace Backend.Tests
{
    /// <summary>
    /// The local document system ("Knos", parts 019, 008, 002): jobs start at the event where the parts begin, in
    /// the running office, against the Knos stand-in's store (stubs/Knos.API) seeded here; what the store holds is read back.
    /// </summary>
    [Collection("machine")]
    public class KnosTests : IDisposable
    {
        /// <summary>
        /// Credentials matching the single row that Seed inserts into Users; the settings test
        /// swaps in a different password to get the error answer.
        /// </summary>
        const string User = "operatore", Password = "segreta";
        /// <summary>
        /// Class ids matching Seed's Class rows; Disabilitata's row carries 0 in its last column,
        /// and the panel lookup test expects only Fatture and Fornitori to come back as
        /// destinations.
        /// </summary>
        const int Fatture = 100, Fornitori = 200, Disabilitata = 300;

        /// <summary>
        /// Each Attribute row gives the class id, the attribute name, the storage column, a label
        /// and a type tag, and the column prefix agrees with the tag (int_ with knosINTEGER, float_
        /// with knosDOUBLE, mv_ with knosMV_OBJECTIDS). Data documento has a NULL label, and the
        /// panel test expects its name to be shown as its label. The one FORNITORI object is the
        /// supplier that the generic mapping and the invoice template look up.
        /// </summary>
        const string Seed = @"
INSERT INTO Users (UserName, Password) VALUES ('operatore', 'segreta');
INSERT INTO Class VALUES (100, 'FATTURE', 'Fatture ricevute', 1);
INSERT INTO Class VALUES (200, 'FORNITORI', 'Anagrafica fornitori', 1);
INSERT INTO Class VALUES (300, 'ARCHIVIO', 'Classe non abilitata', 0);
INSERT INTO Attribute VALUES (100, 'Azienda', 'varchar_1', 'Azienda', 'knosTEXT');
INSERT INTO Attribute VALUES (100, 'Numero documento', 'varchar_2', 'Numero del documento', 'knosTEXT');
INSERT INTO Attribute VALUES (100, 'Periodo di imposta', 'int_3', 'Anno', 'knosINTEGER');
INSERT INTO Attribute VALUES (100, 'Data documento', 'datetime_4', NULL, 'knosDATETIME');
INSERT INTO Attribute VALUES (100, 'Importo', 'float_5', 'Importo', 'knosDOUBLE');
INSERT INTO Attribute VALUES (100, 'Fornitore', 'mv_6', 'Fornitore', 'knosMV_OBJECTIDS');
INSERT INTO Attribute VALUES (100, 'Cedente', 'varchar_9', 'Cedente', 'knosTEXT');
INSERT INTO Attribute VALUES (200, 'Partita IVA', 'varchar_7', 'Partita IVA', 'knosTEXT');
INSERT INTO Attribute VALUES (200, 'Ragione sociale', 'varchar_8', 'Ragione sociale', 'knosTEXT');
INSERT INTO Object (IdClass, Title) VALUES (200, 'Fornitore di prova');";

        /// <summary>
        /// Static and lazy, so the database file is created on the first Value access and then
        /// shared by every test of the class in the process. Rows written by one test stay visible
        /// to the next, which is why tests pick distinct keys such as G-1, D-1, W-77 and I-88.
        /// </summary>
        static readonly Lazy<string> Store = new Lazy<string>(() =>
        {
            // A fresh GUID folder per process keeps runs from meeting an earlier database file.
            string dir = Path.Combine(Path.GetTempPath(), "knos-" + Guid.NewGuid().ToString("N"));
            string path = Path.Combine(dir, "knos.db");
            KnosStore.Create(path, Seed);
            // Gives the seeded supplier the VAT number that Documento uses by default and that the
            // invoice template carries in CedentePrestatore, so both lookups on varchar_7 find
            // exactly this object.
            KnosStore.Execute(path, "UPDATE Object SET varchar_7 = '01234567890', varchar_8 = 'Fornitore Srl' WHERE IdClass = 200");
            // The folder is removed only at process exit because later tests still need the store;
            // any exception is swallowed so a failed delete cannot disturb the shutdown.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(dir, true); } catch (Exception) { } };
            return path;
        });

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own work folder, which
        /// Dispose removes.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "work-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The office fixture and the service configuration are prepared first, then the work
        /// folder, and only then is the API configuration saved with the store's file path as its
        /// URL and the seeded credentials.
        /// </summary>
        public KnosTests()
        {
            OfficeFixture.EnsureStarted();
            KnosServiceConfiguration.SetConfigurationDone();
            Directory.CreateDirectory(work);
            KnosApiConfiguration.TrySaveConfiguration(new KnosApiConfiguration { KnosUrl = Store.Value, KnosUserName = User, KnosPassword = Password });
        }

        /// <summary>
        /// Saving an empty KnosApiConfiguration leaves no settings pointing at this store once the
        /// test ends; the work folder with everything the test wrote to it is then deleted.
        /// </summary>
        public void Dispose()
        {
            KnosApiConfiguration.TrySaveConfiguration(new KnosApiConfiguration());
            if (Directory.Exists(work))
                Directory.Delete(work, true);
        }

        #region helpers

        /// <summary>
        /// Gives each JobUnit its own GUID-based identifier, so two jobs built from the same file
        /// content still differ.
        /// </summary>
        class TestJobId : IJobIdentifier
        {
            public string Id { get; } = "knos-" + Guid.NewGuid().ToString("N");
        }

        /// <summary>Records the jobs that reach the end of the upload (DDCSentCompleted) or an error.</summary>
        sealed class Outcome : IDisposable
        {
            /// <summary>
            /// Filled from the event handlers under a lock on the list itself; the tests read them
            /// without locking, after the raising call has returned.
            /// </summary>
            public readonly List<JobUnit> Sent = new List<JobUnit>(), Failed = new List<JobUnit>();
            readonly Action<DDCSentCompletedArg> sent;
            readonly Action<JobErrorArg> failed;
            /// <summary>
            /// The handlers are stored in fields so that Dispose can unsubscribe the same delegate
            /// instances; unsubscribing freshly built lambdas would not match and would leave the
            /// handlers registered.
            /// </summary>
            public Outcome()
            {
                sent = a => { lock (Sent) Sent.Add(a.JobUnit); };
                failed = a => { lock (Failed) Failed.Add(a.JobUnit); };
                EventHelper.SubScribeEvent<DDCSentCompletedEvent, DDCSentCompletedArg>(sent);
                EventHelper.SubScribeEvent<JobErrorEvent, JobErrorArg>(failed);
            }
            public void Dispose()
            {
                EventHelper.UnSubScribeEvent<DDCSentCompletedEvent, DDCSentCompletedArg>(sent);
                EventHelper.UnSubScribeEvent<JobErrorEvent, JobErrorArg>(failed);
            }
        }

        static List<Dictionary<string, object>> Rows(string sql, params object[] args) { return KnosStore.Query(Store.Value, sql, args); }

        /// <summary>
        /// Writes the content into the work folder and builds an UploadToCsOnSite job around it.
        /// The source and working payloads come from two separate reads of the same file, so each
        /// holds its own byte array.
        /// </summary>
        JobUnit Job(string fileName, string content)
        {
            string path = Path.Combine(work, fileName);
            File.WriteAllText(path, content);
            return new JobUnit
            {
                JobIdentifier = new TestJobId(), JobMode = JobMode.UploadToCsOnSite, AcquiredFileName = fileName, AcquiredFileNamePath = path,
                SourceMetadataPayLoad = File.ReadAllBytes(path), WorkingMetadataPayLoad = File.ReadAllBytes(path)
            };
        }

        /// <summary>Generic XML → class FATTURE: key Numero, typed fields, a constant, the supplier found by its VAT number, files.</summary>
        static ImportXmlToDbMappingConfig GenericMapping()
        {
            // XmlRoot must match the root element that Documento builds; the Id is replaced by the
            // import-folder test so its copy can be told apart and removed afterwards.
            var config = new ImportXmlToDbMappingConfig { Id = "documenti", XmlRoot = "Documento", Source = new XmlImportSource { Description = "documenti" } };
            config.Destination = new ExportDestination { IdClass = Fatture, ClassName = "FATTURE" };
            // Only Numero is marked as key, so a second document with the same number updates the
            // existing object instead of creating a new one. The date is parsed with the
            // dd/MM/yyyy pattern, and Azienda always receives the constant ACME. The supplier VAT
            // is looked up in FORNITORI on varchar_7 and the match is linked through mv_6; because
            // that decode is mandatory, an unknown VAT ends the job in error. The Allegato element
            // names a file in the work folder that is attached to the publication.
            config.CopyFieldPattern = new List<ImportFieldMappingDefBase>
            {
                Copy("/Documento/Numero", "varchar_2", DestinationDataType.String, true),
                Copy("/Documento/Anno", "int_3", DestinationDataType.Int),
                Copy("/Documento/Data", "datetime_4", DestinationDataType.DateTime, pattern: "dd/MM/yyyy"),
                Copy("/Documento/Importo", "float_5", DestinationDataType.Decimal),
                new ConstantToDbFieldConfiguration { Source = new ConstantDataConfiguration { Value = "ACME", IsConstantValue = true }, Destination = new DestinationFieldConfiguration { ColumnName = "Azienda", DbColumnName = "varchar_1", FieldDataType = DestinationDataType.String } },
                new CopyXmlToDbFieldConfiguration
                {
                    Source = new XmlSourceDataConfiguration { XmlPath = "/Documento/PartitaIvaFornitore" },
                    Destination = new DestinationFieldConfiguration
                    {
                        ColumnName = "Fornitore", DbColumnName = "mv_6", FieldDataType = DestinationDataType.ObjectType, IsSubObjectDecodeMandatory = true,
                        SubObjectFilterSource = new ExportDestination { IdClass = Fornitori, ClassName = "FORNITORI" },
                        SubDestinationFilterConfiguration = new DestinationFieldConfiguration { ColumnName = "Partita IVA", DbColumnName = "varchar_7", FieldDataType = DestinationDataType.String }
                    }
                },
                new XmlToFileConfiguration { Source = new XmlSourceDataConfiguration { XmlPath = "/Documento/Allegato" } }
            };
            // The caller owns the returned instance and may change it, as the culture and failure
            // tests do, without touching other tests' mappings.
            return config;
        }

        /// <summary>
        /// Builds a plain XML-to-column copy; ColumnName is set to the XML path itself rather than
        /// to an attribute name, and pattern is used only by date fields.
        /// </summary>
        static CopyXmlToDbFieldConfiguration Copy(string path, string column, DestinationDataType type, bool key = false, string pattern = null)
        {
            return new CopyXmlToDbFieldConfiguration
            {
                IsKeyProperty = key,
                Source = new XmlSourceDataConfiguration { XmlPath = path, ReadPattern = pattern },
                Destination = new DestinationFieldConfiguration { ColumnName = path, DbColumnName = column, FieldDataType = type }
            };
        }

        /// <summary>
        /// Builds the document by string concatenation with no escaping, so callers must pass text
        /// that is already valid XML (the culture test passes &amp;amp;). The default VAT matches
        /// the seeded supplier, and extra is inserted just before the closing tag.
        /// </summary>
        static string Documento(string numero, string importo, string partitaIva = "01234567890", string extra = "")
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Documento><Numero>" + numero + "</Numero><Anno>2024</Anno><Data>15/03/2024</Data><Importo>" + importo +
                "</Importo><PartitaIvaFornitore>" + partitaIva + "</PartitaIvaFornitore>" + extra + "</Documento>";
        }

        /// <summary>
        /// The XML is parsed a second time into an XmlDocument and wrapped, together with the
        /// mapping, in an XmlDocumentImporterReader as the job's Metadata, which the generic upload
        /// event reads field by field.
        /// </summary>
        JobUnit GenericJob(string fileName, string content, ImportXmlToDbMappingConfig config)
        {
            var job = Job(fileName, content);
            var xml = new XmlDocument();
            xml.LoadXml(content);
            job.Metadata = new XmlDocumentImporterReader { Configuration = config, XmlDocument = xml };
            return job;
        }

        /// <summary>
        /// NUMERO is a placeholder that each test replaces with its own document number, and one
        /// test also replaces ABC1234. The CedentePrestatore VAT matches the seeded supplier, and
        /// the test expects the Denominazione to land in varchar_9 through the standard mapping.
        /// </summary>
        const string Fattura = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<p:FatturaElettronica versione=""FPR12"" xmlns:p=""http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2"">
<FatturaElettronicaHeader>
<DatiTrasmissione><IdTrasmittente><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdTrasmittente><ProgressivoInvio>00001</ProgressivoInvio><FormatoTrasmissione>FPR12</FormatoTrasmissione><CodiceDestinatario>ABC1234</CodiceDestinatario></DatiTrasmissione>
<CedentePrestatore><DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdFiscaleIVA><Anagrafica><Denominazione>Fornitore Srl</Denominazione></Anagrafica><RegimeFiscale>RF01</RegimeFiscale></DatiAnagrafici></CedentePrestatore>
<CessionarioCommittente><DatiAnagrafici><CodiceFiscale>09876543210</CodiceFiscale><Anagrafica><Denominazione>Cliente Spa</Denominazione></Anagrafica></DatiAnagrafici></CessionarioCommittente>
</FatturaElettronicaHeader>
<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Divisa>EUR</Divisa><Data>2024-03-15</Data><Numero>NUMERO</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody>
</p:FatturaElettronica>";

        /// <summary>
        /// The preservation stand-in (stubs/Servers/Preservation) run as a program on loopback, with the office's CS endpoints,
        /// user and holder pointed at it for the time of a test.
        /// </summary>
        sealed class PreservationStandIn : IDisposable
        {
            /// <summary>
            /// Fixed loopback port shared by the endpoint URLs and the --url argument, so both
            /// sides agree.
            /// </summary>
            const int Port = 20081;
            /// <summary>
            /// Passed both to the program and to the service configuration, so the sender logs in
            /// with exactly the credentials the program accepts.
            /// </summary>
            const string CsUser = "cs-knos", CsPassword = "cs-knos-segreta";
            /// <summary>
            /// The three endpoints that are redirected: one each for user authentication, file
            /// transfer and the information service.
            /// </summary>
            static readonly string[] Keys = { "httpEndpoint_CSCIUserAuthentication_Upload", RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD, "httpEndpoint_CSCServizioCS_Info" };
            /// <summary>
            /// Original URL and binding of each redirected endpoint, keyed by endpoint name, which
            /// Dispose writes back.
            /// </summary>
            readonly Dictionary<string, Tuple<string, string>> saved = new Dictionary<string, Tuple<string, string>>();
            readonly string user, password, holder;
            readonly System.Diagnostics.Process process;
            public readonly string Store;
            /// <summary>
            /// The program is expected in the same folder as the test assembly.
            /// </summary>
            static string Exe { get { return Path.Combine(Path.GetDirectoryName(typeof(KnosTests).Assembly.Location), "Preservation.exe"); } }

            /// <summary>
            /// Order matters: the CS settings and endpoints are switched first, then the program is
            /// started and the constructor blocks until it reports READY, so the test's first
            /// export pass finds it listening.
            /// </summary>
            public PreservationStandIn(string work)
            {
                Store = Path.Combine(work, "preservation");
                string types = Path.Combine(work, "tipi.txt");
                // One document type line, with an id and a description separated by a semicolon,
                // handed to the program through --types.
                File.WriteAllLines(types, new[] { "2001;Fattura emessa (server)" });
                var cfg = KnosServiceConfiguration.Current;
                // The current user, password and holder name are saved before being overwritten,
                // so Dispose can restore them. The holder name set here is the one the export test
                // later finds in the stored index.
                user = cfg.ServerCSUserName; password = cfg.ServerCSPassword; holder = cfg.SoggettoConservazione_Denominazione;
                cfg.ServerCSUserName = CsUser;
                cfg.ServerCSPassword = CsPassword;
                cfg.SoggettoConservazione_Denominazione = "Ufficio Conservatore Srl";
                foreach (string key in Keys)
                {
                    var ep = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(key);
                    saved[key] = Tuple.Create(ep.EndPointAddressUrl, ep.BindingName);
                    // Picks the service from the key text; for example
                    // "httpEndpoint_CSCServizioCS_Info" contains neither Authentication nor
                    // FileTransfer and so becomes .../ServizioCS.svc/http.
                    string service = key.Contains("Authentication") ? "UserAuthentication" : key.Contains("FileTransfer") ? "FileTransfer" : "ServizioCS";
                    ep.EndPointAddressUrl = "http://127.0.0.1:" + Port + "/KnoS/wcf/CS/" + service + ".svc/http";
                    ep.BindingName = SolraDex.Norvovan.DDCManager.Common.Configuration.Services.EndPointInfo.HttpEndpointBinding;
                }
                // The sender's digest is cleared before the new credentials are used and cleared
                // again in Dispose after the old ones are put back.
                SolraDex.Norvovan.DDCManager.WCF.DDCSender.WCF_DDC_SenderService.Current.SetCurrentDigest(null);
                WrongAccesInfoHistory.Current.ClearWrongPasswordHistory("WCF_DDC_SenderService");
                // Standard input is redirected so that Dispose can close it, and standard output
                // so that the constructor can wait for the READY line.
                var psi = new System.Diagnostics.ProcessStartInfo("mono", string.Format("\"{0}\" --url http://127.0.0.1:{1} --user {2} --password {3} --store \"{4}\" --types \"{5}\"",
                    Exe, Port, CsUser, CsPassword, Store, types)) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
                process = System.Diagnostics.Process.Start(psi);
                string line;
                // Skips start-up output until a line starting with READY arrives. If the program
                // exits first, ReadLine returns null and the assertion fails the test; if it
                // neither prints READY nor exits, this loop keeps waiting.
                while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("READY")) { }
                Assert.NotNull(line);
                // From here on the rest of the output is drained in the background and never
                // awaited, so the redirected pipe cannot fill up and stall the program.
                process.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
            }

            /// <summary>The stand-in's own commands (list, search, status …) on its archive.</summary>
            public string Run(params string[] command)
            {
                // Runs a separate, short-lived instance of the same program for one command; each
                // argument is wrapped in double quotes so paths containing spaces stay a single
                // argument.
                var psi = new System.Diagnostics.ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", command.Select(c => "\"" + c + "\""))) { UseShellExecute = false, RedirectStandardOutput = true };
                using (var p = System.Diagnostics.Process.Start(psi))
                {
                    // Output is read to the end before WaitForExit, so a large listing cannot fill
                    // the pipe and leave both processes waiting on each other.
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return output;
                }
            }

            /// <summary>
            /// Closing standard input lets the program finish on its own; if it is still running
            /// after 20 seconds it is killed. The endpoints and CS settings are then restored from
            /// the saved values.
            /// </summary>
            public void Dispose()
            {
                process.StandardInput.Close();
                if (!process.WaitForExit(20000))
                    process.Kill();
                foreach (var s in saved)
                {
                    var ep = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(s.Key);
                    ep.EndPointAddressUrl = s.Value.Item1;
                    ep.BindingName = s.Value.Item2;
                }
                var cfg = KnosServiceConfiguration.Current;
                cfg.ServerCSUserName = user; cfg.ServerCSPassword = password; cfg.SoggettoConservazione_Denominazione = holder;
                SolraDex.Norvovan.DDCManager.WCF.DDCSender.WCF_DDC_SenderService.Current.SetCurrentDigest(null);
            }
        }

        /// <summary>A publication as a Knos user leaves it: attributes, TokenCS, and its files (TokenCS of each document).</summary>
        static int Publication(int idClass, string numero, int tokenCs, params Tuple<string, int>[] documents)
        {
            // Title and varchar_2 both receive numero because @p1 is bound twice, while the year
            // and the date are fixed for every publication.
            string path = Store.Value;
            KnosStore.Execute(path, "INSERT INTO Object (IdClass, Title, TokenCS, varchar_2, int_3, datetime_4) VALUES (@p0, @p1, @p2, @p1, 2024, '2024-03-15 00:00:00')", idClass, numero, tokenCs);
            // Takes the newest IdObject as the one just inserted, which holds only while no other
            // insert reaches the store between the two statements.
            int id = (int)(long)KnosStore.Query(path, "SELECT max(IdObject) AS Id FROM Object").Single()["Id"];
            foreach (var d in documents)
            {
                // Files go under the store's files directory in a subfolder named after the object
                // id. Each file's content is "%PDF-1.4 " followed by the number, whose SHA-256 the
                // export test looks for in the stored index.
                string folder = Path.Combine(KnosStore.FilesDirectory(path), id.ToString());
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, d.Item1), "%PDF-1.4 " + numero);
                // Each Document row carries its own TokenCS, so a test can mix files that take
                // part in the export (-1) with files that do not (0).
                KnosStore.Execute(path, "INSERT INTO Document (IdObject, FileName, DataFileName, TokenCS) VALUES (@p0, @p1, @p2, @p3)", id, d.Item1, Path.Combine(folder, d.Item1), d.Item2);
            }
            return id;
        }

        /// <summary>
        /// Maps a fixed value to a preservation index field; the index name serves as both column
        /// names and the value is always treated as a string.
        /// </summary>
        static SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.KnosToIndexFieldConfiguration Constant(string value, string index)
        {
            return new SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.KnosToIndexFieldConfiguration
            {
                IsConstantValue = true, ConstantValue = value,
                Destination = new DestinationFieldConfiguration { ColumnName = index, DbColumnName = index, FieldDataType = DestinationDataType.String }
            };
        }

        /// <summary>One pass of a timer engine (its timer's work), after a pass its timer may be running.</summary>
        static void RunEngine(object engine)
        {
            // Engines are handled through reflection only, by reading IsWorking and calling the
            // non-public parameterless TryDoWork; Type.EmptyTypes selects the overload that takes
            // no arguments.
            Func<bool> working = () => (bool)engine.GetType().GetProperty("IsWorking").GetValue(engine, null);
            // Waiting first lets any pass already started by the engine's own timer finish, so the
            // forced pass starts from a settled state. The poll has no timeout.
            while (working())
                System.Threading.Thread.Sleep(50);
            engine.GetType().GetMethod("TryDoWork", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(engine, null);
            // Waiting again after the call means the assertions see the whole pass, even if its
            // work continues after TryDoWork returns.
            while (working())
                System.Threading.Thread.Sleep(50);
        }

        /// <summary>
        /// Maps a publication attribute (its name and storage column) to an index field of the same
        /// data type.
        /// </summary>
        static SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.KnosToIndexFieldConfiguration Field(string attribute, string column, DestinationDataType type, string index)
        {
            return new SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.KnosToIndexFieldConfiguration
            {
                Source = new SolraDex.Norvovan.DDCManager.Common.ExportEngine.SourceDataFieldConfiguration { ColumnName = attribute, DbColumnName = column, FieldDataType = type },
                Destination = new DestinationFieldConfiguration { ColumnName = index, DbColumnName = index, FieldDataType = type }
            };
        }

        #endregion

        #region jobs

        /// <summary>
        /// Both attachment files are written to the work folder first, because the mapping resolves
        /// the names in Allegato and TS_FILES there.
        /// </summary>
        [Fact]
        public void GenericXmlIsWrittenIntoTheStoreAndASecondDropOfTheSameKeyUpdatesIt()
        {
            File.WriteAllText(Path.Combine(work, "contratto.pdf"), "%PDF-1.4 contratto");
            File.WriteAllText(Path.Combine(work, "ricevuta.pdf"), "%PDF-1.4 ricevuta");
            var config = GenericMapping();
            using (var outcome = new Outcome())
            {
                // The first document names one attachment through the mapped Allegato element and
                // another through TS_FILES, and the test expects both to be stored.
                var first = GenericJob("doc-G1.xml", Documento("G-1", "1234.50", extra: "<Allegato>contratto.pdf</Allegato><TS_FILES><FILE>ricevuta.pdf</FILE></TS_FILES>"), config);
                GenericXmlNorvovanUploadDataCreateRequestEvent.RaiseEvent(new GenericXmlNorvovanUploadDataCreateArg(first));
                // The event completes the job before RaiseEvent returns, so Outcome can be checked
                // at once.
                Assert.Contains(first, outcome.Sent);
                Assert.DoesNotContain(first, outcome.Failed);

                var rows = Rows("SELECT * FROM Object WHERE IdClass = @p0 AND varchar_2 = 'G-1'", Fatture);
                var row = Assert.Single(rows);
                Assert.Equal("ACME", row["varchar_1"]);
                // The year is stored as an integer (read back as long), and the date read with
                // dd/MM/yyyy is stored as text in yyyy-MM-dd HH:mm:ss form: 15/03/2024 becomes
                // "2024-03-15 00:00:00".
                Assert.Equal(2024L, row["int_3"]);
                Assert.Equal("2024-03-15 00:00:00", row["datetime_4"]);
                Assert.Equal(1234.5, Convert.ToDouble(row["float_5"]));
                long id = (long)row["IdObject"];
                var supplier = Rows("SELECT IdObject FROM Object WHERE IdClass = @p0", Fornitori).Single()["IdObject"];
                // The supplier found by VAT is linked through an ObjectLink row whose ColumnName
                // is the mv_6 column.
                Assert.Equal(supplier, Rows("SELECT LinkedIdObject FROM ObjectLink WHERE IdObject = @p0 AND ColumnName = 'mv_6'", id).Single()["LinkedIdObject"]);
                var documents = Rows("SELECT FileName, FileProp1, DataFileName FROM Document WHERE IdObject = @p0 ORDER BY FileName", id);
                // Sorted by name, the three documents are the Allegato file, the XML itself and
                // the TS_FILES file, so documents[1] is the XML.
                Assert.Equal(new[] { "contratto.pdf", "doc-G1.xml", "ricevuta.pdf" }, documents.Select(d => (string)d["FileName"]).ToArray());
                Assert.Equal("%PDF-1.4 contratto", File.ReadAllText((string)documents[0]["DataFileName"]));
                // The XML document's FileProp1 holds the SHA-256 of the job's source payload.
                Assert.Equal(HashCodeHelper.CalculateSHA256(first.SourceMetadataPayLoad), documents[1]["FileProp1"]);
                // The files the job reports as to be moved are exactly the two attachments plus
                // the acquired XML; both sides are sorted so order does not matter.
                Assert.Equal(new[] { Path.Combine(work, "contratto.pdf"), Path.Combine(work, "ricevuta.pdf"), first.AcquiredFileNamePath }.OrderBy(f => f).ToArray(),
                    ((SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.UploadKnosDataInfo)first.DataContract).GetFilesToMove().OrderBy(f => f).ToArray());

                // Same key G-1 with a different amount and no attachments.
                var second = GenericJob("doc-G1-bis.xml", Documento("G-1", "99.90"), config);
                GenericXmlNorvovanUploadDataCreateRequestEvent.RaiseEvent(new GenericXmlNorvovanUploadDataCreateArg(second));
                Assert.Contains(second, outcome.Sent);
                row = Assert.Single(Rows("SELECT * FROM Object WHERE IdClass = @p0 AND varchar_2 = 'G-1'", Fatture));
                // Same IdObject means the key lookup updated the existing publication; only the
                // amount changes here, from 1234.50 to 99.90.
                Assert.Equal(id, row["IdObject"]);
                Assert.Equal(99.9, Convert.ToDouble(row["float_5"]));
                // Documents are added, not replaced: the three from the first drop plus the second
                // XML makes 4.
                Assert.Equal(4, Rows("SELECT IdDoc FROM Document WHERE IdObject = @p0", id).Count);
            }
        }

        [Fact]
        public void AnXmlDroppedInAnImportFolderIsWrittenIntoTheStoreAndMovedToItsDoneFolder()
        {
            // The watched folder sits inside the work folder, so Dispose removes it with
            // everything moved into it.
            string folder = Path.Combine(work, "importa");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "contratto.pdf"), "%PDF-1.4 contratto D-1");
            var watched = new DirectoryConfig { DirectoryPath = folder, Description = "importazione", JobMode = JobMode.UploadToCsOnSite, IndexFileExtension = "xml" };
            var directories = DirectoryAnalizerConfiguration.Current;
            // Appends to the saved list of folders (starting from an empty list if there is none)
            // instead of replacing it, so the finally block can remove just this entry by path.
            directories.Directories = (directories.Directories ?? new List<DirectoryConfig>()).Concat(new[] { watched }).ToList();
            DirectoryAnalizerConfiguration.TrySaveConfiguration(directories);
            var mappings = CopyFromXmlToDbConfigurations.Current;
            var mapping = GenericMapping();
            // A distinct Id so the finally block can remove exactly this copy from the shared
            // mapping list.
            mapping.Id = "documenti-importazione";
            mappings.MappedXml.Add(mapping);
            CopyFromXmlToDbConfigurations.TrySaveConfiguration(mappings);
            try
            {
                File.WriteAllText(Path.Combine(folder, "doc-D1.xml"), Documento("D-1", "10.00", extra: "<Allegato>contratto.pdf</Allegato>"));
                // Asks for a pass over the folder every 100 ms until one answers OK, failing after
                // 200 tries (about 20 seconds). A pass that answers anything else is simply
                // retried.
                for (int i = 0; ; i++)
                {
                    var arg = new SolraDex.Norvovan.DDCManager.Common.Events.Sync.DirectoryWorkArg { DirectoryId = folder };
                    SolraDex.Norvovan.DDCManager.Common.Events.Sync.DirectoryWork_RequestEvent.RaiseEvent(arg);
                    if (arg.Result == "OK")
                        break;
                    Assert.True(i < 200, "the directory pass did not run");
                    System.Threading.Thread.Sleep(100);
                }

                var row = Assert.Single(Rows("SELECT * FROM Object WHERE IdClass = @p0 AND varchar_2 = 'D-1'", Fatture));
                Assert.Equal(new[] { "contratto.pdf", "doc-D1.xml" }, Rows("SELECT FileName FROM Document WHERE IdObject = @p0 ORDER BY FileName", row["IdObject"]).Select(d => (string)d["FileName"]).ToArray());
                string done = Path.Combine(folder, "SentToCsOnSite");
                Assert.True(Directory.Exists(done));
                // Matched by prefix because only the start of the moved XML's name is checked; the
                // attachment must keep its exact name.
                Assert.Contains(Directory.GetFiles(done), f => Path.GetFileName(f).StartsWith("doc-D1"));
                Assert.True(File.Exists(Path.Combine(done, "contratto.pdf")));
                // The original XML must be gone, so the file is moved rather than copied.
                Assert.False(File.Exists(Path.Combine(folder, "doc-D1.xml")));
            }
            finally
            {
                // Mappings and folders are removed from the current configuration and saved again,
                // so later tests do not watch a deleted folder.
                CopyFromXmlToDbConfigurations.Current.MappedXml.RemoveAll(m => m.Id == "documenti-importazione");
                CopyFromXmlToDbConfigurations.TrySaveConfiguration(CopyFromXmlToDbConfigurations.Current);
                directories = DirectoryAnalizerConfiguration.Current;
                directories.Directories = directories.Directories.Where(d => d.DirectoryPath != folder).ToList();
                DirectoryAnalizerConfiguration.TrySaveConfiguration(directories);
            }
        }

        [Fact]
        public void AMappingSavedBeforeItsIdWasSetIsLoadedBackWithTheOthers()
        {
            // A mapping without an Id is appended to the live configuration and saved.
            var mappings = CopyFromXmlToDbConfigurations.Current;
            var draft = new ImportXmlToDbMappingConfig { XmlRoot = "Bozza", Source = new XmlImportSource { Description = "bozza" } };
            mappings.MappedXml.Add(draft);
            try
            {
                var loaded = CopyFromXmlToDbConfigurations.TrySaveConfiguration(mappings);
                // The Id lists must match in count and order, so the draft is neither dropped nor
                // reordered when the configuration is loaded back, and whatever Id it carries
                // after the save is the one loaded.
                Assert.Equal(mappings.MappedXml.Select(m => m.Id), loaded.MappedXml.Select(m => m.Id));
                Assert.Equal("bozza", loaded.MappedXml.Single(m => m.XmlRoot == "Bozza").Source.Description);
            }
            finally
            {
                // Removing the same instance and saving again puts the configuration back as it
                // was.
                mappings.MappedXml.Remove(draft);
                CopyFromXmlToDbConfigurations.TrySaveConfiguration(mappings);
            }
        }

        [Fact]
        public void WellKnownInvoiceIsWrittenThroughTheStandardMappingAndUpdatedByItsNumber()
        {
            var saved = CopyFromXmlToDbConfigurations.Current;
            var fepa = saved.MappedXml.Single(m => m.Id == CopyFromXmlToDbConfigurations.Config_FEPA.STANDARD_CONFIG_FEPA);
            // Captures each copy field's column names and key flag, keyed by the field object
            // itself, so the finally block can restore the standard mapping exactly.
            var before = fepa.CopyFieldPattern.OfType<CopyXmlToDbFieldConfiguration>().ToDictionary(c => c, c => Tuple.Create(c.Destination.DbColumnName, c.Destination.ColumnName, c.IsKeyProperty));
            var destinationBefore = fepa.Destination;
            try
            {
                fepa.Destination = new ExportDestination { IdClass = Fatture, ClassName = "FATTURE" };
                // Finds the field by its Source.Key and points both column names at a store
                // column; only the document number is made a key.
                Action<string, string, bool> map = (key, column, isKey) =>
                {
                    var c = fepa.CopyFieldPattern.OfType<CopyXmlToDbFieldConfiguration>().Single(p => p.Source.Key == key);
                    c.Destination.DbColumnName = c.Destination.ColumnName = column;
                    c.IsKeyProperty = isKey;
                };
                map(CopyFromXmlToDbConfigurations.Config_FEPA.NUMERO_DOCUMENTO, "varchar_2", true);
                map(CopyFromXmlToDbConfigurations.Config_FEPA.PERIODO_DI_IMPOSTA, "int_3", false);
                map(CopyFromXmlToDbConfigurations.Config_FEPA.DATA_DOCUMENTO, "datetime_4", false);
                map(CopyFromXmlToDbConfigurations.Config_FEPA.CED_PREST_DENOMINAZIONE, "varchar_9", false);
                // The standard mapping is saved with the new destination, so the well-known upload
                // event uses it.
                CopyFromXmlToDbConfigurations.TrySaveConfiguration(saved);

                using (var outcome = new Outcome())
                {
                    foreach (string name in new[] { "IT01234567890_W0001.xml", "IT01234567890_W0002.xml" })
                    {
                        // Both files carry the same number W-77, so the second must update the
                        // object created by the first.
                        var job = Job(name, Fattura.Replace("NUMERO", "W-77"));
                        // The test expects this company code to end up in varchar_1, even though
                        // no field mapped above writes that column.
                        job.KnosCompanyCode = "SEDE1";
                        using (var reader = new StringReader(Fattura.Replace("NUMERO", "W-77")))
                            job.Metadata = (Fepa12)new XmlSerializer(typeof(Fepa12)).Deserialize(reader);
                        WellKnownNorvovanUploadDataCreateRequestEvent.RaiseEvent(new WellKnownNorvovanUploadDataCreateArg(job));
                        Assert.Contains(job, outcome.Sent);
                    }
                }
                // A single W-77 row shows the key match; its two documents are the two XML files
                // in name order.
                var row = Assert.Single(Rows("SELECT * FROM Object WHERE IdClass = @p0 AND varchar_2 = 'W-77'", Fatture));
                Assert.Equal("SEDE1", row["varchar_1"]);
                Assert.Equal(2024L, row["int_3"]);
                Assert.Equal("2024-03-15 00:00:00", row["datetime_4"]);
                Assert.Equal("Fornitore Srl", row["varchar_9"]);
                Assert.Equal(new[] { "IT01234567890_W0001.xml", "IT01234567890_W0002.xml" },
                    Rows("SELECT FileName FROM Document WHERE IdObject = @p0 ORDER BY FileName", row["IdObject"]).Select(d => (string)d["FileName"]).ToArray());
            }
            finally
            {
                // Destination and field settings are put back and saved even if an assertion
                // fails, so other tests see the standard mapping unchanged.
                fepa.Destination = destinationBefore;
                foreach (var c in before)
                {
                    c.Key.Destination.DbColumnName = c.Value.Item1;
                    c.Key.Destination.ColumnName = c.Value.Item2;
                    c.Key.IsKeyProperty = c.Value.Item3;
                }
                CopyFromXmlToDbConfigurations.TrySaveConfiguration(saved);
            }
        }

        [Fact]
        public void AWellKnownInvoiceWithTheImportCodeIsWrittenWithItsAttachmentOnce()
        {
            var saved = CopyFromXmlToDbConfigurations.Current;
            var fepa = saved.MappedXml.Single(m => m.Id == CopyFromXmlToDbConfigurations.Config_FEPA.STANDARD_CONFIG_FEPA);
            // Only the document number field is switched to varchar_2 and made a key; the tuple
            // keeps its previous values for the finally block.
            var number = fepa.CopyFieldPattern.OfType<CopyXmlToDbFieldConfiguration>().Single(p => p.Source.Key == CopyFromXmlToDbConfigurations.Config_FEPA.NUMERO_DOCUMENTO);
            var before = Tuple.Create(fepa.Destination, number.Destination.DbColumnName, number.Destination.ColumnName, number.IsKeyProperty);
            try
            {
                fepa.Destination = new ExportDestination { IdClass = Fatture, ClassName = "FATTURE" };
                number.Destination.DbColumnName = number.Destination.ColumnName = "varchar_2";
                number.IsKeyProperty = true;
                CopyFromXmlToDbConfigurations.TrySaveConfiguration(saved);

                // The recipient code ABC1234 is replaced with asterisks before the file is written
                // and parsed, so file and metadata agree.
                string xml = Fattura.Replace("NUMERO", "I-88").Replace("ABC1234", "******");
                var job = Job("IT01234567890_I0001.xml", xml);
                // The PDF is handed over as the job's attachment with its own path and payload,
                // not through a mapping field.
                job.AttachFileName = "IT01234567890_I0001.pdf";
                job.AttachFileNamePath = Path.Combine(work, job.AttachFileName);
                File.WriteAllText(job.AttachFileNamePath, "%PDF-1.4 fattura");
                job.SourceAttachPayLoad = File.ReadAllBytes(job.AttachFileNamePath);
                using (var reader = new StringReader(xml))
                    job.Metadata = (Fepa12)new XmlSerializer(typeof(Fepa12)).Deserialize(reader);
                using (var outcome = new Outcome())
                {
                    WellKnownNorvovanUploadDataCreateRequestEvent.RaiseEvent(new WellKnownNorvovanUploadDataCreateArg(job));
                    Assert.Contains(job, outcome.Sent);
                }
                var row = Assert.Single(Rows("SELECT * FROM Object WHERE IdClass = @p0 AND varchar_2 = 'I-88'", Fatture));
                // Exactly two documents, the PDF and the XML, are expected, so the attachment is
                // stored once.
                Assert.Equal(new[] { "IT01234567890_I0001.pdf", "IT01234567890_I0001.xml" },
                    Rows("SELECT FileName FROM Document WHERE IdObject = @p0 ORDER BY FileName", row["IdObject"]).Select(d => (string)d["FileName"]).ToArray());
            }
            finally
            {
                fepa.Destination = before.Item1;
                number.Destination.DbColumnName = before.Item2;
                number.Destination.ColumnName = before.Item3;
                number.IsKeyProperty = before.Item4;
                CopyFromXmlToDbConfigurations.TrySaveConfiguration(saved);
            }
        }

        [Fact]
        public void ThePanelLooksUpClassesFieldsAndPublicationsInTheStore()
        {
            var destinations = new FindKnosAvailableExportDestinationArg();
            // The destination list leaves out the class whose Class row has 0 in its last column,
            // so only 100 and 200 are listed, in id order.
            FindAvailableDestinationEvent.RaiseEvent(destinations);
            Assert.Null(destinations.Error);
            Assert.Equal(new[] { Fatture, Fornitori }, destinations.AvailableExportDestination.Select(d => d.IdClass).ToArray());
            Assert.Equal("Fatture ricevute", destinations.AvailableExportDestination[0].Description);

            var fields = new FindExportDestinationFieldsDetailsArg { IdClass = Fatture };
            FindExportDestinationFieldsDetailsEvent.RaiseEvent(fields);
            Assert.Null(fields.Error);
            // Title comes first, followed by the class attributes in the order Seed inserted them.
            Assert.Equal(new[] { "Title", "varchar_1", "varchar_2", "int_3", "datetime_4", "float_5", "mv_6", "varchar_9" }, fields.AvailableFieldDetails.Select(f => f.DbColumnName).ToArray());
            var byColumn = fields.AvailableFieldDetails.ToDictionary(f => f.DbColumnName);
            // Type tags become data types: knosINTEGER to Int, knosDOUBLE to Decimal, knosDATETIME
            // to DateTime, and an MV_OBJECTIDS attribute requires a sub-object filter.
            Assert.Equal(DestinationDataType.Int, byColumn["int_3"].FieldDataType);
            Assert.Equal(DestinationDataType.Decimal, byColumn["float_5"].FieldDataType);
            Assert.Equal(DestinationDataType.DateTime, byColumn["datetime_4"].FieldDataType);
            Assert.True(byColumn["mv_6"].IsSubObjectsFilterRequired);
            // The label comes from the Attribute row; datetime_4, whose label is NULL, shows its
            // attribute name instead.
            Assert.Equal("Numero del documento", byColumn["varchar_2"].Label);
            Assert.Equal("Data documento", byColumn["datetime_4"].Label);

            var sources = new FindKnosAvailableSourcesArg();
            FindKnosAvailableSourceEvent.RaiseEvent(sources);
            Assert.Equal(new[] { "FATTURE", "FORNITORI" }, sources.AvailableSources.Select(s => s.ClassName).ToArray());
            var sourceFields = new FindKnosAvailableSourceFieldsDetailsArg { IdClass = Fornitori };
            FindKnosAvailableSourceFieldsDetailsEvent.RaiseEvent(sourceFields);
            // Source fields are listed by attribute name, not by storage column, again after
            // Title.
            Assert.Equal(new[] { "Title", "Partita IVA", "Ragione sociale" }, sourceFields.AvailableFieldDetails.Select(f => f.ColumnName).ToArray());

            var search = new SearchPubblicationDetailsArg { IdClass = Fornitori, MappedColumnName = "varchar_7", ExtractedValue = "01234567890" };
            SearchPubblicationDetailsEvent.RaiseEvent(search);
            // The expected ids are read from the store rather than fixed, because the clause test
            // adds another FORNITORI object to the shared store; only objects whose varchar_7 is
            // 01234567890 must come back.
            Assert.Equal(Rows("SELECT IdObject FROM Object WHERE IdClass = @p0 AND varchar_7 = '01234567890'", Fornitori).Select(r => (int)(long)r["IdObject"]).ToList(), search.ResultIds);
        }

        [Fact]
        public void TheSettingsTestAnswersOkOnlyForTheRightUserPasswordAndStore()
        {
            Func<KnosApiConfiguration, string> test = c =>
            {
                var arg = new KnosApiServerTestEventRequestArg { ConfigToTest = c };
                KnosApiServerTestEvent.RaiseEvent(arg);
                return arg.TestMessageResult;
            };
            // The store path given in URI form is accepted just like the plain path saved in the
            // constructor.
            Assert.Equal("OK", test(new KnosApiConfiguration { KnosUrl = new Uri(Store.Value).AbsoluteUri, KnosUserName = User, KnosPassword = Password }));
            // A null configuration is expected to answer OK, which here requires the configuration
            // saved in the constructor to be used.
            Assert.Equal("OK", test(null));
            Assert.Contains("ERRORI", test(new KnosApiConfiguration { KnosUrl = Store.Value, KnosUserName = User, KnosPassword = "sbagliata" }));
            // A missing database file gives an answer other than OK that mentions the user name.
            string wrongStore = test(new KnosApiConfiguration { KnosUrl = Path.Combine(work, "manca.db"), KnosUserName = User, KnosPassword = Password });
            Assert.NotEqual("OK", wrongStore);
            Assert.Contains(User, wrongStore);
        }

        [Fact]
        public void FlaggedPublicationsAreExportedToPreservationAndTheirStatusComesBack()
        {
            // Only the FATTURE mapping is active at first; the ARCHIVIO mapping is added inactive
            // and CONTRATTI active, all targeting the same data contract.
            var exportConfig = new SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration();
            exportConfig.MappedPubbTypes.Add(new SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportKnosToDbMappingConfig
            {
                Id = "fatture", IsActive = true, IsActiveCicle = true,
                Source = new ExportPubblicationSource { IdClass = Fatture, ClassName = "FATTURE" },
                Destination = new ExportToIndiceDaConservare { DataContractName = typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdI2001DC).FullName },
                CopyFieldPattern = new List<SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportFieldMappingDefBase>
                {
                    Field("Numero documento", "varchar_2", DestinationDataType.String, "NumeroFattura"),
                    Field("Periodo di imposta", "int_3", DestinationDataType.Int, "PeriodoImposta"),
                    Field("Data documento", "datetime_4", DestinationDataType.DateTime, "DataEmissione"),
                    Constant("ABC1234", "CodiceDestinatario"),
                    Constant("Cliente Spa", "SoggettoDestinatario.Denominazione")
                }
            });
            // A TokenCS of -1 on the object and its files marks what the export engine picks up.
            // Each publication below covers one case: accepted, later refused, no files, a class
            // with no mapping, not flagged, an inactive mapping, constant-only fields, later
            // cancelled, and still in progress.
            int accepted = Publication(Fatture, "E-1", -1, Tuple.Create("fattura-E1.pdf", -1), Tuple.Create("nota-E1.txt", 0));
            int refused = Publication(Fatture, "E-2", -1, Tuple.Create("fattura-E2.pdf", -1));
            int withoutFile = Publication(Fatture, "E-3", -1);
            int unmapped = Publication(Fornitori, "F-1", -1, Tuple.Create("fornitore.pdf", -1));
            int notFlagged = Publication(Fatture, "E-4", 0, Tuple.Create("fattura-E4.pdf", 0));
            exportConfig.MappedPubbTypes.Add(new SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportKnosToDbMappingConfig
            {
                Id = "archivio", IsActive = false,
                Source = new ExportPubblicationSource { IdClass = Disabilitata, ClassName = "ARCHIVIO" },
                Destination = new ExportToIndiceDaConservare { DataContractName = typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdI2001DC).FullName },
                CopyFieldPattern = new List<SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportFieldMappingDefBase>()
            });
            int inactive = Publication(Disabilitata, "A-1", -1, Tuple.Create("archivio.pdf", -1));
            // a date attribute the panel set to a constant, in the document system's compact form with an afternoon hour
            KnosStore.Execute(Store.Value, "INSERT INTO Class VALUES (400, 'CONTRATTI', 'Contratti', 1)");
            var constantDate = Field("Data documento", "datetime_4", DestinationDataType.DateTime, "DataEmissione");
            constantDate.IsConstantValue = true;
            // The constant is in the compact yyyyMMdd:HHmmss form, 2024-03-15 15:30:00.
            constantDate.ConstantValue = "20240315:153000";
            exportConfig.MappedPubbTypes.Add(new SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportKnosToDbMappingConfig
            {
                Id = "contratti", IsActive = true, IsActiveCicle = true,
                Source = new ExportPubblicationSource { IdClass = 400, ClassName = "CONTRATTI" },
                Destination = new ExportToIndiceDaConservare { DataContractName = typeof(SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdI2001DC).FullName },
                CopyFieldPattern = new List<SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportFieldMappingDefBase>
                    { Constant("C-1", "NumeroFattura"), Constant("2024", "PeriodoImposta"), Constant("Cliente Spa", "SoggettoDestinatario.Denominazione"), constantDate }
            });
            int contract = Publication(400, "C-1", -1, Tuple.Create("contratto-C1.pdf", -1));
            int cancelled = Publication(Fatture, "E-5", -1, Tuple.Create("fattura-E5.pdf", -1));
            int inProgress = Publication(Fatture, "E-6", -1, Tuple.Create("fattura-E6.pdf", -1));
            try
            {
                // The export configuration is saved before the preservation program starts, and it
                // is reset in the finally block even if the start fails.
                SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration.TrySaveConfiguration(exportConfig);
                using (var cs = new PreservationStandIn(work))
                {
                    // One pass of the publication engine sends every flagged publication that has
                    // a mapping.
                    RunEngine(SolraDex.Norvovan.DDCManager.DirectoryAnalizer.KnosAPI_PublicationAnalizerEngine.Current);

                    Func<int, Dictionary<string, object>> obj = id => Rows("SELECT TokenCS, RemoteCS FROM Object WHERE IdObject = @p0", id).Single();
                    Func<int, string> errors = id => string.Join("|", Rows("SELECT ErrorMessage FROM RemoteCS_Errors WHERE IdObject = @p0", id).Select(r => (string)r["ErrorMessage"]));
                    // After the send, an object's TokenCS holds the negated id of its submission
                    // package, so negating it again gives the id; the two packages must differ and
                    // both be greater than 1.
                    int pdiAccepted = -(int)(long)obj(accepted)["TokenCS"], pdiRefused = -(int)(long)obj(refused)["TokenCS"];
                    Assert.True(pdiAccepted > 1 && pdiRefused > 1 && pdiAccepted != pdiRefused);
                    Assert.Equal(1L, obj(accepted)["RemoteCS"]);
                    // A file flagged with -1 takes the object's new token, while the file left at
                    // 0 is not sent and keeps 0.
                    Assert.Equal((long)-pdiAccepted, Rows("SELECT TokenCS FROM Document WHERE IdObject = @p0 AND FileName = 'fattura-E1.pdf'", accepted).Single()["TokenCS"]);
                    Assert.Equal(0L, Rows("SELECT TokenCS FROM Document WHERE IdObject = @p0 AND FileName = 'nota-E1.txt'", accepted).Single()["TokenCS"]);
                    Assert.Contains("PdI2001DC\tfattura-E1.pdf", cs.Run("search", cs.Store, "E-1"));
                    string index = cs.Run("show", cs.Store, pdiAccepted.ToString());
                    // The stored index must hold the mapped attributes, the constants, the holder
                    // name set by PreservationStandIn and the SHA-256 of the file content that
                    // Publication wrote.
                    foreach (string expected in new[] { ">E-1<", ">2024<", ">2024-03-15T00:00:00<", ">ABC1234<", ">Cliente Spa<", ">Ufficio Conservatore Srl<", HashCodeHelper.CalculateSHA256(Encoding.UTF8.GetBytes("%PDF-1.4 E-1")) })
                        Assert.Contains(expected, index);
                    Assert.Equal("", errors(accepted));
                    Assert.Equal(-1L, obj(withoutFile)["TokenCS"]);
                    // An object without files stays flagged at -1 and gets the
                    // empty-attachment-list error instead.
                    Assert.Contains("Elenco allegati estratto vuoto", errors(withoutFile));
                    Assert.Equal(0L, obj(notFlagged)["TokenCS"]);
                    // The constant date is read as UTC and written in local time; on a machine at
                    // UTC+1, 15:30 becomes 2024-03-15T16:30:00.
                    Assert.Contains(">" + new DateTime(2024, 3, 15, 15, 30, 0, DateTimeKind.Utc).ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss"), cs.Run("show", cs.Store, (-(int)(long)obj(contract)["TokenCS"]).ToString()));

                    // A second engine handles flagged publications whose class has no active
                    // mapping, recording an error for each.
                    RunEngine(SolraDex.Norvovan.DDCManager.DirectoryAnalizer.KnosAPI_PublicationWrongMappedAnalizerEngine.Current);
                    Assert.Contains("la tipologia non è tra quelle da trasferire", errors(unmapped));
                    Assert.Equal(-1L, obj(inactive)["TokenCS"]);
                    Assert.Contains("la mappatura risulta disattivata", errors(inactive));
                    // No "|" means the inactive publication has exactly one error row, so it is
                    // reported once and not also as an unmapped type.
                    Assert.DoesNotContain("|", errors(inactive));
                    Assert.Equal("", errors(accepted));

                    // Status commands on the program's archive set a code and a label for each
                    // package before the status check reads them.
                    cs.Run("status", cs.Store, pdiAccepted.ToString(), "4745", "Acquisito");
                    cs.Run("status", cs.Store, pdiRefused.ToString(), "4744", "Rifiutato");
                    cs.Run("status", cs.Store, (-(int)(long)obj(cancelled)["TokenCS"]).ToString(), "4743", "Annullato");
                    cs.Run("status", cs.Store, (-(int)(long)obj(inProgress)["TokenCS"]).ToString(), "4741", "Ricezione");
                    // The refused-list path is taken before the status pass, which writes a line
                    // into that file for each refused package.
                    string refusedList = SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration.GetRefusedListPath();
                    RunEngine(SolraDex.Norvovan.DDCManager.DirectoryAnalizer.KnosAPI_PublicationStatusCheck.Current);

                    // Acquisito ends as Completato, Rifiutato as DaIgnorare with its error and a
                    // line "Id:object;IdPdi:package" in the refused list, and Annullato as
                    // DaCancellareCCT; a package still in reception keeps RemoteCS at 1 with no
                    // error.
                    Assert.Equal((long)SolraDex.Norvovan.DDCManager.DirectoryAnalizer.ConservationResult.Completato, obj(accepted)["RemoteCS"]);
                    Assert.Equal((long)SolraDex.Norvovan.DDCManager.DirectoryAnalizer.ConservationResult.DaIgnorare, obj(refused)["RemoteCS"]);
                    Assert.Equal("Documento rifiutato", errors(refused));
                    Assert.Contains("Id:" + refused + ";IdPdi:" + pdiRefused, File.ReadAllText(refusedList));
                    Assert.Equal((long)SolraDex.Norvovan.DDCManager.DirectoryAnalizer.ConservationResult.DaCancellareCCT, obj(cancelled)["RemoteCS"]);
                    Assert.Equal("Documento annullato", errors(cancelled));
                    Assert.Equal(1L, obj(inProgress)["RemoteCS"]);
                    Assert.Equal("", errors(inProgress));
                }
            }
            finally
            {
                // An empty export configuration is saved so no later engine pass exports from this
                // store.
                SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration.TrySaveConfiguration(new SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration());
                // Publications left flagged (no files, unmapped, inactive) are reset to 0, so they
                // cannot be picked up by a later pass.
                KnosStore.Execute(Store.Value, "UPDATE Object SET TokenCS = 0 WHERE TokenCS = -1");
                KnosStore.Execute(Store.Value, "DELETE FROM Class WHERE IdClass = 400");
            }
        }

        #endregion

        #region rules

        [Fact]
        public void KeysWithQuotesAndDecimalsFindTheSamePublicationWhateverTheCulture()
        {
            // Under it-IT the comma is the decimal separator, so a key built or parsed with the
            // current culture would not match "12.50".
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            try
            {
                var config = GenericMapping();
                // Importo is made a second key next to Numero, so the lookup must match both a
                // quoted text and a decimal value.
                config.CopyFieldPattern.OfType<CopyXmlToDbFieldConfiguration>().Single(c => c.Source.XmlPath == "/Documento/Importo").IsKeyProperty = true;
                using (var outcome = new Outcome())
                {
                    foreach (string name in new[] { "k1.xml", "k2.xml" })
                    {
                        // The entity &amp; is needed because Documento does not escape; the stored
                        // value is "D'Angelo & figli".
                        var job = GenericJob(name, Documento("D'Angelo &amp; figli", "12.50"), config);
                        GenericXmlNorvovanUploadDataCreateRequestEvent.RaiseEvent(new GenericXmlNorvovanUploadDataCreateArg(job));
                        Assert.Contains(job, outcome.Sent);
                    }
                }
                // A single row with both files shows that the second drop found the first
                // publication by the same two keys.
                var row = Assert.Single(Rows("SELECT * FROM Object WHERE varchar_2 = @p0", "D'Angelo & figli"));
                Assert.Equal(12.5, Convert.ToDouble(row["float_5"]));
                Assert.Equal(new[] { "k1.xml", "k2.xml" }, Rows("SELECT FileName FROM Document WHERE IdObject = @p0 ORDER BY FileName", row["IdObject"]).Select(d => (string)d["FileName"]).ToArray());
            }
            finally
            {
                // The thread's culture is restored even on failure, so later tests parse numbers
                // as before.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SearchClausesQuoteTextAndMatchMissingValuesAndLinksAreNoKey()
        {
            // Text values are quoted with single quotes and inner quotes doubled, and the column
            // name is put in brackets.
            Assert.Equal("[varchar_2] = 'D''Angelo'", new AttributeString("n") { Value = "D'Angelo" }.GetSqlClauseValueStr("varchar_2"));
            // A missing value becomes IS NULL rather than = NULL, so it can still match rows.
            Assert.Equal("[varchar_2] IS NULL", new AttributeString("n").GetSqlClauseValueStr("varchar_2"));
            Assert.Equal("[datetime_4] = '2024-03-15 10:20:30'", new AttributeDateTime("d") { Value = new DateTime(2024, 3, 15, 10, 20, 30) }.GetSqlClauseValueStr("datetime_4"));
            Assert.Equal("[bit_1] = 0", new AttributeBoolean("b") { Value = false }.GetSqlClauseValueStr("bit_1"));
            // Object-link values produce no clause, so an mv_ attribute cannot take part in a key
            // search; a blank column name also gives null.
            Assert.Null(new AttributeObjectValue("o") { Value = new List<int> { 1 } }.GetSqlClauseValueStr("mv_6"));
            Assert.Null(new AttributeString("n") { Value = "x" }.GetSqlClauseValueStr(" "));

            Assert.True(new AttributeIntValue("i").IsCompatible(DestinationDataType.Int));
            // A decimal value fits Numeric but not Int, and a string does not fit DateTime.
            Assert.True(new AttributeDecimalValue("d").IsCompatible(DestinationDataType.Numeric));
            Assert.False(new AttributeDecimalValue("d").IsCompatible(DestinationDataType.Int));
            Assert.False(new AttributeString("s").IsCompatible(DestinationDataType.DateTime));
            Assert.True(new AttributeObjectValue("o").IsCompatible(DestinationDataType.ObjectId));

            // The supplier VAT is stored with a quote, doubled in the SQL literal, so the search
            // below must quote its value the same way.
            KnosStore.Execute(Store.Value, "INSERT INTO Object (IdClass, Title, varchar_7) VALUES (200, 'Altro fornitore', 'IT''99')");
            var search = new SearchPubblicationDetailsArg { IdClass = Fornitori, MappedColumnName = "varchar_7", ExtractedValue = "IT'99" };
            SearchPubblicationDetailsEvent.RaiseEvent(search);
            Assert.Equal(Rows("SELECT IdObject FROM Object WHERE varchar_7 = 'IT''99'").Select(r => (int)(long)r["IdObject"]).ToList(), search.ResultIds);
        }

        [Fact]
        public void AValueThatDoesNotFitTheAttributeTypeEndsTheJobInErrorAndNothingIsWritten()
        {
            var config = GenericMapping();
            // A non-numeric constant aimed at the integer column int_3, declared as String, so the
            // value no longer fits the attribute type.
            config.CopyFieldPattern.Add(new ConstantToDbFieldConfiguration
            {
                Source = new ConstantDataConfiguration { Value = "duemila", IsConstantValue = true },
                Destination = new DestinationFieldConfiguration { ColumnName = "Periodo di imposta", DbColumnName = "int_3", FieldDataType = DestinationDataType.String }
            });
            using (var outcome = new Outcome())
            {
                var job = GenericJob("t1.xml", Documento("T-1", "1"), config);
                GenericXmlNorvovanUploadDataCreateRequestEvent.RaiseEvent(new GenericXmlNorvovanUploadDataCreateArg(job));
                // The job ends in the error event and never in the sent event.
                Assert.Contains(job, outcome.Failed);
                Assert.DoesNotContain(job, outcome.Sent);

                // No supplier has this VAT, so the mandatory sub-object decode fails.
                var unknownSupplier = GenericJob("t2.xml", Documento("T-2", "1", "00000000000"), config);
                GenericXmlNorvovanUploadDataCreateRequestEvent.RaiseEvent(new GenericXmlNorvovanUploadDataCreateArg(unknownSupplier));
                Assert.Contains(unknownSupplier, outcome.Failed);
            }
            // Neither failed job left an object behind, so nothing is written before the values
            // are checked.
            Assert.Empty(Rows("SELECT IdObject FROM Object WHERE varchar_2 IN ('T-1', 'T-2')"));
        }

        [Fact]
        public void XmlValuesAreReadByTheTypeOfTheirDestinationField()
        {
            var xml = new XmlDocument();
            xml.LoadXml("<R><D>15/03/2024</D><I>2024</I><N>1,234.50</N><B>1</B><T>  testo </T><X>abc</X><E></E></R>");
            var reader = new XmlDocumentImporterReader { XmlDocument = xml };
            Func<string, DestinationDataType, string, object> read = (path, type, pattern) =>
            {
                object value;
                // A failed read returns the "non letto" text, which tells it apart from any value
                // that was read.
                return reader.TryGetData(new XmlSourceDataConfiguration { XmlPath = path, ReadPattern = pattern }, new DestinationFieldConfiguration { FieldDataType = type }, out value) ? value : "non letto";
            };
            Assert.Equal(new DateTime(2024, 3, 15), read("/R/D", DestinationDataType.DateTime, "dd/MM/yyyy"));
            // A pattern that does not match the text makes the read fail; it does not fall back to
            // another format.
            Assert.Equal("non letto", read("/R/D", DestinationDataType.DateTime, "yyyy-MM-dd"));
            Assert.Equal(2024, read("/R/I", DestinationDataType.Int, null));
            // "1,234.50" is read with the comma as thousands separator and the point as decimal
            // separator.
            Assert.Equal(1234.50m, read("/R/N", DestinationDataType.Decimal, null));
            Assert.Equal(true, read("/R/B", DestinationDataType.Boolean, null));
            // Strings are trimmed, so "  testo " is read as "testo".
            Assert.Equal("testo", read("/R/T", DestinationDataType.String, null));
            Assert.Equal("non letto", read("/R/X", DestinationDataType.Int, null));
            // An empty element counts as not read even for a string, just like a path that is
            // missing.
            Assert.Equal("non letto", read("/R/E", DestinationDataType.String, null));
            Assert.Equal("non letto", read("/R/Manca", DestinationDataType.String, null));
        }

        #endregion
    }
}
