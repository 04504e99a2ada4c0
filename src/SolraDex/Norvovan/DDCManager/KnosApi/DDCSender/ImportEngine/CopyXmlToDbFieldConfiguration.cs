/*
 * Import mapping from an XML path source to a database column, with an extra serialized
 * IsKeyProperty flag.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public class CopyXmlToDbFieldConfiguration : ImportFieldMappingDefinition<XmlSourceDataConfiguration>
    {
        [DataMember]
        public bool IsKeyProperty { get; set; }
    }
}
