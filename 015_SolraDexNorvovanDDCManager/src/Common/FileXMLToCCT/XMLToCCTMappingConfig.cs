/*
 * Describes one XML-to-CCT mapping: an XmlImportSource with its field mappings and XML filters,
 * plus flags for digital signing, appending the source XML, standard configuration and validation.
 * The Add methods each build a mapping or filter, subscribe the inherited remove handler and
 * append the item to the inherited collection, so the item can later remove itself by raising
 * RemoveRequestEvent. After deserialization, OnDeserialized re-subscribes those handlers for every
 * loaded item. ItemViewBackColor and IsToExport carry no DataMember and are therefore left out of
 * serialization.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT
{
    using System.Windows.Media;
    using ControlPanel.Communication.DataContract.FileXMLToCCT;
    using Configuration;
    using ExportEngine;
    using KnosApi.DDCSender.ImportEngine;
    using XmlToFileConfiguration = ControlPanel.Communication.DataContract.FileXMLToCCT.XmlToFileConfiguration;

    /// <summary>
    /// Implements INotifyPropertyChanged through the PropertyChanged event inherited from
    /// ExportConfiguration; CopyFieldPattern is typed by the base mapping class, so constant,
    /// XML-path and file mappings share one list.
    /// </summary>
    [DataContract]
    public class XMLToCCTMappingConfig : ExportConfiguration<XmlImportSource, ExportFieldMappingDefBase>, INotifyPropertyChanged
    {
        #region package properties

        private bool isDigitalSignRequired;
        private bool appendSourceXml;
        private bool isStandardConfiguration;
        private string xmlRoot;
        private bool isValidated;

        #region generic properties
        /// <summary>
        /// Document digital sign required
        /// </summary>
        [DataMember]
        public bool IsDigitalSignRequired
        {
            get { return isDigitalSignRequired; }
            set { if (isDigitalSignRequired != value) { isDigitalSignRequired = value; OnPropertyChanged("IsDigitalSignRequired"); } }
        }


        /// <summary>
        /// Append source xml
        /// </summary>
        [DataMember]
        public bool AppendSourceXml
        {
            get { return appendSourceXml; }
            set { if (appendSourceXml != value) { appendSourceXml = value; OnPropertyChanged("AppendSourceXml"); } }
        }

        /// <summary>
        /// Standard configuration
        /// </summary>
        [DataMember]
        public bool IsStandardConfiguration
        {
            get { return isStandardConfiguration; }
            set { if (isStandardConfiguration != value) { isStandardConfiguration = value; OnPropertyChanged("IsStandardConfiguration"); } }
        }

        /// <summary>
        /// Sample root xml
        /// </summary>
        [DataMember]
        public string XmlRoot
        {
            get { return xmlRoot; }
            // Strings compare by value here, so assigning an equal string raises no notification.
            set { if (xmlRoot != value) { xmlRoot = value; OnPropertyChanged("XmlRoot"); } }
        }
        /// <summary>
        /// Indicate if Source xml and source xsd ar valid
        /// </summary>
        [DataMember]
        public bool IsValidated
        {
            get { return isValidated; }
            set { if (isValidated != value) { isValidated = value; OnPropertyChanged("IsValidated"); } }
        }
        #endregion

        #region UI utils

        /// <summary>
        /// Item View Background color
        /// </summary>
        // an object made on first read, so that the class loads and serializes where WPF is absent, as under Mono)
        private object itemViewBackColor;
        /// <summary>
        /// Item View Background color
        /// </summary>
        public object ItemViewBackColor { get => itemViewBackColor ?? (itemViewBackColor = new SolidColorBrush(Colors.White)); set { if (!value.Equals(itemViewBackColor)) { itemViewBackColor = value; OnPropertyChanged("ItemViewBackColor"); } } }


        /// <summary>
        /// Kept only in memory: without DataMember its value is lost when the configuration is
        /// saved and reloaded.
        /// </summary>
        private bool isToExport;
        /// <summary>
        /// Indicate if configuration would be exported for share
        /// </summary>
        public bool IsToExport { get => isToExport; set { if (!value.Equals(isToExport)) { isToExport = value; OnPropertyChanged("IsToExport"); } } }
        #endregion

        #region Method
        internal XmlFilterValue AddXmlFilterValue(string xmlPath)
        {
            // Adds a filter with only its path set and a null FilteringValue.
            return AddXmlFilterValue(xmlPath, null);
        }

        internal XmlFilterValue AddXmlFilterValue(string xmlPath, string filterValue)
        {
            var xfilter = new XmlFilterValue();
            xfilter.XmlFilterPath = xmlPath;
            xfilter.FilteringValue = filterValue;
            // The subscribed handler lets the filter later remove itself from XmlFilterValues by
            // raising RemoveRequestEvent; the filter is returned so the caller can edit it.
            xfilter.RemoveRequestEvent += xfilter_RemoveRequestEvent;
            XmlFilterValues.Add(xfilter);
            return xfilter;
        }
        internal ConstantToIndexFieldConfiguration AddConstantValue()
        {
            var config = new ConstantToIndexFieldConfiguration();
            config.RemoveRequestEvent += config_RemoveRequestEvent;
            CopyFieldPattern.Add(config);
            return config;
        }
        internal XmlPathToIndexFieldConfiguration AddCopyFieldPattern(XmlSourceDataConfiguration selectedSourceData)
        {
            var config = new XmlPathToIndexFieldConfiguration();
            // The selected source data is set before the mapping joins CopyFieldPattern, so
            // collection listeners see a mapping that already has its source.
            config.Source = selectedSourceData;
            config.RemoveRequestEvent += config_RemoveRequestEvent;
            CopyFieldPattern.Add(config);
            return config;
        }
        internal XmlToFileConfiguration AddFileFieldPath(XmlSourceDataConfiguration selectedSourceData)
        {
            var config = new XmlToFileConfiguration();
            config.Source = selectedSourceData;
            config.RemoveRequestEvent += config_RemoveRequestEvent;
            CopyFieldPattern.Add(config);
            return config;
        }
        #endregion

        #endregion

        #region Overrides
        /// <summary>
        /// When every obj is deserialized
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        public void OnDeserialized(StreamingContext context)
        {
            // Event subscriptions are not part of the serialized data, so each loaded mapping and
            // filter needs its handler wired again; without this, a remove request from a loaded
            // item would leave it in the list. The XmlFilterValues check always passes because its
            // getter creates an empty collection.
            if (CopyFieldPattern != null)
            {
                foreach (var field in CopyFieldPattern)
                    field.RemoveRequestEvent += config_RemoveRequestEvent;
            }
            if (XmlFilterValues != null)
            {
                foreach (var xfilter in XmlFilterValues)
                    xfilter.RemoveRequestEvent += xfilter_RemoveRequestEvent;
            }
        }
        #endregion

        public void OnPropertyChanged(string propertyName)
        {
            // Forwards to the base method, which raises PropertyChanged when there are
            // subscribers.
            base.OnPropertyChanged(propertyName);
        }
    }
}
