/*
 * An export field mapping whose source is a constant value.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine
{
    using System.Runtime.Serialization;

    using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

    [DataContract]
    public class ConstantToIndexFieldConfiguration : ExportFieldMappingDefinition<ConstantDataConfiguration>

    {

    }
}
