/*
 * Drives the control panel's Biz and proxy classes from a second AppDomain whose configuration
 * file is the panel's .exe.config, so the panel reaches the office started by OfficeFixture
 * through its own client settings. Each test calls one PanelJobs method across the domain boundary
 * and gets back plain strings or string arrays, mostly fields joined with "|" or ":". The test
 * then checks them, often against the office's own state read in this domain. Tests that change
 * office settings read them first and save them back, either in a finally block or inside the
 * PanelJobs method. Notification send requests are captured in a static queue.
 */
extern alias panel;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events.Jobs;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1;
using Stubs.Smtp;
using Xunit;
using PanelModel = panel::SolraDex.Norvovan.DDCManager.Common.Configuration;
using PanelBiz = panel::SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using PanelBrowser = panel::SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz;
using PanelProxy = panel::SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using Schema0100 = SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0100;

namespace Backend.Tests
{
    /// <summary>
    /// Part 015: the office control panel without its WPF screens. What each screen does through its Biz and proxy,
    /// run in an AppDomain of its own that reads the panel's .config (the client endpoints), against the office of
    /// OfficeFixture; then the rules those screens rest on. The panel assembly is referenced as "panel": its model
    /// classes have the same names as the service's.
    /// </summary>
    [Collection("machine")]
    public class ControlPanelTests : IDisposable
    {
        private const int SmtpPort = 20111;
        /// <summary>
        /// A new temporary folder for each test instance (xUnit makes one instance per test),
        /// deleted in Dispose.
        /// </summary>
        private readonly string work = Path.Combine(Path.GetTempPath(), "panel-" + Guid.NewGuid().ToString("N"));
        private readonly AppDomain domain;
        private readonly PanelJobs jobs;

        /// <summary>
        /// Static, so it collects the send requests of every test in this class; the invoice test
        /// picks its own by notification file name and takes the last match.
        /// </summary>
        private static readonly ConcurrentQueue<InMemoryFileSendRequestArgs> sent = new ConcurrentQueue<InMemoryFileSendRequestArgs>();
        /// <summary>
        /// Guards the subscription, so constructing one test instance after another subscribes the
        /// queue only once in this domain.
        /// </summary>
        private static bool subscribed;

        public ControlPanelTests()
        {
            OfficeFixture.EnsureStarted();
            Directory.CreateDirectory(work);
            // The lock makes the check of subscribed and its setting one step.
            lock (sent)
            {
                if (!subscribed)
                    InMemoryFileSendRequestEvent.SubScribeEvent(a => sent.Enqueue(a));
                subscribed = true;
            }
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // ApplicationBase is the test bin folder, so the panel assembly loads from there.
            // ConfigurationFile makes the new domain read the panel's own .config, where the
            // panel's client endpoints are.
            domain = AppDomain.CreateDomain("panel", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = Path.Combine(bin, "SolraDex.Norvovan.DDCManager.ControlPanel.exe.config") });
            // PanelJobs derives from MarshalByRefObject, so it is created inside the panel's
            // domain and only a proxy comes back; every jobs call runs over there.
            jobs = (PanelJobs)domain.CreateInstanceAndUnwrap(typeof(PanelJobs).Assembly.FullName, typeof(PanelJobs).FullName);
            // Sets the port in the panel's domain, where the panel's static proxy settings live,
            // to the port the office of OfficeFixture listens on.
            jobs.Connect(OfficeFixture.Port);
        }

        public void Dispose()
        {
            // Unloading drops every static value the panel set in its domain, so the next test
            // starts with a fresh panel.
            AppDomain.Unload(domain);
            if (Directory.Exists(work))
                Directory.Delete(work, true);
        }

        /// <summary>
        /// The panel's side, in the panel's AppDomain: each method is what a screen does.
        /// </summary>
        public class PanelJobs : MarshalByRefObject
        {
            public void Connect(int port)
            {
                PanelProxy.RemoteServiceConfiguration.ManagerPort = port;
            }

