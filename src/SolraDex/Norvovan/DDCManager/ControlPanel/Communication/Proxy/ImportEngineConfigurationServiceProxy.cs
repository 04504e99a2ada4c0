/*
 * WCF client for the import and export engine configuration service, covering import settings,
 * export settings and destinations, data decoder groups, and XML to CCT mappings. Every method
 * forwards its argument to the matching channel operation and returns the result unchanged. Beyond
 * what ClientBase holds, no local state is kept. There is no catch anywhere, so communication
 * errors and service faults reach the caller.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy
{
    /// <summary>
    /// Implementing the service interface as well lets this proxy stand in wherever
    /// IImportEngineConfigurationService is expected.
    /// </summary>
    public class ImportEngineConfigurationServiceProxy : ClientBase<IImportEngineConfigurationService> , IImportEngineConfigurationService
    {
        /// <summary>
        /// Uses the endpoint named "IImportEngineConfigurationService" in the application
        /// configuration, with its address taken from RemoteServiceConfiguration.ManagerRemoteUri.
        /// </summary>
        public ImportEngineConfigurationServiceProxy() : base("IImportEngineConfigurationService", RemoteServiceConfiguration.ManagerRemoteUri) { }
        
        public CopyFromXmlToDbConfigurations GetImportXmlToDbConfiguration()
        {
            return Channel.GetImportXmlToDbConfiguration();
        }

        public void SaveImportXmlToDbConfiguration(CopyFromXmlToDbConfigurations configToSave) 
        {
            Channel.SaveImportXmlToDbConfiguration(configToSave);
        }

        public string TestImportXmlToDbConfiguration(ImportXmlToDbMappingConfig singleConfig) 
        {
            return Channel.TestImportXmlToDbConfiguration(singleConfig);
        }

        public string TestExportXmlToDbConfiguration(Common.ExportEngine.ExportKnosToDbMappingConfig singleConfig) 
        {
            return Channel.TestExportKnosToIndexConfiguration(singleConfig);
        }

        /// <summary>
        /// The destination and source lookups come as request/response pairs, and each response is
        /// returned exactly as the channel produced it.
        /// </summary>
        public ExportAvailableDestinationResponse GetExportAvailableDestination(ExportAvailableDestinationRequest request) 
        {
            return Channel.GetExportAvailableDestination(request);
        }

        public ExportAvailableDestinationDetailsResponse GetExportDestinationDetails(ExportAvailableDestinationDetailsRequest request) 
        {
            return Channel.GetExportDestinationDetails(request);
        }

        public ExportAvailableSourcesResponse GetAvailableSourceDestination(ExportAvailableSourcesRequest request) {
            return Channel.GetAvailableSourceDestination(request);
        }

        public ExportAvailableSourceDetailsResponse GetExportSourceDestinationDetails(ExportAvailableSourceDetailsRequest request) 
        {
            return Channel.GetExportSourceDestinationDetails(request);
        }

        public ExportToCCDDestinationListResponse GetExportToCCDDestinationDetails(ExportToCCDDestinationListRequest request) 
        {
            return Channel.GetExportToCCDDestinationDetails(request);
        }

        /// <summary>
        /// Both this internal method and the explicit interface implementation below call the same
        /// channel operation. One serves callers holding the class type, the other callers holding
        /// the interface.
        /// </summary>
        internal void SaveExportKnosToCCTConfiguration(SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration currentConfiguration) 
        {
            Channel.SaveExportKnosToCCTConfiguration(currentConfiguration);
        }

        public KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration GetExportKnosToIndexConfiguration()  
        {
            return Channel.GetExportKnosToIndexConfiguration();
        }

        void IImportEngineConfigurationService.SaveExportKnosToCCTConfiguration(KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration currentConfiguration) 
        {
            Channel.SaveExportKnosToCCTConfiguration(currentConfiguration);
        }


        public string TestExportKnosToIndexConfiguration(Common.ExportEngine.ExportKnosToDbMappingConfig singleConfig) 
        {
            return Channel.TestExportKnosToIndexConfiguration(singleConfig);
        }

        public DataDecoderAvailableConfigResponse GetDataDecoderAvailableConfig(DataDecoderAvailableConfigRequest request) 
        {
            return Channel.GetDataDecoderAvailableConfig(request);
        }

        public DataDecoderGroupConfigResponse GetDataDecoderGroup(DataDecoderConfigRequest request) 
        {
            return Channel.GetDataDecoderGroup(request);
        }

        /// <summary>
        /// Unlike SaveImportXmlToDbConfiguration, this save and SaveXMLToCCTConfiguration return
        /// what the service sends back, so callers should use that result.
        /// </summary>
        public DataDecoderSaveConfigResponse SaveDataDecoderGroup(DataDecoderSaveConfigRequest dataDecoderSaveConfigRequest) 
        {
            return Channel.SaveDataDecoderGroup(dataDecoderSaveConfigRequest);
        }

        public Common.FileXMLToCCT.CopyFromXMLToCCTMainConfiguration GetXMLToCCTConfiguration() 
        {
            return Channel.GetXMLToCCTConfiguration();
        }

        /// <summary>
        /// The returned configuration object comes from the service, not from configToSave.
        /// </summary>
        public Common.FileXMLToCCT.CopyFromXMLToCCTMainConfiguration  SaveXMLToCCTConfiguration(Common.FileXMLToCCT.CopyFromXMLToCCTMainConfiguration configToSave) 
        {
            return Channel.SaveXMLToCCTConfiguration(configToSave);
        }

        public string TestXMLToCCTConfiguration(Common.FileXMLToCCT.XMLToCCTMappingConfig singleConfig) 
        {
            return Channel.TestXMLToCCTConfiguration(singleConfig);
        }

    }
}
