/*
 * Common result shape for the accept and reject responses: an error flag plus a message text.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.InvoiceManager
{
    [DataContract]
    public class InvoiceResponseBaseClass
    {
        [DataMember]
        public bool IsInError { get; set; }
        [DataMember]
        public string Message { get; set; }
    }
}