            /// <summary>ConfigurationPanelSelector: the office shown by the panel, as the selector fills OfficeConfiguration</summary>
            public string[] LoadOffice()
            {
                var biz = new PanelBiz.KnosServiceConfigurationBiz();
                biz.LoadConfiguration();
                // The Biz values are copied into OfficeConfiguration.Current the way the summary
                // says the selector does, and the result is read back from there.
                PanelBiz.OfficeConfiguration.Current.CompanyCode = biz.CurrentConfiguration.CurrentCompanyCode;
                PanelBiz.OfficeConfiguration.Current.CompanyDescription = biz.CurrentConfiguration.CurrentCompanyDescription;
                PanelBiz.OfficeConfiguration.Current.OfficeHexColor = biz.CurrentConfiguration.OfficeHexColor;
                PanelBiz.OfficeConfiguration.Current.IsTestOffice = biz.CurrentServiceConfigurationInfo.IsTestConfiguration();
                PanelBiz.OfficeConfiguration.Current.IsPAConfig = biz.CurrentServiceConfigurationInfo.IsPAConfiguration();
                var office = PanelBiz.OfficeConfiguration.Current;
                // IsPAConfig goes back as text, so the test compares it with "False".
                return new[] { office.CompanyCode, office.CompanyDescription, office.OfficeHexColor, office.IsPAConfig.ToString() };
            }

            /// <summary>KnosServiceConfigurationUI "Salva": one field changed and saved; returns what a new load reads</summary>
            public string SaveHubUser(string user)
            {
                var biz = new PanelBiz.KnosServiceConfigurationBiz();
                biz.LoadConfiguration();
                // The earlier value is kept so the office setting can be put back after the check.
                string before = biz.CurrentConfiguration.ServerHUBTecnicalUser;
                biz.CurrentConfiguration.ServerHUBTecnicalUser = user;
                // A failed save returns "not saved", which makes the test's equality check fail
                // with a readable value.
                if (!biz.SaveConfiguration())
                    return "not saved";
                // A second Biz loads again, so the value returned comes from the office rather
                // than from the object just edited.
                var reload = new PanelBiz.KnosServiceConfigurationBiz();
                reload.LoadConfiguration();
                string read = reload.CurrentConfiguration.ServerHUBTecnicalUser;
                reload.CurrentConfiguration.ServerHUBTecnicalUser = before;
                // The result of this restoring save is not checked.
                reload.SaveConfiguration();
                return read;
            }

            /// <summary>NotificationConfigurationUI: save the mail settings with an SMTP login, then "Test"; the settings found before are put back</summary>
            public string SaveAndTestNotification(int smtpPort)
            {
                var biz = new PanelBiz.NotificationConfigurationBiz();
                biz.LoadConfiguration();
                var before = biz.CurrentConfiguration;
                biz.CurrentConfiguration = new PanelModel.NotificationConfiguration
                {
                    SmtpHost = "127.0.0.1", Port = smtpPort, EnableSsl = false, UserName = "pannello", Password = "segreta-smtp",
                    FromUserName = "pannello@prova.test", FromDescriptorName = "Pannello", ErrorsRecipient = "errori@prova.test"
                };
                if (!biz.SaveConfiguration())
                    return "not saved";
                var reload = new PanelBiz.NotificationConfigurationBiz();
                reload.LoadConfiguration();
                string result = reload.CurrentConfiguration.SmtpHost + ":" + reload.CurrentConfiguration.Port + " " + reload.TestCurrentConfiguration();
                // With no earlier settings nothing is put back, so the test settings stay on the
                // office.
                if (before != null)
                {
                    reload.CurrentConfiguration = before;
                    reload.SaveConfiguration();
                }
                return result;
            }

            /// <summary>
            /// DirectoryAnalizerConfigurationUI "Crea configurazione di default" then save: the standard folders under
            /// root are made, tested by the office and saved; returns the saved folders.
            /// </summary>
            public string[] CreateStandardFolders(string root)
            {
                var biz = new PanelBiz.DirectoryAnalizerConfigurationBiz();
                biz.LoadConfiguration();
                biz.CurrentConfiguration.CreateStandardDirectoryConfig(root, false, false, false, false, false, true, true, false, false, false, false, false, null);
                // An empty array on a failed save makes the test's equality check fail.
                if (!biz.SaveConfiguration())
                    return new string[0];
                var reload = new PanelBiz.DirectoryAnalizerConfigurationBiz();
                reload.LoadConfiguration();
                // Only folders under root are returned, each as
                // "path|JobMode|IsSourceToXmlConversionRequired|IndexFileExtension", e.g.
                // "<root>\CONSERVAZIONE|UploadToCs|False|xml".
                return reload.CurrentConfiguration.Directories.Where(d => d.DirectoryPath.StartsWith(root)).Select(d => d.DirectoryPath + "|" + d.JobMode + "|" + d.IsSourceToXmlConversionRequired + "|" + d.IndexFileExtension).ToArray();
            }

