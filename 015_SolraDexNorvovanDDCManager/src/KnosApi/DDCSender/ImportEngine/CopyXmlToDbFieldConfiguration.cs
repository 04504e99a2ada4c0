/*
 * Maps an XML path to a database column. IsKeyProperty flags the mapping as a key field.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CopyXmlToDbFieldConfiguration : ImportFieldMappingDefinition<XmlSourceDataConfiguration>

    {
        [DataMember]
        public bool IsKeyProperty { get; set; }
    }
}
