/*
 * Holds the persisted list of XML-to-CCT mappings as a lazily loaded singleton stored under
 * COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY. It also defines the mapping entry type that
 * XmlMatchEngine filters by root element and filter values. Loading and saving go through
 * ConfigurationBaseClass, and saving replaces the shared instance with the one the save returns,
 * so later readers of Current see the saved state.
 */
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT
{
    [DataContract]
    public class CopyFromXMLToCCTMainConfiguration : ConfigurationBaseClass
    {
        /// <summary>
        /// Guards the first load and every replacement of _current.
        /// </summary>
        static object lockObject = new object();

        static CopyFromXMLToCCTMainConfiguration _current = null;

        public static readonly string COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY = "COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY";

        public static CopyFromXMLToCCTMainConfiguration Current
        {
            get
            {
                // Double-checked: the unlocked null test avoids taking the lock once the
                // configuration is loaded, and the second test inside the lock stops two threads
                // from both loading it.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                            TryLoadConfiguration();
                    }
                }

                return _current;
            }

            private set
            {
                lock (lockObject)
                {
                    _current = value;
                }
            }
        }

        /// <summary>
        /// Created on demand by the getter, so MappedXml is never null even when the stored
        /// configuration has no list, and callers can run LINQ queries on it directly.
        /// </summary>
        List<XMLToCCTMappingConfig> _mappedxml;
        [DataMember]
        public List<XMLToCCTMappingConfig> MappedXml
        {
            get
            {
                if (_mappedxml == null)
                    _mappedxml = new List<XMLToCCTMappingConfig>();
                return _mappedxml;
            }
            set
            {
                _mappedxml = value;
            }
        }
        /// <summary>
        /// Reloads from storage under the configuration key and makes the result the shared
        /// instance, so changes made in memory to the previous instance are not carried over.
        /// </summary>
        public static CopyFromXMLToCCTMainConfiguration TryLoadConfiguration()
        {
            _current = ConfigurationBaseClass.TryLoadConfiguration<CopyFromXMLToCCTMainConfiguration>(COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY);
            return _current;
        }

        public static CopyFromXMLToCCTMainConfiguration TrySaveConfiguration(CopyFromXMLToCCTMainConfiguration configToSave)
        {
            Current = ConfigurationBaseClass.TrySaveConfiguration<CopyFromXMLToCCTMainConfiguration>(COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY, configToSave);
            return Current;
        }
        public static bool Exist()
        {
            return ConfigurationBaseClass.Exist(COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY);
        }

        /// <summary>
        /// Sets the key on every instance, including instances built only to be saved, so each one
        /// carries the key it is stored under.
        /// </summary>
        public CopyFromXMLToCCTMainConfiguration()
        {
            this.ConfigurationKey = COPY_FROM_XML_TO_CCT_CONFIGURATION_KEY;
        }
    }

    /// <summary>
    /// A single XML-to-CCT mapping: the base class supplies Id, Source, filters and field patterns,
    /// and this type adds flags plus the XmlRoot that is compared with the document's root local
    /// name. Each setter raises PropertyChanged only when the value actually changes.
    /// </summary>
    [DataContract]
    public class XMLToCCTMappingConfig : ExportConfiguration<XmlImportSource, ExportFieldMappingDefBase>
    {
        bool isDigitalSignRequired;
        [DataMember]
        public bool IsDigitalSignRequired
        {
            get { return isDigitalSignRequired; }
            set { if (isDigitalSignRequired != value) { isDigitalSignRequired = value; OnPropertyChanged("IsDigitalSignRequired"); } }
        }

        bool appendSourceXml;
        [DataMember]
        public bool AppendSourceXml
        {
            get { return appendSourceXml; }
            set { if (appendSourceXml != value) { appendSourceXml = value; OnPropertyChanged("AppendSourceXml"); } }
        }

        bool isStandardConfiguration;
        [DataMember]
        public bool IsStandardConfiguration
        {
            get { return isStandardConfiguration; }
            set { if (isStandardConfiguration != value) { isStandardConfiguration = value; OnPropertyChanged("IsStandardConfiguration"); } }
        }

        string xmlRoot;
        [DataMember]
        public string XmlRoot
        {
            get { return xmlRoot; }
            set { if (xmlRoot != value) { xmlRoot = value; OnPropertyChanged("XmlRoot"); } }
        }

        public XMLToCCTMappingConfig()
        {

        }
        
    }
}