            /// <summary>DirectoryConfigUI "Test" (the check the save runs on every folder): the office's answer and IsValidated</summary>
            public string TestFolder(string path, int jobMode, string indexExtension)
            {
                var biz = new PanelBiz.DirectoryAnalizerConfigurationBiz();
                // The test passes its own JobMode as an int, and this cast gives the panel's
                // JobMode the same number, so the two enums must give the same number to the same
                // name.
                var config = new PanelModel.DirectoryConfig { DirectoryPath = path, JobMode = (PanelModel.JobMode)jobMode, IndexFileExtension = indexExtension };
                string answer = biz.TestConfiguration(config);
                // Returned as "IsValidated|answer", e.g. "True|OK" for a folder the office
                // accepts.
                return config.IsValidated + "|" + answer;
            }

            /// <summary>MonitorPanel refresh: the folders the monitor lists</summary>
            public string[] MonitorFolders()
            {
                var biz = new PanelBiz.MonitorBiz();
                biz.RefreshMonitorData();
                // Each monitored folder as "DirectoryId|TotalDocumentsFound|ContainsData".
                return biz.CurrentReport.CurrentReportList.Select(r => r.DirectoryId + "|" + r.TotalDocumentsFound + "|" + r.ContainsData).ToArray();
            }

            /// <summary>LogPanel: first read, then a later one; the messages shown and the level shown</summary>
            private PanelBiz.LogServiceBiz log;
            public string[] ReadLog()
            {
                // The Biz is made on the first call and kept in this PanelJobs instance, so the
                // second ReadLog of a test is the panel's later read on the same object.
                if (log == null)
                    log = new PanelBiz.LogServiceBiz();
                log.GetNextData();
                return log.CurrentReport.LoggedItems.Select(i => i.Message).ToArray();
            }

            public string LogLevelShown()
            {
                var biz = new PanelBiz.LogServiceBiz();
                biz.RefreshCurrentLogLevel();
                return biz.CurrentLogLevel.ToString();
            }

            /// <summary>FileSystemBrowser (the office's folders): list, add, check, delete</summary>
            public string[] Browse(string parent)
            {
                var biz = new PanelBrowser.DirectoryBrowserBiz();
                string added = biz.TryAddNewFolder(parent, "nuova");
                // The names are sorted so the comparison with "esistente,nuova" does not depend on
                // the order the office lists them in.
                string[] listed = biz.GetDirectories(parent).Select(f => Path.GetFileName(f.Path)).OrderBy(n => n).ToArray();
                string valid = biz.CheckDirectoryValidity(Path.Combine(parent, "nuova"));
                string deleted = biz.TryDeleteFolder(Path.Combine(parent, "nuova"));
                string[] after = biz.GetDirectories(parent).Select(f => Path.GetFileName(f.Path)).ToArray();
                // Layout: [0] add answer, [1] names after the add, [2] validity answer, [3] delete
                // answer, [4] names after the delete, [5] number of drives.
                return new[] { added, string.Join(",", listed), valid, deleted, string.Join(",", after), biz.GetDrives().Count.ToString() };
            }

