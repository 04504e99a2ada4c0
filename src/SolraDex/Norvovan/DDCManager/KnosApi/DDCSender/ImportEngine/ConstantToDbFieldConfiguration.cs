/*
 * Import mapping that writes a constant source value to a database column.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public class ConstantToDbFieldConfiguration : ImportFieldMappingDefinition<ConstantDataConfiguration>
    {
    }
}
