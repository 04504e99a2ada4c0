using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;

using Microsoft.Practices.Prism.MefExtensions;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;

// joins with part 018: using SolraDex.Norvovan.DDCManager.FEPA.DDCreator;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;

// joins with part 001: using SolraDex.Norvovan.DDCManager.P7MDecoder;
// joins with part 021: using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
// joins with part 013: using SolraDex.Norvovan.DDCManager.IdentificationService;

// joins with part 024: using SolraDex.Norvovan.DDCManager.WCFService;
// joins with part 006: using SolraDex.Norvovan.DDCManager.WCF.FEPASender;
using SolraDex.Norvovan.DDCManager.Storage;
using System.Net.Security;
// joins with part 022: using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo;
// joins with part 009: using SolraDex.Norvovan.DDCManager.DigitalSigner;
// joins with part 017: using SolraDex.Norvovan.DDCManager.DirectoryAnalizer;
// joins with part 008: using SolraDex.KnosDDCManager.KnosApi.DDCSender;
// joins with part 019: using SolraDex.Norvovan.DDCManager.KnosApiDataCreator;
using SolraDex.Norvovan.DDCManager.Common.FileConverter;
// joins with part 023: using SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote;
// joins with part 002: using SolraDex.DDCManager.KnosApiAnalizer;
using SolraDex.Norvovan.DDCManager.DataDecoder;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
// joins with part 010: using SolraDex.Norvovan.HUBDDCCreator;
// joins with part 018: using SolraDex.Norvovan.DDCManager.NonFepa.DDCCreator;
// joins with part 023: using SolraDex.Norvovan.DDCManager.WCF.HUBSender;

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
          
        protected override  void ConfigureServiceLocator()
        {
            base.ConfigureServiceLocator();
        }
        protected override void ConfigureAggregateCatalog()
        {
            base.ConfigureAggregateCatalog();
        }

        public override void Run(bool runWithDefaultConfiguration)
        {
            ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(
                (sender, cert, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None
            );
            base.Run(runWithDefaultConfiguration);
            
            try
            {
                LogService.Current.RegisterService();
                

                if (AppConfiguration.EnableDatabaseSupport)
                {
                    StorageUpdateService.Current.CheckDatabaseAndUpdate();
                }

                //Registrazione servizi che gestiscono il workflow
                WorkFlowManagerService.Current.RegisterService();
                // joins with part 001: SignedFileDecoderService.Current.RegisterService();
                // joins with part 013: JobMetadataDeserializationService.Current.RegisterService();
                // joins with part 018: FEPADDCDatacontractCreatorService.Current.RegisterService();
                // joins with part 021: WCF_DDC_SenderService.Current.RegisterService();
                // joins with part 024: WCFServiceHost.Current.RegisterService();
                // joins with part 004: FEPAOnlyDatacontractCreatorService.Current.RegisterService();

                SyncManagerService.Current.RegisterService();

                // joins with part 006: WCF_FEPA_CicloAttivo_SenderService.Current.RegisterService();
                // joins with part 022: WCF_FEPA_CicloPassivo_SenderService.Current.RegisterService();
                // joins with part 006: WCF_FEPA_CicloAttivo_InfoService.Current.RegisterService();
                // joins with part 009: SignerFileService.Current.RegisterService();
                // joins with part 022: WCF_FEPA_CicloPassivo_InfoService.Current.RegisterService();
                // joins with part 017: InMemoryJobService.Current.RegisterService();

                if (AppConfiguration.EnableDirectoryAnalizerService)
                {
                    // joins with part 017: DirectoryAnalizerService.Current.RegisterService();

                    // joins with part 008: KnosAPI_DDC_SenderService.Current.RegisterService();
                    // joins with part 019: KnosApiDataCreatorService.Current.RegisterService();

                    // joins with part 019: KnosApiDataXmlImporterCreatorService.Current.RegisterService();
                    // joins with part 008: KnosAPI_Tester.Current.RegisterService();
                    // joins with part 003: PdISpecializedDatacontractCreatorService.Current.RegisterService();


                    // joins with part 012 FileConverter: FileConverterService.Current.RegisterService();


                    // joins with part 023: AlbenixConnectionsService.Current.RegisterService();
                   


                    // joins with part 017: DirectoryAutoSendManagedSubDirectoryService.Current.RegisterService();
                }

                if(AppConfiguration.EnableDirectorSyncronizerService)
                {
                    // joins with part 017: DirectoryFepaAttivoStatusSyncService.Current.RegisterService();
                    // joins with part 017: DirectoryFepaPassivoStatusSyncService.Current.RegisterService();
                }

                if (AppConfiguration.EnableKnosExporter)
                {
                    // joins with part 002: KnosAPI_PublicationAcquirerWorker.Current.RegisterService();
                    // joins with part 002: KnosAPI_PublicationAnalizerEngine.Current.RegisterService();
                    // joins with part 002: KnosAPI_PublicationStatusCheck.Current.RegisterService();
                    // joins with part 002: KnosAPI_PublicationWrongMappedAnalizerEngine.Current.RegisterService();
                }

                if(AppConfiguration.EnableDataDecoder)
                {
                    DataDecoderService.Current.RegisterService();
                }

                if(AppConfiguration.EnableHubService)
                {
                    // joins with part 010: HubDatacontractCreatorService.Current.RegisterService();
                    // joins with part 023: WCF_HUB_SenderService.Current.RegisterService();
                    // joins with part 023: WCF_HUB_InfoService.Current.RegisterService();
                    // joins with part 017: DirectoryHUBStatusSyncService.Current.RegisterService();
                }

                RemoteConfigurationEngine.Current.RegisterService();

                
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Eccezione durante l'avvio dell'applicazione", ex);
            }
        }

        protected override System.Windows.DependencyObject CreateShell()
        {
            return null;
        }
        #endregion
    }
}
