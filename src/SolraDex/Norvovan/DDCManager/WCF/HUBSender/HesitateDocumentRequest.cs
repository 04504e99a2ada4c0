/*
 * Metadata data contract holding a hub identifier and a description string, which the accept and
 * reject request types inherit unchanged.
 */
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender
{
    public class HesitateDocumentRequest : IMetadataDataContract
    {
        public string HubId { get; set; }

        public string Description { get; set; }
        
        public HesitateDocumentRequest()
        {
        }
    }
}
