/*
 * Drives the office's HUB components from inside the test process by raising their events, against
 * a HubServer on loopback port 20061. The constructor writes that server's account settings into a
 * private temp store, with a page size of 2 and one account holding two companies. It points five
 * endpoint URLs of the current remote configuration at the server, saves the credentials and three
 * watched folders, and clears any cached credential. Dispose restores every saved URL and an empty
 * folder list. Each test then checks the result either in the server's store (one JSON record per
 * invoice, plus a .content file) or in the office's folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.DirectoryAnalizer;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using SolraDex.Norvovan.DDCManager.KnownSchemas.HUB.Messages;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote;
using Stubs.Servers.Hub;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Parts 010, 023 and the HUB workers of 017 through the running office against the HUB stand-in (stubs/Servers/Hub) on
    /// loopback: send, accept and reject, connection test, company registry and sub-folders, status sync into folders,
    /// credential reset; then the rules they rest on (flow types, download confirm, paging, token renewal).
    /// The office's HUB endpoints are pointed at the stand-in in the loaded mode configuration (the stored ones are reset at start).
    /// </summary>
    [Collection("machine")]
    public class HubTests : IDisposable
    {
        /// <summary>
        /// Every test starts its own HubServer on this port, so the tests cannot run side by side;
        /// the collection attribute keeps them in sequence.
        /// </summary>
        private const int HubPort = 20061;
        private const string User = "tecnico.hub", Secret = "Segreto-1", Studio = "01234567890";
        private const string ClientCf = "RSSMRA80A01H501U", ClientPiva = "09876543210", ClientName = "Rossi Mario";
        /// <summary>
        /// Each test instance gets a unique work folder, which Dispose deletes with everything
        /// inside.
        /// </summary>
        private readonly string work = Path.Combine(Path.GetTempPath(), "hub-" + Guid.NewGuid().ToString("N"));
        private readonly string store, sendDir, syncDir, studioDir;
        private readonly HubServer hub;
        /// <summary>
        /// Maps each redirected endpoint to the URL it had before, so Dispose can put it back.
        /// </summary>
        private readonly Dictionary<EndPointInfo, string> endpoints = new Dictionary<EndPointInfo, string>();

        public HubTests()
        {
            // Starting the office is shared by every test class in the collection; the
            // configuration is marked done before settings are changed.
            OfficeFixture.EnsureStarted();
            KnosServiceConfiguration.SetConfigurationDone();
            store = Directory.CreateDirectory(Path.Combine(work, "store")).FullName;
            sendDir = Path.Combine(work, "send");
            syncDir = Path.Combine(work, "sync");
            studioDir = Path.Combine(work, "studio");
            // With two records per page, five changed invoices need three pages; Rule_Paging
            // relies on this.
            var settings = new HubSettings { maxPageSize = 2 };
            settings.accounts.Add(new HubAccount
            {
                user = User, secret = Secret, idFiscale = Studio,
                companies = {
                    new HubCompany { codiceFiscale = Studio, partitaIva = Studio, ragioneSociale = "Studio Bianchi" },
                    new HubCompany { codiceFiscale = ClientCf, partitaIva = ClientPiva, ragioneSociale = ClientName, uffici = { new HubOffice { id = ClientCf, descrizione = "Sede" } } }
                }
            });
            // The settings must be written before HubServer is built from the same store folder.
            File.WriteAllText(Path.Combine(store, "hub-settings.json"), Newtonsoft.Json.JsonConvert.SerializeObject(settings));
            hub = new HubServer(store, HubPort);

            foreach (var ep in new Dictionary<string, string> {
                { RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API, "auth/api" }, { RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API, "read/api/" },
                { RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API, "write/api/" }, { RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API, "registry/api/" },
                { RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI, "AuthApi_v1/AuthApi.ws" } })
            {
                // The endpoint objects of the loaded configuration are changed in place, so the
                // running office uses the new URLs without a reload.
                var info = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(ep.Key);
                endpoints[info] = info.EndPointAddressUrl;
                info.EndPointAddressUrl = hub.BaseUrl + ep.Value;
            }

            SaveCredentials(User, Secret);
            // Three folders: sendDir uploads active-cycle SDI invoices, syncDir mirrors the HUB
            // with download confirmation and original files, and studioDir uploads
            // studio-to-company.
            DirectoryAnalizerConfiguration.TrySaveConfiguration(new DirectoryAnalizerConfiguration
            {
                Directories = new List<DirectoryConfig> {
                    new DirectoryConfig { DirectoryPath = sendDir, JobMode = JobMode.UploadToHub, HUBFlow = HUBFlow.SDI, IndexFileExtension = "xml", IsCicloAttivo = true, HUBOfficeCode = Studio },
                    new DirectoryConfig { DirectoryPath = syncDir, JobMode = JobMode.ALBENIXSyncro, HUBFlow = HUBFlow.SDI, IsConfirmDownloadEnabled = true, DownloadOriginalFileFromAlbenix = true },
                    new DirectoryConfig { DirectoryPath = studioDir, JobMode = JobMode.UploadToHub, HUBFlow = HUBFlow.FromStudioToCompany, HUBOfficeCode = Studio }
                }
            });
            // Clears any credential held from earlier settings, so the first call logs in against
            // this HubServer.
            AlbenixConnectionsService.Current.ResetCurrentCredential();
        }

        public void Dispose()
        {
            // The empty folder list is saved before the server goes away, so no watcher keeps
            // calling a closed port.
            DirectoryAnalizerConfiguration.TrySaveConfiguration(new DirectoryAnalizerConfiguration { Directories = new List<DirectoryConfig>() });
            hub.Dispose();
            foreach (var ep in endpoints) ep.Key.EndPointAddressUrl = ep.Value;
            AlbenixConnectionsService.Current.ResetCurrentCredential();
            Directory.Delete(work, true);
        }

        #region helpers
        private static void SaveCredentials(string user, string secret)
        {
            // The current configuration object is changed and saved, and saving makes the next
            // credential request log in again (see
            // SavingNewCredentials_MakesTheNextCallLogInAgain).
            var cfg = KnosServiceConfiguration.Current;
            cfg.ServerHUBTecnicalUser = user;
            cfg.ServerHUBSecretCode = secret;
            cfg.ServerHUBTransmitter_IdFiscale = Studio;
            KnosServiceConfiguration.TrySaveConfiguration(cfg);
        }

        private static string Invoice(string number)
        {
            // The seller's VAT number is ClientPiva, which the send path must translate to the
            // company id ClientCf; the given number becomes both ProgressivoInvio and Numero.
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><p:FatturaElettronica versione=\"FPR12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">" +
                "<FatturaElettronicaHeader><DatiTrasmissione><IdTrasmittente><IdPaese>IT</IdPaese><IdCodice>" + Studio + "</IdCodice></IdTrasmittente><ProgressivoInvio>" + number + "</ProgressivoInvio>" +
                "<FormatoTrasmissione>FPR12</FormatoTrasmissione><CodiceDestinatario>0000000</CodiceDestinatario></DatiTrasmissione>" +
                "<CedentePrestatore><DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>" + ClientPiva + "</IdCodice></IdFiscaleIVA><Anagrafica><Denominazione>" + ClientName + "</Denominazione></Anagrafica><RegimeFiscale>RF01</RegimeFiscale></DatiAnagrafici>" +
                "<Sede><Indirizzo>Via Roma 1</Indirizzo><CAP>00100</CAP><Comune>Roma</Comune><Nazione>IT</Nazione></Sede></CedentePrestatore>" +
                "<CessionarioCommittente><DatiAnagrafici><CodiceFiscale>VRDLGI70A01F205X</CodiceFiscale><Anagrafica><Denominazione>Verdi Luigi</Denominazione></Anagrafica></DatiAnagrafici>" +
                "<Sede><Indirizzo>Via Milano 2</Indirizzo><CAP>20100</CAP><Comune>Milano</Comune><Nazione>IT</Nazione></Sede></CessionarioCommittente></FatturaElettronicaHeader>" +
                "<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Divisa>EUR</Divisa><Data>2026-12-01</Data><Numero>" + number + "</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>";
        }

        /// <summary>The invoice read as 013 reads it: type from SchemaSelector, then XmlSerializer.</summary>
        private static IMetadataDocument Deserialize(byte[] xml)
        {
            var ms = new MemoryStream(xml);
            string schema;
            // The type of the first match is used. The stream is passed by ref and has already
            // been read, so it is rewound before deserializing.
            var type = SchemaSelector.FindXmlClassType("invoice.xml", ref ms, out schema).First().Item2;
            ms.Position = 0;
            return (IMetadataDocument)new XmlSerializer(type).Deserialize(ms);
        }

        /// <summary>Raises the request where part 010 begins and waits for the HUB sender's completion or error of that job.</summary>
        private static bool RunJob(JobUnit job)
        {
            // The flag stays null unless one of the handlers below sees this exact JobUnit
            // instance; handlers left from earlier calls compare against their own job and ignore
            // this one.
            bool? ok = null;
            HUB_CicloAttivo_SentCompletedEvent.SubScribeEvent(a => { if (a.JobUnit == job) ok = true; });
            JobErrorEvent.SubScribeEvent(a => { if (a.JobUnit == job) ok = false; });
            HUB_DataContractCreateRequestEvent.RaiseEvent(new HUB_DataContractCreateRequestEventArg(job));
            // The assertion runs straight after RaiseEvent, so the whole send must finish within
            // that call; a result that arrived later would leave the flag null and fail here.
            Assert.True(ok.HasValue, "the job ended neither completed nor in error");
            return ok.Value;
        }

        private static JobUnit UploadJob(string fileName, byte[] xml)
        {
            // The job carries both the raw bytes, which are uploaded and stored byte for byte, and
            // the parsed metadata, from which the sender is decoded.
            return new JobUnit
            {
                JobIdentifier = new InMemoryJobIdentifier { JobId = "hub-" + Guid.NewGuid() }, AcquiredFileName = fileName, JobMode = JobMode.UploadToHub,
                HubFlow = HUBFlow.SDI, IsActiveCicle = true, Transmitter = Studio, SourceMetadataPayLoad = xml, Metadata = Deserialize(xml)
            };
        }

        private JObject[] Records()
        {
            // Reads every record the HubServer holds, one JSON file per invoice in its store.
            return Directory.GetFiles(Path.Combine(store, "invoices"), "*.json").Select(f => JObject.Parse(File.ReadAllText(f))).ToArray();
        }

        private string Receive(string fileName, string flow = null)
        {
            // A null flow writes the file straight under the company folder; a flow name adds a
            // subfolder, which the sync later shows as that invoice's flow.
            string dir = Directory.CreateDirectory(Path.Combine(store, "inbox", ClientCf, flow ?? "")).FullName;
            File.WriteAllText(Path.Combine(dir, fileName), Invoice(fileName));
            hub.Ingest();
            // Single fails unless exactly one record carries this file name, so each name must be
            // new within a test.
            return (string)Records().Single(r => (string)r["fileName"] == fileName)["hubId"];
        }

        private static bool WaitFor(Func<bool> condition, Action poke, int seconds = 60)
        {
            // Checks every 500 ms for up to seconds × 2 tries. The poke runs when i is a multiple
            // of 10: at once, then every 5 seconds. With the default 60 seconds that is 120 checks
            // and 12 pokes.
            for (int i = 0; i < seconds * 2; i++)
            {
                if (condition()) return true;
                if (i % 10 == 0) poke();
                Thread.Sleep(500);
            }
            return condition();
        }

        /// <summary>
        /// Asks the HUB folder sync to run now instead of waiting for its schedule.
        /// </summary>
        private static void ForceSync() { DirectorySyncronizationForced_HUB_Request.RaiseEvent(new DirectorySyncronizationForcedArg()); }
        #endregion

        #region jobs
        [Fact]
        public void Send_InvoiceIsBuiltUploadedWithDecodedSenderAndStored()
        {
            byte[] xml = Encoding.UTF8.GetBytes(Invoice("A-1"));
            // The file name carries ClientPiva, the same VAT number as the invoice body.
            Assert.True(RunJob(UploadJob("IT09876543210_A0001.xml", xml)));

            var rec = Records().Single();
            Assert.Equal(ClientCf, (string)rec["senderId"]);             // P.IVA of the invoice decoded to the HUB company id
            Assert.Equal("SDI", (string)rec["flowType"]);
            Assert.Equal(Studio, (string)rec["transmitterId"]);
            Assert.Equal("INVIATA", (string)rec["currentStatusName"]);
            // The HubServer must hold exactly the bytes that were given to the job.
            Assert.Equal(xml, File.ReadAllBytes(Path.Combine(store, "invoices", (string)rec["hubId"] + ".content")));
        }

        [Fact]
        public void Send_FromWatchedFolder_FileMovesToSentToALBENIX()
        {
            Directory.CreateDirectory(sendDir);
            File.WriteAllText(Path.Combine(sendDir, "IT09876543210_A0002.xml"), Invoice("A-2"));
            string done = Path.Combine(sendDir, "SentToALBENIX");
            // The poke asks the folder worker to scan sendDir. The trailing wildcard also accepts
            // a name with a suffix appended after the move.
            Assert.True(WaitFor(() => Directory.Exists(done) && Directory.GetFiles(done, "IT09876543210_A0002.xml*").Any(),
                () => DirectoryWork_RequestEvent.RaiseEvent(new DirectoryWorkArg { DirectoryId = sendDir })), "the file did not reach SentToALBENIX");
            // Records().Single also proves the file was uploaded only once.
            Assert.Equal("IT09876543210_A0002.xml", (string)Records().Single()["fileName"]);
        }

        [Fact]
        public void AcceptAndReject_ReceivedInvoicesChangeStatusOnTheHub()
        {
            string accepted = Receive("IT09876543210_P0001.xml"), rejected = Receive("IT09876543210_P0002.xml");
            // An outcome job carries no invoice, only the HUB id and the outcome code; EC01 must
            // end as ACCETTATA and EC02 as RIFIUTATA with its description kept as the reject
            // reason.
            Func<string, EsitoCommittente_Type, string, JobUnit> esito = (id, e, d) => new JobUnit
            {
                JobIdentifier = new InMemoryJobIdentifier { JobId = "hub-" + Guid.NewGuid() }, AcquiredFileName = "esito.xml", JobMode = JobMode.UploadToHub,
                SourceMetadataPayLoad = new byte[] { 1 }, Metadata = new EsitoFattura_Type { HubId = id, Esito = e, Descrizione = d }
            };
            Assert.True(RunJob(esito(accepted, EsitoCommittente_Type.EC01, null)));
            Assert.True(RunJob(esito(rejected, EsitoCommittente_Type.EC02, "importo errato")));

            var recs = Records().ToDictionary(r => (string)r["hubId"]);
            Assert.Equal("ACCETTATA", (string)recs[accepted]["currentStatusName"]);
            Assert.Equal("RIFIUTATA", (string)recs[rejected]["currentStatusName"]);
            Assert.Equal("importo errato", (string)recs[rejected]["rejectReason"]);
        }

        [Fact]
        public void ConnectionTest_RightAndWrongSecret_AndHostReport()
        {
            // An explicit configuration in the argument is tested as given, without saving it.
            var right = new HUBRemote_ServicesTestArg { ConfigToTest = new KnosServiceConfiguration { ServerHUBTecnicalUser = User, ServerHUBSecretCode = Secret } };
            HUBRemoteServicesTestEvent.RaiseEvent(right);
            Assert.True(right.IsTestValidated, right.TestMessageResult);

            var wrong = new HUBRemote_ServicesTestArg { ConfigToTest = new KnosServiceConfiguration { ServerHUBTecnicalUser = User, ServerHUBSecretCode = "sbagliato" } };
            HUBRemoteServicesTestEvent.RaiseEvent(wrong);
            Assert.False(wrong.IsTestValidated);
            // On failure the message must name the user that was tried.
            Assert.Contains(User, wrong.TestMessageResult);

            // With no configuration given, the test uses the stored one, which the constructor
            // saved with the right secret.
            var current = new HUBRemote_ServicesTestArg();
            HUBRemoteServicesTestEvent.RaiseEvent(current);
            Assert.True(current.IsTestValidated, current.TestMessageResult);

            var host = new ServiceConfigurationRequest();
            HubConfigurationRequestTestEvent.RaiseEvent(host);
            // The host reported for the HUB configuration must be the loopback address the
            // endpoints were pointed at.
            Assert.Equal("127.0.0.1", host.ServiceUri);
        }

        [Fact]
        public void Registry_CompaniesOfTheAccount_AndOneSubFolderPerCompany()
        {
            var list = new HubRegistryCompanyListRequestArg { TempCompanyRequested = Studio };
            HubRegistryCompanyListRequestEvent.RaiseEvent(list);
            Assert.Null(list.Error);
            // Companies come back in the order of the account settings: the studio first, then the
            // client with its one linked office.
            Assert.Equal(new[] { Studio, ClientCf }, list.CompanyList.Select(c => c.CodiceFiscale).ToArray());
            Assert.Equal(ClientCf, list.CompanyList[1].UfficiCollegati.Single().Id);

            AlbenixRegistryManagedUpdateRequest.RaiseEvent(new AlbenixRegistryManagedUpdateRequestArg());
            // Each company gets a subfolder named code, hyphen, company name, under the folder
            // whose flow is studio-to-company.
            Assert.True(Directory.Exists(Path.Combine(studioDir, Studio + "-Studio Bianchi")));
            Assert.True(Directory.Exists(Path.Combine(studioDir, ClientCf + "-" + ClientName)));
            // a folder of both flows whose job is no upload to the HUB gets no company folders
            string both = Path.Combine(work, "both");
            var config = DirectoryAnalizerConfiguration.Current;
            config.Directories.Add(new DirectoryConfig { DirectoryPath = both, JobMode = JobMode.ALBENIXSyncro, HUBFlow = HUBFlow.Both, HUBOfficeCode = Studio });
            DirectoryAnalizerConfiguration.TrySaveConfiguration(config);
            // Saving the changed configuration must not add company folders to a folder whose job
            // is a sync.
            Assert.False(Directory.Exists(Path.Combine(both, ClientCf + "-" + ClientName)));

            var wrongUser = new HubRegistryCompanyListRequestArg { TempUsername = User, TempPassword = "sbagliato" };
            HubRegistryCompanyListRequestEvent.RaiseEvent(wrongUser);
            // Explicit wrong credentials must give no list and an error, not an empty list.
            Assert.Null(wrongUser.CompanyList);
            Assert.NotNull(wrongUser.Error);
        }

        [Fact]
        public void StatusSync_ForcedDownloadsFilesAndMessagesIntoStatusFolders_AndConfirms()
        {
            string hubId = Receive("IT09876543210_P0003.xml");
            // Messages are stored under a folder named after the invoice file, and the sync must
            // download them next to that invoice.
            string msgDir = Directory.CreateDirectory(Path.Combine(store, "messages", "IT09876543210_P0004.xml")).FullName;
            File.WriteAllText(Path.Combine(msgDir, "notifica.xml"), "<Notifica>esito</Notifica>");
            string signalId = Receive("IT09876543210_P0004.xml", "ESIGNAL_RECEIVED");

            // The sync layout is Ciclo Passivo, then company id, then flow, then status, then file
            // name; an inbox flow subfolder becomes the flow level.
            string passive = Path.Combine(syncDir, "Ciclo Passivo", ClientCf);
            string sdiFile = Path.Combine(passive, "SDI", "A_DISPOSIZIONE", "IT09876543210_P0003.xml");
            string signalFile = Path.Combine(passive, "ESIGNAL_RECEIVED", "A_DISPOSIZIONE", "IT09876543210_P0004.xml");
            Assert.True(WaitFor(() => File.Exists(sdiFile) && File.Exists(signalFile), ForceSync), "the sync did not write the invoices");

            Assert.Equal(Invoice("IT09876543210_P0003.xml"), File.ReadAllText(sdiFile));
            // A downloaded message is renamed to its own name plus "_hubId-" and the invoice's HUB
            // id, inside MESSAGGI.
            Assert.Equal("<Notifica>esito</Notifica>", File.ReadAllText(Path.Combine(passive, "ESIGNAL_RECEIVED", "MESSAGGI", "notifica_hubId-" + signalId + ".xml")));
            var recs = Records().ToDictionary(r => (string)r["hubId"]);
            Assert.True((bool)recs[hubId]["downloadConfirmed"]);          // SDI passive A_DISPOSIZIONE: confirm allowed
            Assert.False((bool)recs[signalId]["downloadConfirmed"]);      // other flows: not confirmed

            // The sync leaves a SyncHubFile.info in the folder that must name the synced company.
            var info = File.ReadAllText(Path.Combine(syncDir, "SyncHubFile.info"));
            Assert.Contains(ClientCf, info);
            var report = new DyrectoryHUB_SyncroReportRequestArg();
            DyrectoryHUB_SyncroReportRequestEvent.RaiseEvent(report);
            Assert.True(report.Report.IsDirectorySyncroEnabled);
        }

        [Fact]
        public void SavingNewCredentials_MakesTheNextCallLogInAgain()
        {
            string first = AlbenixConnectionsService.Current.GetCredential();
            Assert.NotNull(first);
            // Two calls in a row return the same token, so a login is reused while the credentials
            // stay unchanged.
            Assert.Equal(first, AlbenixConnectionsService.Current.GetCredential());

            // Saving, even with the same values, drops the held token; the next call logs in again
            // and gets a different one.
            SaveCredentials(User, Secret);
            string second = AlbenixConnectionsService.Current.GetCredential();
            Assert.NotNull(second);
            Assert.NotEqual(first, second);

            SaveCredentials(User, "sbagliato");
            // A failed login gives null instead of an exception; the right secret is saved again
            // so the stored configuration is valid for what follows.
            Assert.Null(AlbenixConnectionsService.Current.GetCredential());
            SaveCredentials(User, Secret);
        }
        #endregion

        #region rules
        [Fact]
        public void Rule_FlowTypes_SentFlowIsTheHubName_UnknownOrMissingFlowFails()
        {
            Assert.Equal("SDI", HubFlowSupport.GetType(HUBFlow.SDI));
            Assert.Equal("SELFSEND", HubFlowSupport.GetType(HUBFlow.SELFSEND));
            // Assert.Throws needs exactly System.Exception, not a subclass, both for a missing
            // flow and for a flow with no HUB name.
            Assert.Throws<Exception>(() => HubFlowSupport.GetType(null));
            Assert.Throws<Exception>(() => HubFlowSupport.GetType(HUBFlow.FromStudioToCompany));

            var noFlow = UploadJob("IT09876543210_A0009.xml", Encoding.UTF8.GetBytes(Invoice("A-9")));
            noFlow.HubFlow = null;
            // A job with no flow must end in the error event, and nothing may reach the HubServer.
            Assert.False(RunJob(noFlow));
            Assert.Empty(Records());
        }

        [Fact]
        public void Rule_DownloadConfirm_OnlyForPassiveSdiAvailableOrActiveStoreDeposited()
        {
            var filter = HubFlowFilterConfiguration.Current;
            // The second argument tells active cycle from passive: only passive SDI in
            // A_DISPOSIZIONE, or active STORE in DEPOSITATO, may be confirmed.
            Assert.True(filter.IsDownloadConfirmAllowed(HUBFlow.SDI, false, "A_DISPOSIZIONE"));
            Assert.False(filter.IsDownloadConfirmAllowed(HUBFlow.SDI, true, "A_DISPOSIZIONE"));
            Assert.False(filter.IsDownloadConfirmAllowed(HUBFlow.SDI, false, "ACCETTATA"));
            Assert.True(filter.IsDownloadConfirmAllowed(HUBFlow.STORE, true, "DEPOSITATO"));
            Assert.False(filter.IsDownloadConfirmAllowed(HUBFlow.B2B, false, "A_DISPOSIZIONE"));
        }

        [Fact]
        public void Rule_Paging_AllPagesOfChangedInvoicesAreSynced()
        {
            // Range(10, 5) gives P0010 to P0014: five invoices, which with two per page span three
            // pages of 2, 2 and 1.
            var names = Enumerable.Range(10, 5).Select(i => "IT09876543210_P00" + i + ".xml").ToArray();   // page size of the stand-in: 2
            foreach (var n in names) Receive(n);
            string dir = Path.Combine(syncDir, "Ciclo Passivo", ClientCf, "SDI", "A_DISPOSIZIONE");
            Assert.True(WaitFor(() => names.All(n => File.Exists(Path.Combine(dir, n))), ForceSync), "not every page was synced");
        }

        [Fact]
        public void Rule_TokenRenewal_ExpiredTokenIsReplacedByANewLogin()
        {
            Assert.True(RunJob(UploadJob("IT09876543210_A0010.xml", Encoding.UTF8.GetBytes(Invoice("A-10")))));
            // The count of tokens issued is read after a first successful send, so the
            // expired-token send must raise it by logging in again.
            int logins = hub.TokensIssued;
            hub.ExpireTokens();
            Assert.True(RunJob(UploadJob("IT09876543210_A0011.xml", Encoding.UTF8.GetBytes(Invoice("A-11")))));
            Assert.True(hub.TokensIssued > logins);
            // Both uploads must be stored, so the send that met the expired token still succeeded
            // once renewed.
            Assert.Equal(2, Records().Length);
        }
        #endregion
    }
}
