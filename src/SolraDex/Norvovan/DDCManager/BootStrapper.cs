/*
 * Starts the DDCManager host process as a Prism MEF bootstrapper with no shell window, then
 * registers its background services one after another in the order written. Run adds a
 * process-wide certificate check and lets the base class build the MEF container. It then
 * registers logging, an optional database check, the core workflow services, the groups switched
 * on by AppConfiguration flags and, last, the remote configuration engine. Each service is reached
 * through its Current singleton.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;

using Microsoft.Practices.Prism.MefExtensions;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;

using SolraDex.Norvovan.DDCManager.FEPA.DDCreator;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;

using SolraDex.Norvovan.DDCManager.P7MDecoder;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.IdentificationService;

using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.WCF.FEPASender;
using SolraDex.Norvovan.DDCManager.Storage;
using System.Net.Security;
using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo;
using SolraDex.Norvovan.DDCManager.DigitalSigner;
using SolraDex.Norvovan.DDCManager.DirectoryAnalizer;
using SolraDex.KnosDDCManager.KnosApi.DDCSender;
using SolraDex.Norvovan.DDCManager.KnosApiDataCreator;
using SolraDex.Norvovan.DDCManager.Common.FileConverter;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote;
using SolraDex.DDCManager.KnosApiAnalizer;
using SolraDex.Norvovan.DDCManager.DataDecoder;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using SolraDex.Norvovan.HUBDDCCreator;
// no part holds this namespace: using SolraDex.Norvovan.DDCManager.NonFepa.DDCCreator;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender;

namespace SolraDex.Norvovan.DDCManager
{
    public class BootStrapper : MefBootstrapper
    {
        #region Constructors

        public BootStrapper()
        {

        }

        #endregion

        #region Base Methods
          
        /// <summary>
        /// Both overrides only defer to the base, so the service locator and aggregate catalog keep
        /// Prism's default setup and no assemblies are added here.
        /// </summary>
        protected override  void ConfigureServiceLocator()
        {
            base.ConfigureServiceLocator();
        }
        protected override void ConfigureAggregateCatalog()
        {
            base.ConfigureAggregateCatalog();
        }

        /// <summary>
        /// Reached through the parameterless Run, which passes true. An exception from any
        /// registration is logged and swallowed, so the method returns normally and every service
        /// after the failing one stays unregistered.
        /// </summary>
        public override void Run(bool runWithDefaultConfiguration)
        {
            // A server certificate passes this process-wide check only when TLS validation found
            // no policy errors. The handler is added before the container is built and before any
            // service registers.
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(
                (sender, cert, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None
            );
            base.Run(runWithDefaultConfiguration);
            
            try
            {
                // Registered first. It was already initialized by BootStrapperCommunicator, and
                // the catch below writes through it too.
                LogService.Current.RegisterService();
                

                // When enabled, the storage check and update finish before any workflow service is
                // registered. When disabled, they are skipped entirely.
                if (AppConfiguration.EnableDatabaseSupport)
                {
                    StorageUpdateService.Current.CheckDatabaseAndUpdate();
                }

                //Registrazione servizi che gestiscono il workflow
                WorkFlowManagerService.Current.RegisterService();
                SignedFileDecoderService.Current.RegisterService();
                JobMetadataDeserializationService.Current.RegisterService();
                FEPADDCDatacontractCreatorService.Current.RegisterService();
                WCF_DDC_SenderService.Current.RegisterService();
                WCFServiceHost.Current.RegisterService();
                FEPAOnlyDatacontractCreatorService.Current.RegisterService();

                SyncManagerService.Current.RegisterService();

                WCF_FEPA_CicloAttivo_SenderService.Current.RegisterService();
                WCF_FEPA_CicloPassivo_SenderService.Current.RegisterService();
                WCF_FEPA_CicloAttivo_InfoService.Current.RegisterService();
                SignerFileService.Current.RegisterService();
                WCF_FEPA_CicloPassivo_InfoService.Current.RegisterService();
                InMemoryJobService.Current.RegisterService();

                // Directory analysis, Knos API sending and data creation, file conversion and
                // Albenix connections all hang on this one flag. With it off, none of them is
                // registered.
                if (AppConfiguration.EnableDirectoryAnalizerService)
                {
                    DirectoryAnalizerService.Current.RegisterService();

                    KnosAPI_DDC_SenderService.Current.RegisterService();
                    KnosApiDataCreatorService.Current.RegisterService();

                    KnosApiDataXmlImporterCreatorService.Current.RegisterService();
                    KnosAPI_Tester.Current.RegisterService();
                    PdISpecializedDatacontractCreatorService.Current.RegisterService();


                    FileConverterService.Current.RegisterService();


                    AlbenixConnectionsService.Current.RegisterService();
                   


                    DirectoryAutoSendManagedSubDirectoryService.Current.RegisterService();
                }

                if(AppConfiguration.EnableDirectorSyncronizerService)
                {
                    DirectoryFepaAttivoStatusSyncService.Current.RegisterService();
                    DirectoryFepaPassivoStatusSyncService.Current.RegisterService();
                }

                if (AppConfiguration.EnableKnosExporter)
                {
                    KnosAPI_PublicationAcquirerWorker.Current.RegisterService();
                    KnosAPI_PublicationAnalizerEngine.Current.RegisterService();
                    KnosAPI_PublicationStatusCheck.Current.RegisterService();
                    KnosAPI_PublicationWrongMappedAnalizerEngine.Current.RegisterService();
                }

                if(AppConfiguration.EnableDataDecoder)
                {
                    DataDecoderService.Current.RegisterService();
                }

                // The HUB services register only under this flag, while SyncManagerService,
                // registered above regardless, already subscribes to HUB status responses.
                if(AppConfiguration.EnableHubService)
                {
                    HubDatacontractCreatorService.Current.RegisterService();
                    WCF_HUB_SenderService.Current.RegisterService();
                    WCF_HUB_InfoService.Current.RegisterService();
                    DirectoryHUBStatusSyncService.Current.RegisterService();
                }

                // Registered unconditionally, after every flag-dependent group.
                RemoteConfigurationEngine.Current.RegisterService();

                
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the host keeps running with whatever services
                // registered before the failure.
                LogService.Current.Error("Eccezione durante l'avvio dell'applicazione", ex);
            }
        }

        /// <summary>
        /// Returning null gives Prism no shell to initialize, so no window is created.
        /// </summary>
        protected override System.Windows.DependencyObject CreateShell()
        {
            return null;
        }
        #endregion
    }
}
