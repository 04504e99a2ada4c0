/*
 * Tests drive the office that OfficeFixture starts in-process, calling it through WCF channels
 * built the way the office panel builds them, one service contract per channel at the
 * ManagerService address. All tests in the process share the running office, its settings folder
 * and two static queues. Handlers subscribed once in the constructor fill those queues, and each
 * test then finds its own entries by tested path or notification file name. Every test instance
 * works in its own temporary folder, which Dispose deletes. Tests that change office settings, the
 * executable's config or remote endpoint addresses put the earlier values back in finally blocks,
 * so later tests in the "machine" collection find the office as it was started.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Jobs;
using SolraDex.Norvovan.DDCManager.Common.InvoiceManager;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.SyncronizationManager;
using SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote;
using SolraDex.Norvovan.DDCManager.WCFService;
using Stubs.Servers.Hub;
using Stubs.Smtp;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Part 024: the office's ManagerService (WCFServiceHost) called over WCF as the office panel calls it, one test per
    /// contract against the running office, then the rules its operations rest on.
    /// </summary>
    [Collection("machine")]
    public class ManagerServiceTests : IDisposable
    {
        private const int SmtpPort = 20101, HubPort = 20102;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder. The GUID in
        /// "N" format is 32 hex digits with no dashes, which keeps the folder name free of
        /// separators.
        /// </summary>
        private readonly string work = Path.Combine(Path.GetTempPath(), "manager-" + Guid.NewGuid().ToString("N"));

        // handlers stay subscribed for the whole process: they record what the office raised
        private static readonly ConcurrentQueue<InMemoryFileSendRequestArgs> inMemoryRequests = new ConcurrentQueue<InMemoryFileSendRequestArgs>();
        /// <summary>
        /// The key names the directory-test event that fired ("Directory", "FEPAAttivo",
        /// "FEPAPassivo" or "HUB") and the value is the tested path. A test can therefore pick out
        /// the events raised for its own path among those left by other tests.
        /// </summary>
        private static readonly ConcurrentQueue<KeyValuePair<string, string>> directoryTests = new ConcurrentQueue<KeyValuePair<string, string>>();
        /// <summary>
        /// Read and written only inside the lock on inMemoryRequests, and static like the queues,
        /// because the handlers must be added once per process rather than once per test instance.
        /// </summary>
        private static bool subscribed;

        /// <summary>
        /// The office is started (at most once per process) before the work folder is made and the
        /// handlers are added, so every test constructor leaves a running office behind.
        /// </summary>
        public ManagerServiceTests()
        {
            OfficeFixture.EnsureStarted();
            Directory.CreateDirectory(work);
            // Locking makes the check and the subscription one step, so two constructors on
            // different threads cannot both subscribe and enqueue every event twice.
            lock (inMemoryRequests)
            {
                if (subscribed)
                    return;
                InMemoryFileSendRequestEvent.SubScribeEvent(a => inMemoryRequests.Enqueue(a));
                // The null-conditional chain records a null path instead of throwing inside the
                // handler when the args or its DirectoryToTest is null.
                DirectoryConfigurationTestEvent.SubScribeEvent(a => directoryTests.Enqueue(new KeyValuePair<string, string>("Directory", a?.DirectoryToTest?.DirectoryPath)));
                DirectoryFEPAAttivoSyncConfigurationTestEvent.SubScribeEvent(a => directoryTests.Enqueue(new KeyValuePair<string, string>("FEPAAttivo", a?.DirectoryToTest?.DirectoryPath)));
                DirectoryFEPAPassivoSyncConfigurationTestEvent.SubScribeEvent(a => directoryTests.Enqueue(new KeyValuePair<string, string>("FEPAPassivo", a?.DirectoryToTest?.DirectoryPath)));
                DirectoryHUBSyncConfigurationTestEvent.SubScribeEvent(a => directoryTests.Enqueue(new KeyValuePair<string, string>("HUB", a?.DirectoryToTest?.DirectoryPath)));
                subscribed = true;
            }
        }

        public void Dispose()
        {
            if (Directory.Exists(work))
                Directory.Delete(work, true);
        }

        /// <summary>A client as the panel makes it: the contract over basic HTTP at the office's ManagerService address.</summary>
        private static T Connect<T>()
        {
            // Int.MaxValue and the maximum reader quotas lift the binding's default size limits,
            // so large configurations and reports are not rejected. The two-minute send timeout
            // leaves room for operations that contact remote services.
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max, SendTimeout = TimeSpan.FromMinutes(2) };
            return new ChannelFactory<T>(binding, "http://localhost:" + OfficeFixture.Port + "/ManagerService").CreateChannel();
        }

        /// <summary>
        /// The config file beside the assembly that holds WCFServiceHost, for example X.exe becomes
        /// X.exe.config. Switching service mode overwrites this file.
        /// </summary>
        private static string ExeConfig { get { return typeof(WCFServiceHost).Assembly.Location + ".config"; } }

        [Fact]
        public void ConfigurationScreensSaveLoadAndTestOverWcf()
        {
            var service = Connect<IConfigurationServices>();

            // notifications: saved, read back, the test mail reaches the SMTP stand-in (the office's own settings are put back)
            var notificationBefore = service.GetNotificationConfiguration();
            var apiBefore = service.GetKnosApiConfiguration();
            using (var smtp = new SmtpStandIn(SmtpPort, Path.Combine(work, "mail")))
            {
                var notification = new NotificationConfiguration { SmtpHost = "127.0.0.1", Port = SmtpPort, EnableSsl = false, FromUserName = "ufficio@prova.test", FromDescriptorName = "Ufficio", ErrorsRecipient = "errori@prova.test" };
                service.SaveNotificationConfiguration(notification);
                var loaded = service.GetNotificationConfiguration();
                Assert.Equal("127.0.0.1", loaded.SmtpHost);
                Assert.Equal("errori@prova.test", loaded.ErrorsRecipient);
                // The test mail goes to the ErrorsRecipient, which is why that address is then
                // found in the stored mail.
                string result = service.TestNotifierConfiguration(loaded);
                Assert.Contains("SUCCESSO", result);
                Assert.Single(smtp.Mails());
                Assert.Contains("errori@prova.test", File.ReadAllText(smtp.Mails()[0]));
            }

            // directories: the test creates the folder, a path below a file answers the error, save and load, undo removes the tested folder
            var directoriesBefore = DirectoryAnalizerConfiguration.TryLoadConfiguration();
            string folder = Path.Combine(work, "in");
            var directory = new DirectoryConfig { JobMode = JobMode.UploadToCs, DirectoryPath = folder, Description = "ingresso", IndexFileExtension = "xml" };
            // The folder does not exist yet, so an "OK" answer together with the check that
            // follows shows that testing created it.
            Assert.Equal("OK", service.TestDirectoryConfiguration(directory));
            Assert.True(Directory.Exists(folder));
            // A plain file named file.txt makes work/file.txt/sotto impossible to create, so the
            // test answers with its error text instead of "OK".
            File.WriteAllText(Path.Combine(work, "file.txt"), "x");
            Assert.Contains("non è possibile crearla", service.TestDirectoryConfiguration(new DirectoryConfig { JobMode = JobMode.UploadToCs, IndexFileExtension = "xml", DirectoryPath = Path.Combine(work, "file.txt", "sotto") }));
            service.SaveDirectoriesConfiguration(new DirectoryAnalizerConfiguration { Directories = new List<DirectoryConfig> { directory } });
            var directories = service.GetDirectoriesConfiguration();
            Assert.Equal(folder, directories.Directories.Single().DirectoryPath);
            // The saved entry comes back marked as validated, because it was tested before it was
            // saved.
            Assert.True(directories.Directories.Single().IsValidated);
            // a tried folder of the invoice download tree: undo removes the whole tree it made, the saved folder stays
            var tried = new DirectoryConfig { JobMode = JobMode.UploadToCs, IndexFileExtension = "xml", DirectoryPath = Path.Combine(work, "ALBENIX-DOWNLOAD", "Ciclo-Passivo", "Fatture") };
            Assert.Equal("OK", service.TestDirectoryConfiguration(tried));
            // Both entries are passed to undo, yet only the tree created for the tried entry
            // disappears; the folder of the saved entry is kept.
            service.UndoTestedDirectoryConfiguration(new DirectoryAnalizerConfiguration { Directories = new List<DirectoryConfig> { directory, tried } });
            Assert.False(Directory.Exists(Path.Combine(work, "ALBENIX-DOWNLOAD")));
            Assert.True(Directory.Exists(folder));
            service.SaveDirectoriesConfiguration(directoriesBefore);

            // HUB flow filters, document system API, storage database, digital signature: saved and read back
            var filters = new HubFlowFilterConfiguration { HubFlowFilters = new List<HubFlowFilter> { new HubFlowFilter { IsFlowFilterEnabled = true, IsValidated = true } } };
            service.SaveHubFlowFilterConfiguration(filters);
            Assert.True(service.GetHubFlowFilterConfiguration().HubFlowFilters.Single().IsFlowFilterEnabled);
            Assert.True(File.Exists(Path.Combine(OfficeFixture.SettingsFolder, HubFlowFilterConfiguration.HUB_FLOW_FILTER_CONFIGURATION_KEY + ".xml")));

            var api = service.GetKnosApiConfiguration();
            api.KnosUserName = "archivista";
            service.SaveKnosApiConfiguration(api);
            Assert.Equal("archivista", service.GetKnosApiConfiguration().KnosUserName);
            // Puts back the values read before the notification test, so the office keeps its own
            // API and SMTP settings.
            service.SaveKnosApiConfiguration(apiBefore);
            service.SaveNotificationConfiguration(notificationBefore);

            // Saved unchanged: the check is only that the file appears under its key name and that
            // testing the same settings answers "OK".
            var storage = service.GetStorageDatabaseConfiguration();
            service.SaveStorageDatabasesConfiguration(storage);
            Assert.Equal("OK", service.TestStorageDatabaseConfiguration(storage));
            Assert.True(File.Exists(Path.Combine(OfficeFixture.SettingsFolder, "STORAGE_CONFIGURATION_KEY.xml")));

            var sign = service.GetDigitalSignatureConfiguration();
            service.SaveDigitalSignatureConfiguration(sign);
            // Only a non-empty answer is required, whatever the outcome of the signature test.
            Assert.False(string.IsNullOrEmpty(service.TestDigitalSignatureConfiguration(sign)));

            // service mode: the office runs NOT_PA; switching copies the profile over the executable's config
            var info = service.GetServiceConfigurationInfo();
            Assert.Equal(ConfigurationType.NOT_PA, info.ServiceConfigurationId);
            Assert.False(string.IsNullOrEmpty(info.WebSiteUrl));
            // each remote host is answered by the worker of that service, from the mode's endpoints
            Assert.Equal("cct-ws.provider.example", info.CsServerUrl);
            Assert.Equal("fepa-ws.provider.example", info.ActiveServerUrl);
            Assert.Equal("fepa-ws.provider.example", info.PassiveServerUrl);
            Assert.EndsWith(".hub-provider.example", info.HUBServerUrl);
            // The original text is kept so the finally block can restore the executable's config
            // whatever happens.
            string before = File.ReadAllText(ExeConfig);
            try
            {
                // Adding a comment makes the file differ from every profile, so the equality that
                // follows proves the profile was copied over it rather than already matching.
                File.WriteAllText(ExeConfig, before.Replace("<appSettings>", "<appSettings><!-- prima del cambio -->"));
                Assert.Equal("Impostazione della configurazione completata con successo", service.SetServiceConfiguration(ConfigurationType.TEST_NOT_PA));
                // The profile for TEST_NOT_PA is Config_Test.config in the "Config di supporto"
                // folder beside the executable.
                Assert.Equal(File.ReadAllText(Path.Combine(Path.GetDirectoryName(ExeConfig), "Config di supporto", "Config_Test.config")), File.ReadAllText(ExeConfig));
                Assert.True(KnosServiceConfiguration.GetIsConfigurationDone());
                // the running office now works in the mode of the profile, with that mode's servers
                var changed = service.GetServiceConfigurationInfo();
                Assert.Equal(ConfigurationType.TEST_NOT_PA, changed.ServiceConfigurationId);
                Assert.Equal(RemoteServerConfiguration.CurrentConfiguration.SiteReferenceUrl, changed.WebSiteUrl);
                Assert.Equal("TEST_NOT_PA", RemoteServerConfiguration.CurrentConfiguration.ServiceConfigurationId);
                // An UNKNOWN mode answers with text starting "Errore" and leaves the current mode
                // as it was.
                Assert.StartsWith("Errore", service.SetServiceConfiguration(ConfigurationType.UNKNOWN));
                Assert.Equal(ConfigurationType.TEST_NOT_PA, service.GetServiceConfigurationInfo().ServiceConfigurationId);
            }
            finally
            {
                // Restores the config text first, then the office's in-memory remote
                // configuration, back to the NOT_PA mode the fixture started with.
                File.WriteAllText(ExeConfig, before);
                RemoteServerConfiguration.SetCurrentConfiguration("NOT_PA");
            }
        }

        [Fact]
        public void ServiceSettingsTestAndCompanyListReachTheHubStandIn()
        {
            // The studio's fiscal id is used as the account's idFiscale and as both codice fiscale
            // and partita IVA of its single company.
            const string user = "tecnico.p10", secret = "Segreto-10", studio = "01234567890";
            string store = Directory.CreateDirectory(Path.Combine(work, "hub")).FullName;
            var settings = new HubSettings();
            settings.accounts.Add(new HubAccount { user = user, secret = secret, idFiscale = studio, companies = { new HubCompany { codiceFiscale = studio, partitaIva = studio, ragioneSociale = "Studio Dieci" } } });
            // The account list is written as JSON into the store folder handed to HubServer.
            File.WriteAllText(Path.Combine(store, "hub-settings.json"), Newtonsoft.Json.JsonConvert.SerializeObject(settings));
            // Maps each endpoint object to its original URL, so the finally block can put every
            // redirected address back.
            var endpoints = new Dictionary<EndPointInfo, string>();
            using (var hub = new HubServer(store, HubPort))
            {
                try
                {
                    foreach (var ep in new Dictionary<string, string> { { RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API, "auth/api" }, { RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API, "registry/api/" }, { RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI, "AuthApi_v1/AuthApi.ws" } })
                    {
                        var info = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(ep.Key);
                        // The original URL is recorded before it is overwritten, so a failure
                        // partway through the loop still restores only what was changed.
                        endpoints[info] = info.EndPointAddressUrl;
                        info.EndPointAddressUrl = hub.BaseUrl + ep.Value;
                    }
                    // Credentials are cleared after redirecting and again after restoring, so
                    // credentials from one set of addresses are not reused against the other.
                    AlbenixConnectionsService.Current.ResetCurrentCredential();
                    var service = Connect<IConfigurationServices>();

                    var serviceSettings = new KnosServiceConfiguration { IsHUBServiceConfigEnabled = true, ServerHUBTecnicalUser = user, ServerHUBSecretCode = secret };
                    // The same settings are tested with the right secret and then a wrong one; the
                    // answers must differ, and the failure names the user.
                    string right = service.TestKnosServiceConfiguration(new TestKnosServiceConfigurationRequest { TestToRun = TestToDo.HUB_Server, TestingConfiguration = serviceSettings });
                    serviceSettings.ServerHUBSecretCode = "sbagliato";
                    string wrong = service.TestKnosServiceConfiguration(new TestKnosServiceConfigurationRequest { TestToRun = TestToDo.HUB_Server, TestingConfiguration = serviceSettings });
                    Assert.StartsWith("ESITO TEST servizio ALBENIX:", right);
                    Assert.NotEqual(right, wrong);
                    Assert.Contains(user, wrong);
                    // Running every test with all four services switched off answers a message
                    // saying the active-cycle service is not enabled.
                    Assert.Contains("Non è stato abilitato il servizio relativo al ciclo ATTIVO", service.TestKnosServiceConfiguration(new TestKnosServiceConfigurationRequest { TestToRun = TestToDo.All, TestingConfiguration = new KnosServiceConfiguration { IsSubstorageServiceConfigEnabled = false, IsFEPA_CicloAttivo_ServiceConfigEnabled = false, IsFEPA_CicloPassivo_ServiceConfigEnabled = false, IsHUBServiceConfigEnabled = false } }));

                    // the mark of a finished setup cannot be written: the save answers the error
                    string mark = Path.Combine(ConfigurationBaseClass.GetConfigurationBasePath(), KnosServiceConfiguration.CONFIG_DATA_FILENAME);
                    string markText = File.ReadAllText(mark);
                    File.Delete(mark);
                    Directory.CreateDirectory(mark);
                    try { Assert.ThrowsAny<FaultException>(() => service.SaveKnosServiceConfiguration(service.GetKnosServiceConfiguration())); }
                    finally { Directory.Delete(mark); File.WriteAllText(mark, markText); }

                    var companies = service.GetCompanyList(new HubConfigurationCompanyListRequest { TempUsername = user, TempPassword = secret, TempCompanyRequested = studio });
                    Assert.Equal(new[] { studio }, companies.CompanyList.Select(c => c.CodiceFiscale).ToArray());
                }
                finally
                {
                    // Runs even when an assertion fails, so later tests see the original endpoint
                    // addresses.
                    foreach (var ep in endpoints) ep.Key.EndPointAddressUrl = ep.Value;
                    AlbenixConnectionsService.Current.ResetCurrentCredential();
                }
            }
        }

        [Fact]
        public void ImportAndExportMappingsAndDecoderGroupsOverWcf()
        {
            var service = Connect<IImportEngineConfigurationService>();

            // The mapping must hold at least one entry before it is saved back unchanged.
            var xmlToDb = service.GetImportXmlToDbConfiguration();
            Assert.NotEmpty(xmlToDb.MappedXml);
            service.SaveImportXmlToDbConfiguration(xmlToDb);
            Assert.True(File.Exists(Path.Combine(OfficeFixture.SettingsFolder, "COPY_FROM_XML_TO_DB_CONFIGURATION_KEY.xml")));

            var knosToCct = service.GetExportKnosToIndexConfiguration();
            service.SaveExportKnosToCCTConfiguration(knosToCct);
            Assert.True(File.Exists(Path.Combine(OfficeFixture.SettingsFolder, "COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY.xml")));

            var xmlToCct = service.GetXMLToCCTConfiguration();
            Assert.NotNull(service.SaveXMLToCCTConfiguration(xmlToCct));
            Assert.True(File.Exists(Path.Combine(OfficeFixture.SettingsFolder, "COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY.xml")));

            // decoder groups: answered by the data decoder (016)
            var groups = service.GetDataDecoderAvailableConfig(new DataDecoderAvailableConfigRequest());
            Assert.NotNull(groups.CurrentConfig);
        }

        [Fact]
        public void MonitorReportsLogAndForcedActionsOverWcf()
        {
            var service = Connect<IMonitorServices>();

            // Each report only has to be returned at all; its contents are not checked.
            Assert.NotNull(service.GetCurrentActivitiesReport());
            Assert.NotNull(service.GetCurrentDirectorySyncroReport());
            Assert.NotNull(service.GetCurrentDirectorySyncroPassiveReport());
            Assert.NotNull(service.GetCurrentDirectoryHUBReport());

            // authentication report: a service switched off in the office's service settings is not tried (settings put back after)
            var settingsService = Connect<IConfigurationServices>();
            var serviceSettings = settingsService.GetKnosServiceConfiguration();
            // The four enabled flags are kept so the finally block can save them back whatever the
            // assertions do.
            bool cs = serviceSettings.IsSubstorageServiceConfigEnabled, active = serviceSettings.IsFEPA_CicloAttivo_ServiceConfigEnabled, passive = serviceSettings.IsFEPA_CicloPassivo_ServiceConfigEnabled, hub = serviceSettings.IsHUBServiceConfigEnabled;
            try
            {
                // A chained assignment switches off all four services in one statement.
                serviceSettings.IsSubstorageServiceConfigEnabled = serviceSettings.IsFEPA_CicloAttivo_ServiceConfigEnabled = serviceSettings.IsFEPA_CicloPassivo_ServiceConfigEnabled = serviceSettings.IsHUBServiceConfigEnabled = false;
                settingsService.SaveKnosServiceConfiguration(serviceSettings);
                Assert.False(settingsService.GetKnosServiceConfiguration().IsSubstorageServiceConfigEnabled);
                var authentication = service.GetCurrentAuthenticationReport();
                // A null result (rather than false) means the authentication was not attempted.
                Assert.Null(authentication.IsCSServerSuccessfulAuthentication);
                Assert.Null(authentication.IsFEPAServer_CicloAttivo_SuccessfulAuthentication);
                Assert.Null(authentication.IsFEPAServer_CicloPassivo_SuccessfulAuthentication);
                Assert.Null(authentication.IsAlbenixSuccessfulAuthentication);
            }
            finally
            {
                serviceSettings.IsSubstorageServiceConfigEnabled = cs; serviceSettings.IsFEPA_CicloAttivo_ServiceConfigEnabled = active; serviceSettings.IsFEPA_CicloPassivo_ServiceConfigEnabled = passive; serviceSettings.IsHUBServiceConfigEnabled = hub;
                settingsService.SaveKnosServiceConfiguration(serviceSettings);
            }

            // The log folder is ConfigRoot.Root, then the log directory name, then the office
            // code. TrimEnd('/') drops a trailing separator before comparing.
            Assert.Equal(Path.Combine(ConfigRoot.Root, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR, OfficeFixture.Code), service.GetLogFilePath().TrimEnd('/'));
            LogLevel level = service.GetLogLevel();
            // The office runs in this AppDomain, so the domain's config file is the office's
            // .config. Its text is saved so it can be restored.
            string domainConfig = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, savedConfig = File.ReadAllText(domainConfig);
            try
            {
                // a permanent level is written to the office's .config, where the next start reads it
                service.SetLogLevel(LogLevel.Warn, true);
                Assert.Equal(LogLevel.Warn, service.GetLogLevel());
                Assert.Contains("<add key=\"LogLevel\" value=\"Warn\" />", File.ReadAllText(domainConfig));
            }
            finally
            {
                File.WriteAllText(domainConfig, savedConfig);
                // Refreshing appSettings makes later reads use the restored file instead of cached
                // values. Passing false then restores the old level without writing it.
                System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                service.SetLogLevel(level, false);
            }

            // The short sleep lets the entry be logged before the report is asked for; the
            // one-minute window on each side easily contains it.
            LogService.Current.Warn("voce di monitor");
            Thread.Sleep(20);
            var report = service.GetLogReport(DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
            Assert.Contains(report.LoggedItems, i => i.Message.Contains("voce di monitor"));

            // The forced synchronisations and the reset must answer "OK". Processing "nessuna"
            // only has to answer with some text.
            Assert.Equal("OK", service.TryActiveSyncNow());
            Assert.Equal("OK", service.TryPassiveSyncNow());
            Assert.Equal("OK", service.TryHUBSyncNow());
            Assert.Equal("OK", service.TrySyncReferenceNow());
            Assert.Equal("OK", service.RequestDirectoryActivityReset("nessuna"));
            Assert.False(string.IsNullOrEmpty(service.TryProcessDirectoryNow("nessuna")));
        }

        [Fact]
        public void DirectoryBrowserWorksOnThisFileSystemOverWcf()
        {
            var service = Connect<IDirectoryBrowserServices>();

            // The drive list must contain "/", the root of this Unix-like file system.
            Assert.Contains(service.GetCurrentDriveList().DrivesList, d => d.Drive == "/");
            Assert.Equal("OK", service.TryAddNewFolder(work, "nuova").Result);
            Assert.True(Directory.Exists(Path.Combine(work, "nuova")));
            // Adding the same folder twice answers with the "already exists" text instead of "OK".
            Assert.Equal("La directory esiste già", service.TryAddNewFolder(work, "nuova").Result);
            // The work folder holds only "nuova" at this point, so exactly one folder is listed
            // and it may be deleted.
            var folder = service.GetFolderList(work).FolderList.Single();
            Assert.Equal(Path.Combine(work, "nuova"), folder.Path);
            Assert.True(folder.IsDeleteAllowed);
            Assert.Equal("OK", service.CheckDirectoryValidity(Path.Combine(work, "nuova")));
            // A path that was never created is not valid.
            Assert.NotEqual("OK", service.CheckDirectoryValidity(Path.Combine(work, "assente")));
            Assert.Equal("OK", service.TryDeleteFolder(Path.Combine(work, "nuova")).Result);
            Assert.False(Directory.Exists(Path.Combine(work, "nuova")));
            Assert.Empty(service.GetFolderList(work).FolderList);

            // a folder without write permission, or holding one, is not offered
            string locked = Directory.CreateDirectory(Path.Combine(work, "contenitore", "bloccata")).FullName;
            File.SetAttributes(locked, FileAttributes.ReadOnly);
            Directory.CreateDirectory(Path.Combine(work, "libera"));
            Assert.Equal(new[] { Path.Combine(work, "libera") }, service.GetFolderList(work).FolderList.Select(f => f.Path).ToArray());
            Assert.Empty(service.GetFolderList(Path.Combine(work, "contenitore")).FolderList);
            // The attribute is reset so Dispose can delete the tree.
            File.SetAttributes(locked, FileAttributes.Normal);
        }

        [Fact]
        public void AcceptAndRejectInvoiceRaiseTheInMemorySendOfTheBuyerOutcome()
        {
            var service = Connect<IInvoiceControllerServices>();

            // The SdI number in parentheses, 4455667, is taken from the file name. The
            // notification name drops that part, so IT01234567890_00001_(4455667).xml becomes
            // IT01234567890_00001.xml.
            var accepted = service.AcceptInvoiceData(new AcceptInvoiceRequest { FileName = "IT01234567890_00001_(4455667).xml", AnnotazioneUtente = "va bene", RiferimentoFattura = new RiferimentoFattura { AnnoFattura = "2026", NumeroFattura = "12" } });
            Assert.False(string.IsNullOrEmpty(accepted.Message));
            // The last matching entry is used because the queue is shared by the whole process and
            // may already hold entries with the same name.
            var accept = inMemoryRequests.Last(r => r.NotificationFileName == "IT01234567890_00001.xml");
            Assert.Equal(JobMode.ALBENIXSyncro, accept.JobMode);
            // An accepted buyer outcome is sent as a passive-cycle notification through the
            // ALBENIXSyncro job mode.
            Assert.False(accept.IsActiveCicle);
            var outcome = Read(accept.SourceMetadataPayLoad);
            // EC01 marks acceptance; the rejection below carries EC02 together with the user's
            // note as its description.
            Assert.Equal(EsitoCommittente_Type.EC01, outcome.Esito);
            Assert.Equal("4455667", outcome.IdentificativoSdI);
            Assert.Equal("12", outcome.RiferimentoFattura.NumeroFattura);

            // The .p7m extension is also replaced, so IT01234567890_00002_(4455668).p7m gives the
            // notification IT01234567890_00002.xml with SdI number 4455668.
            service.RejectInvoiceData(new RejectInvoiceRequest { FileName = "IT01234567890_00002_(4455668).p7m", AnnotazioneUtente = "importo errato" });
            var reject = Read(inMemoryRequests.Last(r => r.NotificationFileName == "IT01234567890_00002.xml").SourceMetadataPayLoad);
            Assert.Equal(EsitoCommittente_Type.EC02, reject.Esito);
            Assert.Equal("4455668", reject.IdentificativoSdI);
            Assert.Equal("importo errato", reject.Descrizione);
        }

        [Fact]
        public void SyncControllerStartsAndReportsTheRequestedServer()
        {
            var service = Connect<ISyncroControllerServices>();
            // The answer and the status report both carry the requested server id back.
            var started = service.StartSyncronization(new SyncronizationRequest { ServerInfo = new SyncronizableServer { ServerId = "srv-1" }, EndLimitDate = DateTime.Today });
            Assert.Equal("srv-1", started.ServerInfoId);
            Assert.Equal("srv-1", service.GetSyncronizationWorkStatus(new SyncronizationReportRequest { ServerId = "srv-1" }).ServerId);
        }

        // --- rules ---

        [Theory]
        [InlineData(JobMode.UploadToCs, false, "Directory")]
        [InlineData(JobMode.UploadToHub, false, "Directory")]
        [InlineData(JobMode.FEPASyncro, true, "FEPAAttivo")]
        [InlineData(JobMode.FEPASyncro, false, "FEPAPassivo")]
        [InlineData(JobMode.ALBENIXSyncro, false, "HUB")]
        [InlineData(JobMode.HUBSyncro, false, null)]
        public void EachJobModeIsTestedByItsOwnWorker(JobMode mode, bool activeCycle, string expectedTest)
        {
            // A separate path for each case, for example work/FEPASyncro-True, keeps the events of
            // each case apart in the shared queue.
            string path = Path.Combine(work, mode + "-" + activeCycle);
            string result = Connect<IConfigurationServices>().TestDirectoryConfiguration(new DirectoryConfig { JobMode = mode, IsCicloAttivo = activeCycle, DirectoryPath = path, IndexFileExtension = "xml", HUBFlow = HUBFlow.B2B });
            // Only events raised for this case's path are kept, listed by kind.
            var raised = directoryTests.Where(t => t.Value == path).Select(t => t.Key).ToList();
            // HUBSyncro raises no directory-test event and answers with text containing
            // "disattivate".
            if (expectedTest == null)
            {
                Assert.Empty(raised);
                Assert.Contains("disattivate", result);
            }
            else
            {
                // Exactly one event, and of the expected kind: FEPASyncro picks the active or
                // passive worker from IsCicloAttivo.
                Assert.Equal(new[] { expectedTest }, raised);
                Assert.Equal("OK", result);
            }
        }

        [Fact]
        public void LogReportReturnsOnlyTheEntriesStrictlyInsideTheWindow()
        {
            var service = Connect<IMonitorServices>();
            // The 30 ms sleeps place each entry strictly between two timestamps: the first between
            // t0 and t1, the second between t1 and t2. t1 is the shared bound, so each window must
            // exclude the other entry.
            DateTime t0 = DateTime.Now;
            Thread.Sleep(30);
            LogService.Current.Warn("prima voce");
            Thread.Sleep(30);
            DateTime t1 = DateTime.Now;
            Thread.Sleep(30);
            LogService.Current.Warn("seconda voce");
            Thread.Sleep(30);
            DateTime t2 = DateTime.Now;

            var first = service.GetLogReport(t0, t1).LoggedItems.Select(i => i.Message).ToList();
            var second = service.GetLogReport(t1, t2).LoggedItems.Select(i => i.Message).ToList();
            Assert.Contains(first, m => m.Contains("prima voce"));
            Assert.DoesNotContain(first, m => m.Contains("seconda voce"));
            Assert.Contains(second, m => m.Contains("seconda voce"));
            Assert.DoesNotContain(second, m => m.Contains("prima voce"));
        }

        [Fact]
        public void InvoiceOutcomeWithoutSdiIdentifierInTheNameCarriesZero()
        {
            // Without a parenthesized number in the name, the file name itself is used as the
            // notification name and the outcome carries "0" as IdentificativoSdI.
            Connect<IInvoiceControllerServices>().AcceptInvoiceData(new AcceptInvoiceRequest { FileName = "IT01234567890_00003.xml" });
            var request = inMemoryRequests.Last(r => r.NotificationFileName == "IT01234567890_00003.xml");
            Assert.Equal("0", Read(request.SourceMetadataPayLoad).IdentificativoSdI);
        }

        /// <summary>
        /// Turns the payload bytes of a send request back into the buyer-outcome message by XML
        /// deserialization, so the tests can check its fields.
        /// </summary>
        private static NotificaEsitoCommittente_Type Read(byte[] payload)
        {
            using (var stream = new MemoryStream(payload))
                return (NotificaEsitoCommittente_Type)new XmlSerializer(typeof(NotificaEsitoCommittente_Type)).Deserialize(stream);
        }
    }
}
