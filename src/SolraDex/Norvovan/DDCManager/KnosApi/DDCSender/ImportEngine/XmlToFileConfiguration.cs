/*
 * Mapping whose source is an XML path. It adds no members to its base.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public class XmlToFileConfiguration : ImportFieldMappingDefinition<XmlSourceDataConfiguration>
    {
    }
}