            /// <summary>
            /// CCTExportToFile then CCTImportFromFile (DMS to preservation): the mappings ticked are written to a .map
            /// file with the panel's serializer and read back; returns what the import shows.
            /// </summary>
            public string[] MapRoundTrip(string file)
            {
                var mapping = new panel::SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportKnosToDbMappingConfig
                {
                    Id = "fatture-ricevute",
                    Destination = new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.ExportDestination(),
                    IsToExport = true
                };
                mapping.CopyFieldPattern.Add(new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.KnosToIndexFieldConfiguration
                {
                    Source = new panel::SolraDex.Norvovan.DDCManager.Common.ExportEngine.SourceDataFieldConfiguration { ColumnName = "NumeroFattura" },
                    Destination = new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.DestinationFieldConfiguration { ColumnName = "NumeroDocumento" }
                });
                mapping.CopyFieldPattern.Add(new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.ConstantToIndexFieldConfiguration
                {
                    Source = new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.ConstantDataConfiguration { Value = "IT" },
                    Destination = new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.DestinationFieldConfiguration { ColumnName = "SoggettoTitolare.IdPaese" }
                });
                var notTicked = new panel::SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportKnosToDbMappingConfig { Id = "non-esportata" };

                // CCTExportToFile: only the ticked mappings go to the file
                var toExport = new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration();
                // The Where keeps only mappings with IsToExport set, so "non-esportata" never
                // reaches the file.
                toExport.MappedPubbTypes = new System.Collections.ObjectModel.ObservableCollection<panel::SolraDex.Norvovan.DDCManager.Common.ExportEngine.ExportKnosToDbMappingConfig>(new[] { mapping, notTicked }.Where(m => m.IsToExport));
                // One serializer instance writes and then reads the file, so both sides use the
                // same root type.
                var serializer = new System.Runtime.Serialization.DataContractSerializer(toExport.GetType());
                using (var stream = new FileStream(file, FileMode.Create))
                    serializer.WriteObject(stream, toExport);

                // CCTImportFromFile.LoadConfigurationsFromFile
                panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration read;
                using (var reader = System.Xml.XmlReader.Create(file))
                    read = (panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration)serializer.ReadObject(reader, true);
                // One string per mapping read back, as "Id:IsToExport:Type=DestinationColumn,...",
                // with the rules in the order they were added.
                return read.MappedPubbTypes.Select(m => m.Id + ":" + m.IsToExport + ":" + string.Join(",", m.CopyFieldPattern.Select(f => f.GetType().Name + "=" + f.Destination.ColumnName))).ToArray();
            }

            /// <summary>
            /// KnosApiServiceConfigurationUI, HubFilterFlowConfigurationUI, DigitalSignConfigurationUI and
            /// StorageDatabaseConfigurationUI: one change saved, a new load reads it, then "Test". Returns what was read.
            /// </summary>
            public string[] SaveSettingsScreens(string user, string signUrl)
            {
                var api = new PanelBiz.KnosApiServiceConfigurationBiz();
                api.LoadConfiguration();
                api.CurrentConfiguration.KnosUserName = user;
                bool apiSaved = api.SaveConfiguration();
                // The same Biz loads again, so the value read and tested afterwards is what the
                // office stored.
                api.LoadConfiguration();
                string apiTest = api.TestConfiguration(api.CurrentConfiguration);

                var filters = new PanelBiz.HubFilterFlowConfigurationBiz();
                filters.LoadConfiguration();
                // One enabled filter is added, so after the reload the enabled count should be one
                // more than before; the test computes that number from the settings it read in its
                // own domain.
                filters.CurrentConfiguration.HubFlowFilters.Add(new PanelModel.HubFlowFilter { IsFlowFilterEnabled = true });
                bool filtersSaved = filters.SaveConfiguration();
                filters.LoadConfiguration();

                var sign = new PanelBiz.DigitalSignServerConfiguragionBiz();
                sign.LoadConfiguration();
                sign.CurrentConfiguration.RemoteServiceUrl = signUrl;
                bool signSaved = sign.SaveConfiguration();
                sign.LoadConfiguration();

                var storage = new PanelBiz.StorageDatabaseConfigurationBiz();
                storage.LoadConfiguration();
                // Layout: API "saved|user", API test empty?, filters "saved|enabled count", sign
                // "saved|url", sign test empty?, storage test answer.
                return new[]
                {
                    apiSaved + "|" + api.CurrentConfiguration.KnosUserName, string.IsNullOrEmpty(apiTest).ToString(),
                    filtersSaved + "|" + filters.CurrentConfiguration.HubFlowFilters.Count(f => f.IsFlowFilterEnabled),
                    signSaved + "|" + sign.CurrentConfiguration.RemoteServiceUrl, string.IsNullOrEmpty(sign.TestCurrentConfiguration()).ToString(),
                    storage.TestConfiguration(storage.CurrentConfiguration)
                };
            }

