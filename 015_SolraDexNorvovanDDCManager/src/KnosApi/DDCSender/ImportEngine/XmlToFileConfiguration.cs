/*
 * An import field mapping that takes an XML path as its source, used when an XML value goes to a
 * file.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System.Runtime.Serialization;

    [DataContract]
    public class XmlToFileConfiguration : ImportFieldMappingDefinition<XmlSourceDataConfiguration>

    {

    }
}
