/*
 * Empty subclass of HesitateDocumentRequest that exposes the same HubId and Description as a
 * separate request type.
 */
namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender
{
    public class RejectDocumentRequest : HesitateDocumentRequest
    {
        public RejectDocumentRequest()
        {
        }
    }
}
