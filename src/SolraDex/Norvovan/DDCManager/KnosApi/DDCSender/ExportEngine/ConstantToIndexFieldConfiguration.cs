/*
 * Export field mapping whose source is a ConstantDataConfiguration, so the mapped index field
 * receives a fixed value. It adds no members of its own.
 */
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine
{
    [DataContract]
    public class ConstantToIndexFieldConfiguration : ExportFieldMappingDefinition<ConstantDataConfiguration>
    {
    }
}
