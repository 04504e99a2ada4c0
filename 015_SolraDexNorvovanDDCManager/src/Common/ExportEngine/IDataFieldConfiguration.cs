/*
 * Describes one data field: its column name, database column name, destination data type and
 * display label.
 */
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.Common.ExportEngine
{
    public interface IDataFieldConfiguration
    {
        string ColumnName { get; set; }
        string DbColumnName { get; set; }
        DestinationDataType FieldDataType { get; set; }
        string Label { get; set; }
    }
}
