/*
 * Holds the list of XML-to-CCT mapping configurations as one configuration entry. The constructor
 * stores a fixed key in the inherited ConfigurationKey. The MappedXml getter creates an empty
 * collection when the field is null, so reading it never yields null.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT
{
    [DataContract]
    public class CopyFromXMLToCCTMainConfiguration : ConfigurationBaseClass
    {
        public static readonly string COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY = "COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY";
        private ObservableCollection<XMLToCCTMappingConfig> _mappedXml;

        public CopyFromXMLToCCTMainConfiguration()
        {
            ConfigurationKey = COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY;
        }

        [DataMember]
        public ObservableCollection<XMLToCCTMappingConfig> MappedXml
        {
            get
            {
                if (_mappedXml == null)
                    _mappedXml = new ObservableCollection<XMLToCCTMappingConfig>();
                return _mappedXml;
            }
            set { _mappedXml = value; }
        }
    }
}
