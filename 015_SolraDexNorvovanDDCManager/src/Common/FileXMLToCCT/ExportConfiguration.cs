/*
 * Generic, serializable base for an export configuration that pairs a source of type ExportSourceT
 * with a destination. It keeps two observable collections, the field mappings of type cT and the
 * XML filter values. The Id, Source and Destination setters raise PropertyChanged only when the
 * value changes, and Destination first calls the overridable SetDestination hook. Subclasses such
 * as XMLToCCTMappingConfig subscribe the two protected remove handlers to each item's
 * RemoveRequestEvent, so an item that asks to be removed is unsubscribed and dropped from its
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using XmlToFileConfiguration = SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT.XmlToFileConfiguration;

namespace SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT
{
    /// <summary>
    /// Datacontract Class for External source xmlpath
    /// </summary>
    [DataContract]
    [KnownType(typeof(XmlPathToIndexFieldConfiguration))]
    [KnownType(typeof(ConstantToIndexFieldConfiguration))]
    [KnownType(typeof(XmlToFileConfiguration))]
    public class ExportConfiguration<ExportSourceT, cT>
        where ExportSourceT : ImportSource
        where cT : ExportFieldMappingDefBase
    {
        #region Private declarations

        private String id;
        private ExportSourceT source;
        protected ExportDestination _destination;

        #endregion

        /// <summary>
        /// Remove event handler for config destroyed
        /// </summary>
        /// <param name="obj"></param>
        protected void config_RemoveRequestEvent(ExportFieldMappingDefBase obj)
        {
            // Unsubscribing first leaves the removed item with no handler pointing back at this
            // configuration; the item is cast to cT because the collection is typed by cT.
            obj.RemoveRequestEvent -= config_RemoveRequestEvent;
            CopyFieldPattern.Remove(obj as cT);
        }

        protected void xfilter_RemoveRequestEvent(XmlFilterValue obj)
        {
            obj.RemoveRequestEvent -= xfilter_RemoveRequestEvent;
            XmlFilterValues.Remove(obj);
        }

        /// <summary>
        /// CopyFieldPattern gets its empty collection here; unlike XmlFilterValues, its getter has
        /// no lazy fallback, so it stays null if null is assigned.
        /// </summary>
        public ExportConfiguration()
        {
            CopyFieldPattern = CreateCopyFieldPattern();
        }

        #region Class properties

        /// <summary>
        /// Unique Id
        /// </summary>
        [DataMember]
        public String Id { get { return id; } set { if (!String.Equals(value, id)) { id = value; OnPropertyChanged("Id"); } } }
        /// <summary>
        /// xml configuration source
        /// </summary>
        [DataMember]
        public ExportSourceT Source { get { return source; } set { if (!Object.Equals(value, source)) { source = value; OnPropertyChanged("Source"); } } }

        /// <summary>
        /// The new value is stored before SetDestination runs, so an override reads the updated
        /// destination, and listeners hear of the change only after the hook returns.
        /// </summary>
        [DataMember]
        public ExportDestination Destination
        {
            get => _destination;
            set
            {
                if (_destination != value)
                {
                    _destination = value;
                    SetDestination();
                    OnPropertyChanged("Destination");
                }
            }
        }
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Empty hook for subclasses, called only from the Destination setter and only when the
        /// value differs.
        /// </summary>
        protected virtual void SetDestination()
        {

        }

        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify about a Property changed
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the notification is skipped.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Collections of pattern for copyfield
        /// </summary>
        [DataMember]
        public ObservableCollection<cT> CopyFieldPattern { get; set; }

        /// <summary>
        /// Crete a new instane for CopyFieldPattern
        /// </summary>
        /// <returns></returns>
        protected ObservableCollection<cT> CreateCopyFieldPattern()
        {
            return new ObservableCollection<cT>();
        }

        private ObservableCollection<XmlFilterValue> xmlFilterValues;
        /// <summary>
        /// Collections of xml filter values
        /// </summary>
        [DataMember]
        public ObservableCollection<XmlFilterValue> XmlFilterValues
        {
            // Creating the collection on first read means this property never returns null, even
            // when deserialization left the field unset or null was assigned.
            get
            {
                if (xmlFilterValues == null)
                    xmlFilterValues = new ObservableCollection<XmlFilterValue>();
                return xmlFilterValues;
            }
            set
            {
                xmlFilterValues = value;
            }
        }


    }
}