            /// <summary>
            /// XML to DMS and XML file to preservation mapping lists: "Nuova" then "Salva" (the office tests each
            /// mapping first), a new load shows it; "Elimina" saves the list without it. Returns what each step read.
            /// </summary>
            public string[] AddAndRemoveXmlMappings(string id)
            {
                var dms = new PanelBiz.ImportXmlToDbConfigurationBiz();
                dms.LoadConfiguration();
                var newDms = dms.CreateNewConfiguration();
                newDms.Id = id;
                // SaveConfiguration's result and the new mapping's IsValidated, e.g. "True|True".
                string dmsSaved = dms.SaveConfiguration() + "|" + newDms.IsValidated;
                dms.LoadConfiguration();
                // Single throws unless exactly one mapping with this id was loaded, so a save that
                // did not reach the office fails the test here.
                dms.RemoveXmlConfig(dms.CurrentConfiguration.MappedXml.Single(m => m.Id == id));
                dms.LoadConfiguration();

                var cct = new PanelBiz.FileXmlToCCTConfigurationBiz();
                cct.LoadConfiguration();
                var newCct = cct.CreateNewConfiguration();
                newCct.Id = id;
                string cctSaved = cct.SaveConfiguration() + "|" + newCct.IsValidated;
                cct.LoadConfiguration();
                cct.RemoveKnosToDbConfig(cct.CurrentConfiguration.MappedXml.Single(m => m.Id == id));
                cct.LoadConfiguration();
                // Layout: DMS "saved|validated", DMS id still present after removal, then the same
                // two for the preservation list.
                return new[] { dmsSaved, dms.CurrentConfiguration.MappedXml.Any(m => m.Id == id).ToString(), cctSaved, cct.CurrentConfiguration.MappedXml.Any(m => m.Id == id).ToString() };
            }

            /// <summary>FileXmlToCCTConfigurationPanel "Salva": the pre-validation of a mapping with these rules</summary>
            public string PreValidate(int attachmentTags, int constants, bool appendSourceXml)
            {
                var config = new panel::SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT.XMLToCCTMappingConfig { AppendSourceXml = appendSourceXml };
                for (int i = 0; i < attachmentTags; i++)
                    config.AddFileFieldPath(new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.XmlSourceDataConfiguration());
                for (int i = 0; i < constants; i++)
                    config.AddConstantValue();
                // The Biz is made only to call PreValidateConfig on a mapping that holds the
                // counted rules; nothing is loaded or saved.
                return new PanelBiz.FileXmlToCCTConfigurationBiz().PreValidateConfig(config);
            }

            /// <summary>KnosApiServiceConfigurationUI "DMS verso conservazione": the list the office holds</summary>
            public int LoadDmsToPreservationMappings()
            {
                var biz = new PanelBiz.ExportKnosToCCTConfigurationBiz();
                biz.LoadConfiguration();
                return biz.CurrentConfiguration.MappedPubbTypes.Count;
            }

            /// <summary>InvoiceViewerPanel "Accetta"/"Rifiuta" on the invoice shown (body 0 of a FatturaPA 1.0)</summary>
            public string AcceptAndReject(string acceptFile, string rejectFile)
            {
                var invoice = new Schema0100.FatturaElettronicaType
                {
                    FatturaElettronicaBody = new[]
                    {
                        new Schema0100.FatturaElettronicaBodyType
                        {
                            DatiGenerali = new Schema0100.DatiGeneraliType
                            {
                                DatiGeneraliDocumento = new Schema0100.DatiGeneraliDocumentoType { Data = new DateTime(2026, 3, 4), Numero = "77" }
                            }
                        }
                    }
                };
                var biz = new PanelBiz.InvoiceManagerBiz();
                // Body index 0 is the only body of the invoice built above.
                var accepted = biz.AcceptInvoiceData(acceptFile, invoice, 0, "merce ricevuta");
                // The reject gets null instead of a body index; the invoice test expects that
                // notification to carry no RiferimentoFattura.
                var rejected = biz.RjectInvoiceData(rejectFile, invoice, null, "importo errato");
                // Both messages in one string, so the test can check that neither reports an
                // exception.
                return accepted.Message + "|" + rejected.Message;
            }
        }

        [Fact]
        public void SelectorAndServiceScreenLoadAndSaveTheOfficeSettings()
        {
            string[] office = jobs.LoadOffice();
            // The expected code, description and colour are those of the office that OfficeFixture
            // sets up.
            Assert.Equal(OfficeFixture.Code, office[0]);
            Assert.Equal("ufficio di prova", office[1]);
            Assert.Equal("#336699", office[2]);
            Assert.Equal("False", office[3]);

            // A random user, so the reload cannot pass by reading a value left by an earlier run.
            string user = "panel-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal(user, jobs.SaveHubUser(user));
        }

