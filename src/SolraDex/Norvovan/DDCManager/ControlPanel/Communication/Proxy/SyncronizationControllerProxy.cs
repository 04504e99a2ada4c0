/*
 * WCF client for the synchronization controller service, built like the other proxies: the
 * endpoint configuration named "ISyncroControllerServices" with its address from ManagerRemoteUri.
 * Both methods forward the request and return the service's response unchanged. Exceptions are not
 * caught here.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.SyncronizationManager;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy
{
    public class SyncronizationControllerProxy : ClientBase<ISyncroControllerServices>, ISyncroControllerServices
    {
        public SyncronizationControllerProxy() : base("ISyncroControllerServices", RemoteServiceConfiguration.ManagerRemoteUri) { }
  
        public SyncronizationResponse StartSyncronization(SyncronizationRequest request) 
        {
            return Channel.StartSyncronization(request);

        }

        public SyncronizationReport GetSyncronizationWorkStatus(SyncronizationReportRequest request) {
            return Channel.GetSyncronizationWorkStatus(request);
        }
    }
}
