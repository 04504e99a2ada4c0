using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.Common.ExportEngine
{
    /// <summary>
    /// Campo (attributo) di una pubblicazione Knos usato come sorgente dell'esportazione; Key è il nome dell'attributo.
    /// </summary>
    [DataContract]
    public class SourceDataFieldConfiguration : SourceFieldConfiguration, IDataFieldConfiguration
    {
        [DataMember]
        public string ColumnName { get; set; }

        [DataMember]
        public string DbColumnName { get; set; }

        [DataMember]
        public DestinationDataType FieldDataType { get; set; }

        /// <summary>
        /// Tipo di pubblicazione collegata da cui leggere i dettagli (attributi di tipo oggetto).
        /// </summary>
        [DataMember]
        public ExportPubblicationSource SubDetailsDataSource { get; set; }

        public override string Key
        {
            get { return this.ColumnName; }
        }

        public override bool IsMatch(string search)
        {
            return base.IsMatch(search) || (this.ColumnName != null && search != null && this.ColumnName.ToLowerInvariant().Contains(search));
        }
    }
}
