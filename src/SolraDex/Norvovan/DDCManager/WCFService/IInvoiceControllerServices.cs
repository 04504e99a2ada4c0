/*
 * A WCF service contract with two operations that accept or reject invoice data, each taking its
 * own request type.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.InvoiceManager;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
    [ServiceContract()]
    public interface IInvoiceControllerServices
    {
        [OperationContract]
        AcceptInvoiceResponse AcceptInvoiceData(AcceptInvoiceRequest request);

        [OperationContract]
        RejectInvoiceResponse RejectInvoiceData(RejectInvoiceRequest request);
    }


}
