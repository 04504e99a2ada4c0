/*
 * Generic base for mapping configurations, parameterised by the import source type and the
 * field-mapping definition type. It carries the identity, source, destination, description,
 * field-mapping list and XML filter list that matching reads. It raises PropertyChanged when key
 * properties change and offers handlers that remove a field mapping or a filter from its list when
 * that item asks to be removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;

namespace SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT
{
    /// <summary>
    /// The KnownType entries let the data-contract serializer read and write these concrete mapping
    /// types where a base type is declared, such as inside CopyFieldPattern.
    /// </summary>
    [DataContract]
    [KnownType(typeof(XmlPathToIndexFieldConfiguration))]
    [KnownType(typeof(ConstantToIndexFieldConfiguration))]
    [KnownType(typeof(ControlPanel.Communication.DataContract.FileXMLToCCT.XmlToFileConfiguration))]
    public class ExportConfiguration<ExportSourceT, cT> where ExportSourceT : ImportSource where cT : ExportFieldMappingDefBase
    {
        [DataMember]
        public List<cT> CopyFieldPattern { get; set; }

        protected List<cT> CreateCopyFieldPattern()
        {
            return new List<cT>();
        }

        /// <summary>
        /// Created on demand like MappedXml, so XmlFilterValues is never null; an empty list means
        /// the configuration matches on its root element alone.
        /// </summary>
        List<XmlFilterValue> xmlFilterValues;
        [DataMember]
        public List<XmlFilterValue> XmlFilterValues
        {
            get
            {
                if (xmlFilterValues == null)
                    xmlFilterValues = new List<XmlFilterValue>();
                return xmlFilterValues;
            }
            set
            {
                xmlFilterValues = value;
            }
        }

        /// <summary>
        /// Unsubscribes before removing the item, so the removed mapping's event no longer
        /// references this configuration.
        /// </summary>
        protected void config_RemoveRequestEvent(ExportFieldMappingDefBase obj)
        {
            obj.RemoveRequestEvent -= config_RemoveRequestEvent;
            this.CopyFieldPattern.Remove(obj as cT);
        }

        /// <summary>
        /// Works like config_RemoveRequestEvent, but for an entry of XmlFilterValues.
        /// </summary>
        protected void xfilter_RemoveRequestEvent(XmlFilterValue obj)
        {
            obj.RemoveRequestEvent -= xfilter_RemoveRequestEvent;
            this.XmlFilterValues.Remove(obj);
        }

        public ExportConfiguration()
        {
            this.CopyFieldPattern = this.CreateCopyFieldPattern();
        }

        string id;
        [DataMember]
        public string Id
        {
            get { return id; }
            set
            {
                if (!string.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        ExportSourceT source;
        [DataMember]
        public ExportSourceT Source
        {
            get { return source; }
            set
            {
                if (!Equals(value, source))
                {
                    source = value;
                    OnPropertyChanged("Source");
                }
            }
        }

        protected ExportDestination _destination;
        [DataMember]
        public ExportDestination Destination
        {
            get { return _destination; }
            set
            {
                // SetDestination runs before PropertyChanged, so a subclass can adjust dependent
                // state before listeners see the change; assigning a value that compares equal
                // triggers neither.
                if (_destination != value)
                {
                    _destination = value;
                    SetDestination();
                    OnPropertyChanged("Destination");
                }
            }
        }
        [DataMember]
        public string Description { get; set; }

        protected virtual void SetDestination() { }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
