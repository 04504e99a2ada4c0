/*
 * A WCF service contract that reads, saves and tests mapping configurations for XML-to-database
 * import, export to index or CCT, and XML-to-CCT, and lists export destinations, sources and data
 * decoder settings. The configuration groups follow a get, save and test pattern. Each test call
 * takes one mapping entry and returns a string, not a whole configuration.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using ExportEngine = SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
    [ServiceContract()]
    public interface IImportEngineConfigurationService
    {

        [OperationContract]
        CopyFromXmlToDbConfigurations GetImportXmlToDbConfiguration();

        /// <summary>
        /// This save returns void, so a client gets no value back from it.
        /// </summary>
        [OperationContract]
        void SaveImportXmlToDbConfiguration(CopyFromXmlToDbConfigurations configToSave);

        [OperationContract]
        string TestImportXmlToDbConfiguration(ImportXmlToDbMappingConfig singleConfig);

        /// <summary>
        /// These lookups take a request object and return a matching response type, so new inputs
        /// can go into the request type without changing the operation's signature.
        /// </summary>
        [OperationContract]
        ExportAvailableDestinationResponse GetExportAvailableDestination(ExportAvailableDestinationRequest request);

        [OperationContract]
        ExportAvailableDestinationDetailsResponse GetExportDestinationDetails(ExportAvailableDestinationDetailsRequest request);

        /// <summary>
        /// This pairs with SaveExportKnosToCCTConfiguration below: both use the same aliased type,
        /// though one name says Index and the other says CCT.
        /// </summary>
        [OperationContract]
        ExportEngine.CopyFromKnosToCCTMainConfiguration GetExportKnosToIndexConfiguration();

        [OperationContract]
        void SaveExportKnosToCCTConfiguration(ExportEngine.CopyFromKnosToCCTMainConfiguration currentConfiguration);

        [OperationContract]
        string TestExportKnosToIndexConfiguration(ExportKnosToDbMappingConfig singleConfig);

        [OperationContract]
        ExportAvailableSourcesResponse GetAvailableSourceDestination(ExportAvailableSourcesRequest request);

        [OperationContract]
        ExportAvailableSourceDetailsResponse GetExportSourceDestinationDetails(ExportAvailableSourceDetailsRequest request);

        [OperationContract]
        DataDecoderAvailableConfigResponse GetDataDecoderAvailableConfig(DataDecoderAvailableConfigRequest request);


        [OperationContract]
        DataDecoderGroupConfigResponse GetDataDecoderGroup(DataDecoderConfigRequest request);

        [OperationContract]
        DataDecoderSaveConfigResponse SaveDataDecoderGroup(DataDecoderSaveConfigRequest request);



        [OperationContract]
        ExportToCCDDestinationListResponse GetExportToCCDDestinationDetails(ExportToCCDDestinationListRequest request);


        [OperationContract]
        CopyFromXMLToCCTMainConfiguration GetXMLToCCTConfiguration();

        /// <summary>
        /// Unlike the void save for the XML-to-database configuration, this save returns a
        /// CopyFromXMLToCCTMainConfiguration to the caller.
        /// </summary>
        [OperationContract]
        CopyFromXMLToCCTMainConfiguration SaveXMLToCCTConfiguration(CopyFromXMLToCCTMainConfiguration configToSave);

        [OperationContract]
        string TestXMLToCCTConfiguration(XMLToCCTMappingConfig singleConfig);
    }
}
