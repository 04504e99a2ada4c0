/*
 * Root configuration stored under a fixed key, holding the list of mapped export configurations.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine
{
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    using SolraDex.Norvovan.DDCManager.Common.Configuration;
    using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

    [DataContract]
    public class CopyFromKnosToCCTMainConfiguration : ConfigurationBaseClass
    {
        public static readonly string COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY = "COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY";

        ObservableCollection<ExportKnosToDbMappingConfig> _mappedPubbTypes;

        /// <summary>
        /// Sets the key on the base class so that every instance is filed under
        /// COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY.
        /// </summary>
        public CopyFromKnosToCCTMainConfiguration():base()
        {
            base.ConfigurationKey = COPY_FROM_KNOS_TO_CCT_CONFIGURATION_KEY;
        }

        /// <summary>
        /// Deserialization skips the constructor, so the getter creates an empty collection
        /// whenever the field is null. Assigning null is accepted, and the next read replaces it
        /// with a new empty collection.
        /// </summary>
        [DataMember]
        public ObservableCollection<ExportKnosToDbMappingConfig> MappedPubbTypes
        {
            get
            {
                if (_mappedPubbTypes == null)
                {
                    _mappedPubbTypes = new ObservableCollection<ExportKnosToDbMappingConfig>();
                }
                return _mappedPubbTypes;
            }
            set { _mappedPubbTypes = value; }
        }
    }
}
