/*
 * Distinct request type that carries exactly the HubId and Description fields inherited from
 * HesitateDocumentRequest.
 */
namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender
{
    public class AcceptDocumentRequest : HesitateDocumentRequest
    {
        public AcceptDocumentRequest()
        {
        }
    }
}
