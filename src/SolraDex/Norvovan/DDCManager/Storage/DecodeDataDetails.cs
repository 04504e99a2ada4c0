/*
 * Entity row holding one decoded value for a decode key within a group.
 */
namespace SolraDex.Norvovan.DDCManager.Storage
{
    public class DecodeDataDetails
    {
        public string GroupId { get; set; }
        public string DecodeKey { get; set; }
        public string DecodedData { get; set; }
    
    }
}
