/*
 * Entity for a decoding group with its description and detail rows; the constructor sets an empty
 * HashSet, so the collection is never null on new instances.
 */
namespace SolraDex.Norvovan.DDCManager.Storage
{
    using System.Collections.Generic;
    
    public class DecodeDataGroup
    {
        public DecodeDataGroup()
        {
            this.DecodeDataDetails = new HashSet<DecodeDataDetails>();
        }
    
        public string GroupId { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<DecodeDataDetails> DecodeDataDetails { get; set; }
    }
}
