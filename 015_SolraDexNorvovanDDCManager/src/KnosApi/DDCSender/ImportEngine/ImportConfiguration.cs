/*
 * Holds a generic import mapping: a typed source, a destination, a collection of field mappings,
 * XML filter values, an id and a description. Field mappings and filters remove themselves by
 * raising RemoveRequestEvent, which handlers here answer by detaching and dropping the item.
 * Setting Destination calls the SetDestination hook before change notification, so a subclass can
 * remap fields first. The class raises PropertyChanged for Id, Source and Destination only when
 * the value differs.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ImportConfiguration<ImportSourceT, cT>: System.ComponentModel.INotifyPropertyChanged where ImportSourceT : ImportSource
        where cT: ImportFieldMappingDefBase
    {
        string id;
        protected ImportSourceT source;
        protected ExportDestination _destination;
        ObservableCollection<XmlFilterValue> xmlFilterValues;

        /// <summary>
        /// Unsubscribes before removing so the removed item keeps no reference back to this
        /// configuration. The item is cast to cT, so an item not of that type is not found in the
        /// collection.
        /// </summary>
        protected void config_RemoveRequestEvent(ImportFieldMappingDefBase obj)
        {

            obj.RemoveRequestEvent -= config_RemoveRequestEvent;
            CopyFieldPattern.Remove(obj as cT);
        }

        /// <summary>
        /// Same pattern for filters: the handler detaches itself, then the filter is removed
        /// through the lazy XmlFilterValues getter.
        /// </summary>
        protected void xfilter_RemoveRequestEvent(XmlFilterValue obj)
        {
            obj.RemoveRequestEvent -= xfilter_RemoveRequestEvent;
            XmlFilterValues.Remove(obj);
        }

         /// <summary>
         /// Only construction in code runs this. Deserialization skips constructors, so subclasses
         /// re-create CopyFieldPattern when they find it null.
         /// </summary>
         public ImportConfiguration()
        {
            CopyFieldPattern = CreateCopyFieldPattern();
        }

       [DataMember]
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                // string.Equals is ordinal and null-safe, so changing from null to "" counts as a
                // change and notifies.
                if (!string.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("Id");  //To change name populate event when id change
                }
            }
        }


        [DataMember]
        public ImportSourceT Source
        {
            get
            {
                return source;
            }
            set
            {
                // object.Equals uses the source type's own Equals, so an equal but distinct source
                // object is not stored and raises nothing.
                if (!object.Equals(value, source))
                {
                    source = value;
                    OnPropertyChanged("Source");

                }
            }
        }
        

        [DataMember]
        public ExportDestination Destination
        {
            get
            {
                return _destination;
            }
            set
            {
                // ExportDestination defines no equality operator, so this is a reference check.
                // Assigning the same instance skips both the remap and the notification.
                if (_destination!=value)
                {
                    _destination = value;
                    // The remap runs before PropertyChanged, so listeners see field mappings
                    // already rebound to the new destination.
                    SetDestination();
                    OnPropertyChanged("Destination");
                }
            }
        }


        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Empty hook called from the Destination setter. ImportXmlToDbMappingConfig overrides it
        /// to rebind field destinations by column name.
        /// </summary>
        protected virtual void SetDestination()
        {

        }

        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Adds a constant mapping with placeholder text and an empty destination, wired for
        /// self-removal. cT must accept ConstantToDbFieldConfiguration, because the as-cast yields
        /// null for any other type, and CopyFieldPattern must already exist.
        /// </summary>
        internal void AddConstantValue()
        {
            ConstantToDbFieldConfiguration config = new ConstantToDbFieldConfiguration();

            ConstantDataConfiguration source1 = new ConstantDataConfiguration();
            source1.IsConstantValue = true;
            source1.IsStandardValue = false;

            source1.Label = @"costante";
            source1.Value = "VALORE COSTANTE DA MODIFICARE";
            config.Destination = new DestinationFieldConfiguration();
            config.Source = source1;

            config.RemoveRequestEvent += config_RemoveRequestEvent;

            CopyFieldPattern.Add(config as cT);
        }

        /// <summary>
        /// Plain auto-property with no lazy creation, so it can be null after deserialization of
        /// data that lacks it. Callers in the subclass check for that.
        /// </summary>
        [DataMember]
        public ObservableCollection<cT> CopyFieldPattern  { get; set; }

        /// <summary>
        /// The getter creates an empty collection whenever the field is null, so callers such as
        /// xfilter_RemoveRequestEvent never receive null.
        /// </summary>
        [DataMember]
        public ObservableCollection<XmlFilterValue> XmlFilterValues
        {
            get
            {
                if (xmlFilterValues == null)
                {
                    xmlFilterValues = new ObservableCollection<XmlFilterValue>();
                }
                return xmlFilterValues;
            }
            set
            {
                xmlFilterValues = value;
            }
        }

        protected ObservableCollection<cT> CreateCopyFieldPattern()
        {
            return new ObservableCollection<cT>();
        }
    }
}
