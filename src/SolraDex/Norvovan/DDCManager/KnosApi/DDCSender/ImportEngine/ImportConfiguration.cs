/*
 * Generic base for an import definition: a source of type ImportSourceT, an ExportDestination, a
 * list of field mappings of type cT and a list of XML filters. Items added here have their
 * RemoveRequestEvent wired to a handler of this class, so an item can detach itself; the handler
 * unsubscribes and drops the item from its list. Assigning a different Destination calls the
 * SetDestination hook, which derived classes use to rebind mappings to the new destination's
 * fields before listeners are notified.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public class ImportConfiguration<ImportSourceT, cT> : System.ComponentModel.INotifyPropertyChanged 
        where ImportSourceT : ImportSource
        where cT:ImportFieldMappingDefBase
    {
        [DataMember]
        public List<cT> CopyFieldPattern { get; set; }

        protected List<cT> CreateCopyFieldPattern()
        {
            return new List<cT>();
        }

        List<XmlFilterValue> xmlFilterValues;

        [DataMember]
        public List<XmlFilterValue> XmlFilterValues
        {
            // Created on first read, so the getter does not return null, even after null is
            // assigned, and callers can add to it directly.
            get 
            {
                if(xmlFilterValues==null)
                    xmlFilterValues=new List<XmlFilterValue>();
                return xmlFilterValues;
            }
            set
            {
                xmlFilterValues = value;
            }
        }

        /// <summary>
        /// Unsubscribes first so the item no longer holds a delegate back to this configuration. If
        /// the item is not in the list, List.Remove just returns false.
        /// </summary>
        protected void config_RemoveRequestEvent(ImportFieldMappingDefBase obj)
        {
            obj.RemoveRequestEvent -= config_RemoveRequestEvent;
            CopyFieldPattern.Remove(obj as cT);
        }
        
        protected void xfilter_RemoveRequestEvent(XmlFilterValue obj)
        {
            obj.RemoveRequestEvent -= xfilter_RemoveRequestEvent;
            XmlFilterValues.Remove(obj);
        }

        public ImportConfiguration()
        {
            // The serializer does not run this constructor, so after deserialization
            // CopyFieldPattern is null unless the data contains it. Derived code checks for that.
            CopyFieldPattern = CreateCopyFieldPattern();
        }



        string id;

        /// <summary>
        /// Rappresenta l'identificativo dell'importazione XML/DB
        /// </summary>
        [DataMember]
        public string Id
        {
            get { return id; }
            set
            {
                // Static Equals, so null is accepted on either side.
                if (!object.Equals(value, id))
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        ImportSourceT source;

        /// <summary>
        /// Rappresenta il sorgente dati dell'importazione XML/DB
        /// </summary>
        [DataMember]
        public ImportSourceT Source
        {
            get { return source; }
            set
            {
                // Static Equals, so a null source is accepted.
                if (!object.Equals(value, source))
                {
                    source = value;
                    OnPropertyChanged("Source");
                }
            }
        }

        protected ExportDestination _destination;

        /// <summary>
        /// Rappresenta la destinazione dati dell'importazione XML/DB
        /// </summary>
        [DataMember]
        public ExportDestination Destination
        {
            get { return _destination; }
            set
            {
                // Compares by reference only, so assigning an equal but distinct destination still
                // triggers SetDestination.
                if (! object.ReferenceEquals(_destination, value))
                {
                    _destination = value;
                    // Runs before the notification, so listeners see the mappings already rebound.
                    SetDestination();
                    OnPropertyChanged("Destination");
                }
            }
        }

        /// <summary>
        /// Rappresenta la descrizione dell'importazione XML/DB
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Empty here; ImportXmlToDbMappingConfig overrides it.
        /// </summary>
        protected virtual void SetDestination()
        {            
        }

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Metodo per comunicare che una proprietà è stata modificata.
        /// </summary>
        /// <param name="propertyName">proprietà modificata.</param>
        public virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Appends a placeholder mapping from a constant to a new, empty destination column. The
        /// constant is flagged as a non-standard constant and given a fixed placeholder label and
        /// value.
        /// </summary>
        internal void AddConstantValue()
        {
            var defaultConstValueMapping = new ConstantToDbFieldConfiguration();

            ConstantDataConfiguration con = new ConstantDataConfiguration();
            con.IsConstantValue = true;
            con.IsStandardValue = false;
            con.Label = "costante";
            con.Value = "VALORE COSTANTE DA MODIFICARE";
            defaultConstValueMapping.Destination = new DestinationFieldConfiguration();
            defaultConstValueMapping.Source = con;

            // Subscribed so that a later RemoveFromConfig on the mapping removes it from
            // CopyFieldPattern.
            defaultConstValueMapping.RemoveRequestEvent += config_RemoveRequestEvent;
            CopyFieldPattern.Add(defaultConstValueMapping as cT);

        }
    }
}
