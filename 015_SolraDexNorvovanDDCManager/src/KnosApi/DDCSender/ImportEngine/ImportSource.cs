/*
 * Base import source carrying only a description.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ImportSource
    {
        [DataMember]
        public string Description { get; set; }
    }

}
