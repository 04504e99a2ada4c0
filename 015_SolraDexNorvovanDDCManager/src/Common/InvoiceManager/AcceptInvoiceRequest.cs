/*
 * Serializable request type that inherits every data member from InvoiceRequestBaseClass
 * unchanged.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.InvoiceManager
{
    [DataContract]
    public class AcceptInvoiceRequest : InvoiceRequestBaseClass
    {
    }
}
