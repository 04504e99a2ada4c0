/*
 * WCF client for the invoice controller service. It uses the endpoint configuration named
 * "IInvoiceControllerServices" with its address from RemoteServiceConfiguration.ManagerRemoteUri.
 * Accept and reject each forward the request to the channel and return the service's response
 * unchanged, with no local checks. Any communication exceptions reach the caller.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.SyncronizationManager;
using SolraDex.Norvovan.DDCManager.Common.InvoiceManager;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy
{
    public class InvoiceControllerServiceProxy : ClientBase<IInvoiceControllerServices>, IInvoiceControllerServices
    {
        public InvoiceControllerServiceProxy() : base("IInvoiceControllerServices", RemoteServiceConfiguration.ManagerRemoteUri) { }

        public AcceptInvoiceResponse AcceptInvoiceData(AcceptInvoiceRequest request) 
        {
            return Channel.AcceptInvoiceData(request);
        }

        public RejectInvoiceResponse RejectInvoiceData(RejectInvoiceRequest request) 
        {
            return Channel.RejectInvoiceData(request);
        }
    }
}