        [Fact]
        public void NotificationScreenSavesTheMailSettingsAndSendsTheTestMail()
        {
            using (var smtp = new SmtpStandIn(SmtpPort, Path.Combine(work, "mail"), "pannello", "segreta-smtp"))
            {
                string result = jobs.SaveAndTestNotification(SmtpPort);
                Assert.StartsWith("127.0.0.1:" + SmtpPort + " ", result);
                // Exactly one .eml file: the test mail, stored once the panel's client got through
                // AUTH, MAIL, RCPT and DATA.
                Assert.Single(smtp.Mails());
                // ErrorsRecipient must appear in the stored file, as envelope header or in the
                // message itself.
                Assert.Contains("errori@prova.test", File.ReadAllText(smtp.Mails()[0]));
            }
        }

        [Fact]
        public void DirectoriesScreenCreatesTheStandardFoldersAndTheMonitorListsThem()
        {
            var configuration = DirectoryAnalizerConfiguration.Current;
            // A copy of the folder list, put back in the finally block.
            var before = configuration.Directories == null ? new List<DirectoryConfig>() : configuration.Directories.ToList();
            try
            {
                string root = Path.Combine(work, "radice");
                string[] saved = jobs.CreateStandardFolders(root);

                // Ordering by length puts CONSERVAZIONE before CONSERVAZIONE_CSV_XLSX: the first
                // is saved as xml without conversion, the second as csv with it.
                Assert.Equal(new[] { Path.Combine(root, "CONSERVAZIONE") + "|UploadToCs|False|xml", Path.Combine(root, "CONSERVAZIONE_CSV_XLSX") + "|UploadToCs|True|csv" }, saved.OrderBy(s => s.Length));
                Assert.True(Directory.Exists(Path.Combine(root, "CONSERVAZIONE")));
                // The same folder must also be in the office's configuration read in this domain,
                // not only in what the panel reloaded.
                Assert.Contains(DirectoryAnalizerConfiguration.Current.Directories, d => d.DirectoryPath == Path.Combine(root, "CONSERVAZIONE_CSV_XLSX"));
                // what the directory watcher records when it finds a file there is what the monitor screen lists
                MonitorService.Current.AddDirectoryActivity(Path.Combine(root, "CONSERVAZIONE"), ActivityResult.FILE_FOUND);
                // One FILE_FOUND activity recorded in this domain must show in the panel's list as
                // one document found with data present.
                Assert.Contains(Path.Combine(root, "CONSERVAZIONE") + "|1|True", jobs.MonitorFolders());
            }
            finally
            {
                var restore = DirectoryAnalizerConfiguration.Current;
                restore.Directories = before;
                // The saved result is not checked.
                DirectoryAnalizerConfiguration.TrySaveConfiguration(restore);
            }
        }

        [Fact]
        public void LogScreenShowsTheOfficeLogAndItsLevel()
        {
            // The work folder's random path makes these lines unique to this test run.
            LogService.Current.Debug("prima riga " + work);
            LogService.Current.Debug("seconda riga " + work);
            Assert.Contains("seconda riga " + work, jobs.ReadLog());

            // the next read brings what came after the last line shown (the office leaves out its newest line)
            LogService.Current.Debug("terza riga " + work);
            LogService.Current.Debug("quarta riga " + work);
            string[] shown = jobs.ReadLog();
            Assert.Contains("terza riga " + work, shown);
            // The earlier line may appear in the second read once but not twice.
            Assert.Single(shown, m => m == "seconda riga " + work);

            // The level the panel shows must equal the office's level read in this domain.
            Assert.Equal(LogService.Current.GetLogLevel().ToString(), jobs.LogLevelShown());
        }

        [Fact]
        public void FolderBrowserListsAddsAndDeletesTheOfficeFolders()
        {
            // A folder already there before the browser adds "nuova".
            Directory.CreateDirectory(Path.Combine(work, "esistente"));
            string[] result = jobs.Browse(work);
            Assert.Equal("esistente,nuova", result[1]);
            Assert.Equal("esistente", result[4]);
            Assert.False(Directory.Exists(Path.Combine(work, "nuova")));
            // At least one drive must be listed; the count travels as text.
            Assert.NotEqual("0", result[5]);
        }

        [Fact]
        public void MappingExportWritesTheTickedMappingsToAMapFileTheImportReads()
        {
            string[] read = jobs.MapRoundTrip(Path.Combine(work, "dms-cct.map"));
            // IsToExport comes back False although the exported mapping had it True: the test
            // expects that flag not to survive the file, while both rules keep their type and
            // destination column.
            Assert.Equal(new[] { "fatture-ricevute:False:KnosToIndexFieldConfiguration=NumeroDocumento,ConstantToIndexFieldConfiguration=SoggettoTitolare.IdPaese" }, read);
            // Checks only that the office's list loads through the panel; its size depends on the
            // office.
            Assert.True(jobs.LoadDmsToPreservationMappings() >= 0);
        }

