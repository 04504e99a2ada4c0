/*
 * Forwards synchronization start and status requests to SyncronizationControllerProxy, wrapping
 * the arguments into the request objects it expects and returning its responses unchanged.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.SyncronizationManager;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
   public class SyncronizationManagerBiz : BaseBiz
    {
        private SyncronizationControllerProxy syncroControllerProxy;
        public SyncronizationManagerBiz()
        {
            syncroControllerProxy = new SyncronizationControllerProxy();
        }

        public SyncronizationResponse StartSyncronization(SyncronizableServer serverToSinc, DateTime? endLimitDate)
        {
            // endLimitDate is copied as-is, so a null stays null in the request.
            var requestToSend = new SyncronizationRequest()
            {
                ServerInfo = serverToSinc,
                EndLimitDate = endLimitDate,                 
            };
            return syncroControllerProxy.StartSyncronization(requestToSend);
        }


        public SyncronizationReport GetSyncronizationWorkStatus(string serverId)
        {
          // Only ServerId is filled in the status request.
          return  syncroControllerProxy.GetSyncronizationWorkStatus(new SyncronizationReportRequest() { ServerId = serverId });
        }
    }
}
