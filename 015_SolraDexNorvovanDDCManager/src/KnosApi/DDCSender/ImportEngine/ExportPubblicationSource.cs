/*
 * A publication type acting as a source, listing the source data fields that can be mapped.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
    [DataContract]
    public class ExportPubblicationSource: PubblicationTypeDescriptor
    {

        [DataMember]
        public List<SourceDataFieldConfiguration> AvailableFields
        {
            get;
            set;
        }
    }
}