        [Fact]
        public void SettingsScreensSaveReloadAndTestThroughTheirBiz()
        {
            var api = KnosApiConfiguration.TryLoadConfiguration();
            var filters = HubFlowFilterConfiguration.TryLoadConfiguration();
            var sign = DigitalSignServiceConfiguration.TryLoadConfiguration();
            try
            {
                string user = "panel-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // Enabled filters counted before the panel adds one, with a missing list counted
                // as 0.
                int enabled = filters.HubFlowFilters == null ? 0 : filters.HubFlowFilters.Count(f => f.IsFlowFilterEnabled);
                // The two "False" entries mean the API test and the sign server test each return a
                // message rather than an empty string; the sign URL points at port 9 on loopback.
                Assert.Equal(new[] { "True|" + user, "False", "True|" + (enabled + 1), "True|http://127.0.0.1:9/firma", "False", "OK" },
                    jobs.SaveSettingsScreens(user, "http://127.0.0.1:9/firma"));
            }
            finally
            {
                // Each configuration read before the test is saved back, whatever the panel
                // changed.
                KnosApiConfiguration.TrySaveConfiguration(api);
                ConfigurationBaseClass.TrySaveConfiguration(HubFlowFilterConfiguration.HUB_FLOW_FILTER_CONFIGURATION_KEY, filters);
                DigitalSignServiceConfiguration.TrySaveConfiguration(sign);
            }
        }

        [Fact]
        public void XmlMappingEditorsSaveANewMappingAndDeleteIt()
        {
            string id = "panel-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A save of each list gives "True|True" and the id is gone after removal, so both
            // presence entries are "False".
            Assert.Equal(new[] { "True|True", "False", "True|True", "False" }, jobs.AddAndRemoveXmlMappings(id));
        }

        [Fact]
        public void MappingPreValidationAllowsOneAttachmentSource()
        {
            // One XML tag plus one constant passes, and so does a constant with the source XML
            // appended as the only attachment.
            Assert.Equal("OK", jobs.PreValidate(1, 1, false));
            Assert.Equal("OK", jobs.PreValidate(0, 1, true));
            // No rules at all is refused.
            Assert.StartsWith("Una configurazione senza nessuna regola", jobs.PreValidate(0, 0, false));
            // Two attachment tags are refused, and so is one tag together with AppendSourceXml,
            // since that makes two attachment sources.
            Assert.StartsWith("Sono stati indicati più tag XML", jobs.PreValidate(2, 0, false));
            Assert.StartsWith("E' stato aggiunto un tag XML", jobs.PreValidate(1, 0, true));
        }

