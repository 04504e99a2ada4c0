using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;


namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    /// <summary>
    /// Defines the rules to map source fields to destination fields.
    /// </summary>
    [DataContract]
    public abstract class ImportFieldMappingDefinition<S> : ImportFieldMappingDefBase where S : SourceFieldConfiguration
    {
                    
        /// <summary>
        /// Gets or sets the source field configuration.
        /// </summary>
        /// <value>
        /// The source field configuration.
        /// </value>
        [DataMember]
        public S Source
        {
            get
            {
                return base.Source as S;
            }

            set
            {
                base.Source = value;
            }

        }


    }


}
