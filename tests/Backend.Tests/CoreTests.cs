/*
 * These facts drive a running office through its shared event bus, settings store, log service and
 * job history, and each one first calls OfficeFixture.EnsureStarted. The Job factory and the small
 * local types build JobUnit inputs. Route subscribes to an outgoing event, raises an incoming one
 * and asserts that this exact job came out once, so the workflow can be checked one hop at a time.
 * Facts that change shared state (current mode, company code, log level) restore it afterwards.
 * The xUnit collection attribute stops these facts from running in parallel with others that share
 * it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.JobHistoryService;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The core: office start, workflow routing and sync fan-out on the event bus,
    /// settings storage, log service and job history, in the office the tests start in this process.
    /// </summary>
    [Collection("machine")]
    public class CoreTests
    {
        /// <summary>
        /// Minimal implementations of the interfaces the routing reads. Invoice carries
        /// IFatturaElettronicaType as well as IMetadataDocument, while Index carries only the
        /// latter, so the two choose different data-contract creators further down.
        /// </summary>
        class JobId : IJobIdentifier { public string Id { get; set; } }
        class Invoice : IFatturaElettronicaType, IMetadataDocument { }
        class Index : IMetadataDocument { }

        /// <summary>
        /// Appending a new Guid to the name keeps every identifier unique even when file names
        /// repeat. For example, Job("a.xml") gets an Id of "a.xml" followed by the GUID text. The
        /// one-byte payload gives SourceMetadataPayLoad a non-null array that the "indice.xml"
        /// route compares against.
        /// </summary>
        static JobUnit Job(string name, JobMode mode = JobMode.UploadToCs)
        {
            return new JobUnit { JobIdentifier = new JobId { Id = name + Guid.NewGuid() }, AcquiredFileName = name, JobMode = mode, SourceMetadataPayLoad = new byte[] { 1 } };
        }

        /// <summary>
        /// LogFile is built from the log service's own folder and OfficeLog from the
        /// configuration's log folder, with the same file name. Facts read the first for messages
        /// written through LogService and the second for the office start messages.
        /// </summary>
        static string LogFile { get { return Path.Combine(LogService.Current.GetLogFilePath(), "SolraDex.Norvovan.FEPAPassiveService.log"); } }
        static string OfficeLog { get { return Path.Combine(ConfigurationBaseClass.GetLogPath(), "SolraDex.Norvovan.FEPAPassiveService.log"); } }

        /// <summary>
        /// FileShare.ReadWrite lets the read succeed while the logger still holds the file open for
        /// writing. File.ReadAllText opens with FileShare.Read, which fails with an IOException in
        /// that state.
        /// </summary>
        static string ReadShared(string path)
        {
            using (var s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var r = new StreamReader(s)) return r.ReadToEnd();
        }

        [Fact]
        public void OfficeStartWritesItsModeAndLogAndRegistersTheWorkers()
        {
            OfficeFixture.EnsureStarted();
            // Office start must have written the service reference settings file and selected
            // NOT_PA as the current mode.
            Assert.True(File.Exists(Path.Combine(OfficeFixture.SettingsFolder, "KNOS_SERVICE_REFERENCE_CONFIGURATION.xml")));
            Assert.Equal("NOT_PA", RemoteServerConfiguration.CurrentConfiguration.ServiceConfigurationId);
            // the test modes auto-send to the test host, and a plain endpoint is the non-MTOM address of its MTOM pair
            string autoSend = RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1;
            // Single throws if an id is missing or listed twice, so each lookup also checks that
            // the mode list has exactly one entry for that id.
            Func<string, ModeConfiguration> mode = id => ModeConfigurationList.Modes.Single(m => m.ServiceConfigurationId == id);
            // Both test modes share one auto-send address, and it differs from the one used by the
            // production PA mode.
            Assert.Equal(mode(ModeConfigurationList.TEST_NOT_PA).GetEndPointAddress(autoSend).EndPointAddressUrl, mode(ModeConfigurationList.TEST_PA).GetEndPointAddress(autoSend).EndPointAddressUrl);
            Assert.NotEqual(mode(ModeConfigurationList.PA).GetEndPointAddress(autoSend).EndPointAddressUrl, mode(ModeConfigurationList.TEST_PA).GetEndPointAddress(autoSend).EndPointAddressUrl);
            // For every test mode, the MTOM endpoint must equal the plain one with "/mtom"
            // appended (URL U becomes U/mtom). Its binding name is the plain binding name with
            // "Endpoint" replaced by "MTOMEndpoint".
            foreach (var test in ModeConfigurationList.Modes.Where(m => ModeConfigurationList.IsTestConfiguration(m.ServiceConfigurationId)))
            {
                EndPointInfo plain = test.GetEndPointAddress("httpEndpoint_CSCServizioCS_Info"), mtom = test.GetEndPointAddress("httpMTOMEndpoint_CSCServizioCS_Info");
                Assert.Equal(mtom.EndPointAddressUrl, plain.EndPointAddressUrl + "/mtom");
                Assert.Equal(mtom.BindingName, plain.BindingName.Replace("Endpoint", "MTOMEndpoint"));
            }
            // The start log must hold the log-initialization message and the names of both worker
            // services, which shows they were registered.
            string log = ReadShared(OfficeLog);
            Assert.Contains("Inizializzazione servizio di log completato", log);
            Assert.Contains("WorkFlowManagerService", log);
            Assert.Contains("SyncManagerService", log);

            // Assert.Throws<Exception> requires exactly System.Exception, not a subclass, and its
            // message must name the rejected id. The next line restores NOT_PA so later facts see
            // the default mode.
            var ex = Assert.Throws<Exception>(() => RemoteServerConfiguration.SetCurrentConfiguration("NON_ESISTE"));
            Assert.Contains("NON_ESISTE", ex.Message);
            RemoteServerConfiguration.SetCurrentConfiguration("NOT_PA");
        }

        /// <summary>
        /// The handler filters on the job because the bus is shared, and other jobs or facts may
        /// raise the same event. Assert.Single then fails both when the route is missing and when
        /// the job is dispatched twice. Asserting right after raise expects the handler to run
        /// before RaiseEvent returns. The file name is the failure message, so a failing check
        /// names the job.
        /// </summary>
        static void Route<TOut>(Action<Action<TOut>> subscribe, Func<TOut, JobUnit> jobOf, Action<JobUnit> raise, JobUnit job, Func<TOut, bool> check = null)
        {
            var seen = new List<TOut>();
            subscribe(a => { if (jobOf(a) == job) seen.Add(a); });
            raise(job);
            Assert.Single(seen);
            if (check != null) Assert.True(check(seen[0]), job.AcquiredFileName);
        }

        [Fact]
        public void WorkflowRoutesEachStepToTheNextAndSyncFansOutTheChangedStatuses()
        {
            OfficeFixture.EnsureStarted();
            // acquisition
            Route<SignedFileRequestArg>(a => SignedFileDecodeEvent.SubScribeEvent(a), a => a.JobUnit, j => AcquiredWorkEvent.RaiseEvent(new AcquiredWorkArg(j)), Job("fattura.xml.p7m"));
            // A plain XML job goes straight to metadata deserialization. The check uses == on
            // byte[], which is reference equality, so the working payload must be the same array
            // as the source.
            Route<JobMetadataDeserializationArg>(a => JobMetadataDeserializationRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => AcquiredWorkEvent.RaiseEvent(new AcquiredWorkArg(j)), Job("indice.xml"),
                a => a.JobUnit.WorkingMetadataPayLoad == a.JobUnit.SourceMetadataPayLoad);
            // Setting IsXMLFlow to false diverts the job to source-to-XML conversion, and the
            // check expects AutoMoveFiles to be set on the request.
            var csv = Job("righe.csv"); csv.IsXMLFlow = false;
            Route<FileSourceToXmlConversionArg>(a => FileSourceToXmlConversionEvent.SubScribeEvent(a), a => a.JobUnit, j => AcquiredWorkEvent.RaiseEvent(new AcquiredWorkArg(j)), csv, a => a.AutoMoveFiles);
            // After a signed file is decoded, the job rejoins the same deserialization step a
            // plain XML job reaches directly.
            Route<JobMetadataDeserializationArg>(a => JobMetadataDeserializationRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => SignedFileDecodedEvent.RaiseEvent(new SignedFileDecodedArg(j)), Job("firmato.xml.p7m"));

            // metadata read: the creator of the job's mode and document
            Action<JobUnit> deserialized = j => JobMetadataDeserializedEvent.RaiseEvent(new JobMetadataDeserializedArg(j));
            // After deserialization, the creator is chosen by mode and metadata type.
            // UploadToCsOnSite with an XmlDocumentImporterReader goes to the generic creator, and
            // with Index to the well-known one. UploadToHub with Invoice goes to HUB, and
            // UploadToCs with Invoice goes to FEPA_CS.
            var generic = Job("generico.xml", JobMode.UploadToCsOnSite); generic.Metadata = new XmlDocumentImporterReader();
            Route<GenericXmlNorvovanUploadDataCreateArg>(a => GenericXmlNorvovanUploadDataCreateRequestEvent.SubScribeEvent(a), a => a.JobUnit, deserialized, generic);
            var known = Job("noto.xml", JobMode.UploadToCsOnSite); known.Metadata = new Index();
            Route<WellKnownNorvovanUploadDataCreateArg>(a => WellKnownNorvovanUploadDataCreateRequestEvent.SubScribeEvent(a), a => a.JobUnit, deserialized, known);
            var hub = Job("hub.xml", JobMode.UploadToHub); hub.Metadata = new Invoice();
            Route<HUB_DataContractCreateRequestEventArg>(a => HUB_DataContractCreateRequestEvent.SubScribeEvent(a), a => a.JobUnit, deserialized, hub);
            var cs = Job("cs.xml", JobMode.UploadToCs); cs.Metadata = new Invoice();
            Route<FEPA_CS_DataContractCreateRequestArg>(a => FEPA_CS_DataContractCreateRequestEvent.SubScribeEvent(a), a => a.JobUnit, deserialized, cs);
            // Within UploadToFEPA, IsActiveCicle set to true picks the CicloAttivo creator. The
            // next job leaves it at its default and goes to CicloPassivo.
            var active = Job("attiva.xml", JobMode.UploadToFEPA); active.Metadata = new Invoice(); active.IsActiveCicle = true;
            Route<FEPA_CicloAttivo_DataContractCreateRequestArg>(a => FEPA_CicloAttivo_DataContractCreateRequestEvent.SubScribeEvent(a), a => a.JobUnit, deserialized, active);
            var passive = Job("passiva.xml", JobMode.UploadToFEPA); passive.Metadata = new Invoice();
            Route<FEPA_CicloPassivo_DataContractCreateRequestArg>(a => FEPA_CicloPassivo_DataContractCreateRequestEvent.SubScribeEvent(a), a => a.JobUnit, deserialized, passive);

            // data contract made: the sender of its service
            Route<DDCSentApplicationCompletedArg>(a => DDCSendApplicationRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => FEPA_CS_DataContractCreatedEvent.RaiseEvent(new FEPA_CS_DataContractCreatedArg(j)), Job("a.xml"));
            // Both the FEPA_CS contract and the PdI specialized response converge on the same DDC
            // send request, though they arrive from different events.
            Route<DDCSentApplicationCompletedArg>(a => DDCSendApplicationRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => PdISpecializedDataContractCreateResponseEvent.RaiseEvent(new PdISpecializedDataContractCreateResponseArg(j)), Job("b.xml"));
            // The CicloAttivo, CicloPassivo and HUB contracts each go to their own sender.
            Route<FEPA_SendRequestArg>(a => FEPA_CicloAttivo_SendApplicationRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => FEPA_CicloAttivo_DataContractCreatedEvent.RaiseEvent(new FEPA_CicloAttivo_DataContractCreatedArg(j)), Job("c.xml"));
            Route<FEPA_SendRequestArg>(a => FEPA_CicloPassivo_SendApplicationRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => FEPA_CicloPassivo_DataContractCreatedEvent.RaiseEvent(new FEPA_CicloPassivo_DataContractCreatedArg(j)), Job("d.xml"));
            Route<HUB_SendRequestArg>(a => HUB_CicloAttivo_SendApplicationRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => HUB_DataContractCreatedEvent.RaiseEvent(new HUB_DataContractCreatedEventArg(j)), Job("e.xml"));
            // Both upload-data completions, the well-known one here and the generic one next, lead
            // to one upload API request.
            Route<DDCUploadToNorvovanApiRequestArg>(a => DDCUploadToNorvovanApiRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => WellKnownNorvovanUploadDataCreateCompleteEvent.RaiseEvent(new WellKnownNorvovanUploadDataCreateCompleteArg(j)), Job("f.xml"));
            Route<DDCUploadToNorvovanApiRequestArg>(a => DDCUploadToNorvovanApiRequestEvent.SubScribeEvent(a), a => a.JobUnit, j => GenericXmlNorvovanUploadDataCreateCompleteEvent.RaiseEvent(new GenericXmlNorvovanUploadDataCreateCompleteArg(j)), Job("g.xml"));
            // a data contract of another mode than CS upload has no route
            Assert.ThrowsAny<Exception>(() => PdISpecializedDataContractCreateResponseEvent.RaiseEvent(new PdISpecializedDataContractCreateResponseArg(Job("h.xml", JobMode.UploadToFEPA))));

            // sent: the job is complete
            Route<JobSentCompletedArg>(a => JobSentCompletedEvent.SubScribeEvent(a), a => a.JobUnit, j => DDCSentCompletedEvent.RaiseEvent(new DDCSentCompletedArg(j)), Job("i.xml"));
            Route<JobSentCompletedArg>(a => JobSentCompletedEvent.SubScribeEvent(a), a => a.JobUnit, j => FEPA_CicloAttivo_SentCompletedEvent.RaiseEvent(new FEPA_CicloAttivo_SentCompletedArg(j)), Job("j.xml"));
            Route<JobSentCompletedArg>(a => JobSentCompletedEvent.SubScribeEvent(a), a => a.JobUnit, j => FEPA_CicloPassivo_SentCompletedEvent.RaiseEvent(new FEPA_CicloPassivo_SentCompletedArg(j)), Job("k.xml"));
            Route<JobSentCompletedArg>(a => JobSentCompletedEvent.SubScribeEvent(a), a => a.JobUnit, j => HUB_CicloAttivo_SentCompletedEvent.RaiseEvent(new HUB_CicloAttivo_SentCompletedEventArg(j)), Job("l.xml"));

            // sync fan-out: one changed-status event a document
            var units = new List<SyncUnit> { new SyncUnit { UserFileName = "uno" }, new SyncUnit { UserFileName = "due" } };
            // The filter keeps only this fact's units, because other raises on the shared bus may
            // reach the same handler.
            var changed = new List<SyncUnit>();
            Document_CicloAttivo_ChangedStatusEvent.SubScribeEvent(a => { if (units.Contains(a.SyncUnit)) changed.Add(a.SyncUnit); });
            SearchChanged_CicloAttivo_StatusResponseEvent.RaiseEvent(new SearchChangedStatusResponseArg(units));
            // Assert.Equal on the lists also checks order: one changed-status event is expected
            // per unit, in list order ("uno" then "due").
            Assert.Equal(units, changed);
        }

        [Fact]
        public void SettingsAreSavedLoadedAndFoundPerOffice()
        {
            OfficeFixture.EnsureStarted();
            // The current company code is saved so the finally block can restore it, since the
            // configuration calls below resolve their folder from it.
            string officeCode = AppConfiguration.CurrentCompanyCode;
            using (new ConfigRoot(new string[0], "T_CORE"))
            {
                try
                {
                    AppConfiguration.CurrentCompanyCode = "T_CORE";
                    // A fresh office has no file yet, and loading returns a configuration flagged
                    // IsNewConfiguration rather than failing.
                    Assert.False(DatabaseAnalizerConfiguration.Exist());
                    Assert.True(DatabaseAnalizerConfiguration.TryLoadConfiguration().IsNewConfiguration);
                    var saved = DatabaseAnalizerConfiguration.TrySaveConfiguration(new DatabaseAnalizerConfiguration { Databases = new System.Collections.ObjectModel.ObservableCollection<DatabaseConfiguration> { new DatabaseConfiguration() } });
                    // The saved file is named by the configuration key plus ".xml" and sits in the
                    // T_CORE office folder.
                    Assert.True(File.Exists(Path.Combine(ConfigRoot.Office("T_CORE"), DatabaseAnalizerConfiguration.DATABASE_ANALIZER_CONFIGURATION_KEY + ".xml")));
                    Assert.True(DatabaseAnalizerConfiguration.Exist());
                    Assert.Single(DatabaseAnalizerConfiguration.TryLoadConfiguration().Databases);

                    // Overwriting the file with malformed XML must make loading fall back to a new
                    // configuration instead of throwing.
                    File.WriteAllText(Path.Combine(ConfigRoot.Office("T_CORE"), DatabaseAnalizerConfiguration.DATABASE_ANALIZER_CONFIGURATION_KEY + ".xml"), "<rotto");
                    Assert.True(DatabaseAnalizerConfiguration.TryLoadConfiguration().IsNewConfiguration);
                }
                finally
                {
                    // The company code is restored before ConfigRoot is disposed, so the outer
                    // check runs against the original office.
                    AppConfiguration.CurrentCompanyCode = officeCode;
                }
            }
            // Back in the original office, the configuration written for T_CORE must not be
            // visible.
            Assert.False(DatabaseAnalizerConfiguration.Exist());
        }

        [Fact]
        public void LogWritesTheFileKeepsTheLatestInMemoryAndFollowsTheLevel()
        {
            OfficeFixture.EnsureStarted();
            // The current level is saved and restored in finally, because the level is shared by
            // every fact that logs.
            var level = LogService.Current.GetLogLevel();
            try
            {
                // The Guid makes the marker unique, so a match cannot come from an earlier run.
                string marker = "avviso di prova " + Guid.NewGuid();
                LogService.Current.Warn(marker);
                Assert.Contains(marker, ReadShared(LogFile));
                // A report with a null first argument and an end time one minute ahead must still
                // include the entry just written.
                Assert.Contains(LogService.Current.GetInMemoryLogReport(null, DateTime.Now.AddMinutes(1)).LoggedItems, i => i.Message.Contains(marker));

                // Raising the threshold to Error must filter out Warn, so the next message must
                // never reach the file.
                LogService.Current.SetLogLevel(LogLevel.Error);
                Assert.Equal(LogLevel.Error, LogService.Current.GetLogLevel());
                string hidden = "informazione nascosta " + Guid.NewGuid();
                LogService.Current.Warn(hidden);
                Assert.DoesNotContain(hidden, ReadShared(LogFile));
            }
            finally
            {
                LogService.Current.SetLogLevel(level);
            }
        }

        [Fact]
        public void JobHistoryIsAppendedFlushedToXmlAndReadBack()
        {
            OfficeFixture.EnsureStarted();
            var job = Job("storia.xml");
            // A unique temporary folder keeps the written history apart from other runs, and it is
            // deleted recursively in finally.
            string dir = Path.Combine(Path.GetTempPath(), "storia-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            try
            {
                // The leading true/false marks whether an entry is key. The check on close below
                // shows that "DETTAGLIO", added with false, is dropped, while the overload with a
                // trailing true is kept.
                JobHistoryService.Current.AppendEventToJobHistory(true, job, "test", "AVVIO", "inizio");
                JobHistoryService.Current.AppendEventToJobHistory(false, job, "test", "DETTAGLIO", "passo intermedio");
                JobHistoryService.Current.AppendEventToJobHistory(job, "test", "ERRORE", "errore", true);

                // Flushing with true writes every event to the folder and returns the file's full
                // path.
                string full = JobHistoryService.Current.FlushJobHistory(job, dir, true);
                JobHistory read;
                // Reading back with DataContractSerializer shows the file is JobHistory
                // data-contract XML, with events in the order they were appended.
                using (var s = File.OpenRead(full)) read = (JobHistory)new DataContractSerializer(typeof(JobHistory)).ReadObject(s);
                Assert.Equal(new[] { "AVVIO", "DETTAGLIO", "ERRORE" }, read.Events.Select(e => e.EventId));

                // Closing with false rewrites the same path with only the key events, leaving
                // AVVIO and ERRORE.
                string keyOnly = JobHistoryService.Current.CloseJobHistory(job, dir, false);
                Assert.Equal(full, keyOnly);
                using (var s = File.OpenRead(keyOnly)) read = (JobHistory)new DataContractSerializer(typeof(JobHistory)).ReadObject(s);
                Assert.Equal(new[] { "AVVIO", "ERRORE" }, read.Events.Select(e => e.EventId));
                // After close, a flush for the same job returns null rather than writing again.
                Assert.Null(JobHistoryService.Current.FlushJobHistory(job, dir, true));
                // The XML text must still start with the service's header followed by a version
                // 1.0 JobHistory root.
                Assert.StartsWith(JobHistoryService.XML_HEADER + "<JobHistory version=\"1.0\"", JobHistoryService.Current.GetJobHistoryXmlText(job, true));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