        [Fact]
        public void XmlFieldPathsFindTheirNodesAndStayAsSavedWhenReadBack()
        {
            // XML to DMS mapping editor: the fields of a sample, one of them prefixed
            string xml = "<Fattura xmlns:ds=\"urn:firma\"><Numero>77</Numero><ds:Firma>abc</ds:Firma></Fattura>";
            string root;
            // The sample is given as UTF-8 bytes; root receives the name of the root element.
            var fields = PanelBiz.XmlDocumentImporterHelper.ExtractAllAvailableSource(System.Text.Encoding.UTF8.GetBytes(xml), out root);
            var sample = new System.Xml.XmlDocument();
            sample.LoadXml(xml);
            // Each extracted XmlPath is run against the same sample in the order returned, and
            // must reach "77" and "abc", including the prefixed ds:Firma.
            Assert.Equal(new[] { "77", "abc" }, fields.Select(f => sample.SelectSingleNode(((panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.XmlSourceDataConfiguration)f).XmlPath).InnerText));

            // a path with several prefixed tags, saved and read back as the office and the panel exchange it
            var field = new panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.XmlSourceDataConfiguration { XmlPath = "de:BPLBodyContent/de:BPLVariant/de:BPLVariantField" };
            // Round trip through DataContractSerializer in memory: the prefixed path must come
            // back character for character.
            var serializer = new System.Runtime.Serialization.DataContractSerializer(field.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, field);
                stream.Position = 0;
                Assert.Equal(field.XmlPath, ((panel::SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.XmlSourceDataConfiguration)serializer.ReadObject(stream)).XmlPath);
            }
        }

        [Fact]
        public void InvoiceViewerAcceptsAndRejectsTheShownInvoice()
        {
            // The file names carry a part in brackets; the notifications are expected under the
            // name without it, e.g. "IT01234567890_00011_(5566771).xml" gives
            // "IT01234567890_00011.xml".
            string result = jobs.AcceptAndReject("IT01234567890_00011_(5566771).xml", "IT01234567890_00012_(5566772).xml");
            Assert.DoesNotContain("Eccezione", result);

            // The send request for the acceptance is found in the static queue by notification
            // file name, and its payload is read as an EsitoCommittente notification.
            var accept = Read(sent.Last(r => r.NotificationFileName == "IT01234567890_00011.xml").SourceMetadataPayLoad);
            Assert.Equal(EsitoCommittente_Type.EC01, accept.Esito);
            Assert.Equal("77", accept.RiferimentoFattura.NumeroFattura);
            // The year comes from the invoice's Data, and body index 0 becomes position "1".
            Assert.Equal("2026", accept.RiferimentoFattura.AnnoFattura);
            Assert.Equal("1", accept.RiferimentoFattura.PosizioneFattura);
            Assert.Equal("merce ricevuta", accept.Descrizione);

            var reject = Read(sent.Last(r => r.NotificationFileName == "IT01234567890_00012.xml").SourceMetadataPayLoad);
            Assert.Equal(EsitoCommittente_Type.EC02, reject.Esito);
            // The reject, made with no body index, carries no reference to the invoice.
            Assert.Null(reject.RiferimentoFattura);
        }

        [Fact]
        public void FolderTestRejectsWhatTheOfficeCannotWatch()
        {
            Directory.CreateDirectory(Path.Combine(work, "ok"));
            // An existing folder with an index extension is accepted, giving "True|OK".
            Assert.Equal("True|OK", jobs.TestFolder(Path.Combine(work, "ok"), (int)JobMode.UploadToCs, "xml"));

            // Without an index extension, or with UploadToHub instead of UploadToCs, the folder is
            // refused, with IsValidated False.
            Assert.Equal("False|L'estensione del file di indice non è dichiarata", jobs.TestFolder(Path.Combine(work, "ok"), (int)JobMode.UploadToCs, null));
            Assert.StartsWith("False|Per l'upload verso Albenix", jobs.TestFolder(Path.Combine(work, "ok"), (int)JobMode.UploadToHub, "xml"));
        }

        [Fact]
        public void MandatoryFieldsOfTheMappingDependOnTheDocumentType()
        {
            var invoice = PanelBiz.ExportKnosToCCTConfigurationBiz.MandatoryInfoByType(SolraDex.Norvovan.DDCManager.KnownSchemas.IndicePdI_0100.PdIDocumentType.FA);
            // For FA both the subject's country and Esercizio are mandatory, and the partita IVA
            // of the destination subject is in one of the groups.
            Assert.True(invoice.IsIncluded("SoggettoTitolare.IdPaese", "SoggettoTitolare.IdPaese"));
            Assert.True(invoice.IsIncluded("Esercizio", "Esercizio"));
            Assert.Contains(invoice.MandatoryGroups, g => g.IncludedFields.Contains("SoggettoDestinazione.PartitaIVA"));
            // No group id occurs twice.
            Assert.Equal(invoice.MandatoryGroups.Count, invoice.MandatoryGroups.Select(g => g.MandatoryGroupId).Distinct().Count());

            var other = PanelBiz.FileXmlToCCTConfigurationBiz.MandatoryInfoByType(SolraDex.Norvovan.DDCManager.KnownSchemas.IndicePdI_0100.PdIDocumentType.RC);
            Assert.True(other.IsIncluded("SoggettoTitolare.IdPaese", "SoggettoTitolare.IdPaese"));
            // For RC the country is mandatory too, but Esercizio is not.
            Assert.False(other.IsIncluded("Esercizio", "Esercizio"));
        }

        private static NotificaEsitoCommittente_Type Read(byte[] payload)
        {
            // The payload is the XML of a NotificaEsitoCommittente_Type; an XmlSerializer reads it
            // from memory.
            using (var stream = new MemoryStream(payload))
                return (NotificaEsitoCommittente_Type)new XmlSerializer(typeof(NotificaEsitoCommittente_Type)).Deserialize(stream);
        }
    }
}
