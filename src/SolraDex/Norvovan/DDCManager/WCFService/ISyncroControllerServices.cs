/*
 * A WCF service contract to start a synchronization from a request and to query its work status
 * with a separate report request.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.SyncronizationManager;



namespace SolraDex.Norvovan.DDCManager.WCFService
{
    [ServiceContract()]
    public interface ISyncroControllerServices
    {
        [OperationContract]
        SyncronizationResponse StartSyncronization(SyncronizationRequest request);

        [OperationContract]
        SyncronizationReport GetSyncronizationWorkStatus(SyncronizationReportRequest request);
    }
}
