using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Linq;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    /// <summary>
    /// Non-generic base so mixed mapping kinds can share one list; removal goes through
    /// RemoveRequestEvent.
    /// </summary>
    [DataContract]
    public abstract class ImportFieldMappingDefBase : INotifyPropertyChanged
    {
        /// <summary>
        /// The event to for be subscribed when config is selected to be removed.
        /// </summary>
        public event Action<ImportFieldMappingDefBase> RemoveRequestEvent;

        /// <summary>
        /// Invokes <see cref="RemoveRequestEvent"/> to remove this item from the configuration root
        /// </summary>
        internal void RemoveFromConfig()
        {
            if (RemoveRequestEvent != null)
                RemoveRequestEvent(this);
        }


        /// <summary>
        /// Not a data member here; the derived typed Source carries the serialized value.
        /// </summary>
        public SourceFieldConfiguration Source { get; set; }

        DestinationFieldConfiguration destination;
        /// <summary>
        /// Rappresenta il campo di destinazione dell'importazione
        /// </summary>
        [DataMember]
        public DestinationFieldConfiguration Destination
        {
            get
            {
                return destination;
            }
            set
            {
                // Notifies when the reference changes or when the new value is not Equal to the
                // held one, that is on a different DbColumnName.
                if ((!object.ReferenceEquals(value, destination))
                  || ((value != null) && (!value.Equals(destination))))
                {
                    destination = value;
                    this.OnPropertyChanged("Destination");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Metodo per comunicare che una proprietà è stata modificata.
        /// </summary>
        /// <param name="propertyName">proprietà modificata.</param>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        #endregion

        /// <summary>
        /// Marks the <see cref="Destination"/> property with missing value.
        /// </summary>
        internal virtual void ResetDestination()
        {
            // Throws if Destination is null; it clears the names and keeps the instance.
            Destination.ColumnName = null;
            Destination.DbColumnName = null;
            Destination.Label = null;
        }
    }

    /// <summary>
    /// Gives a typed Source view over the base property; a source of another type reads as null.
    /// </summary>
    [DataContract]
    public abstract class ImportFieldMappingDefinition<S> : ImportFieldMappingDefBase
        where S : SourceFieldConfiguration
    {
        /// <summary>
        /// Rappresenta il campo di sorgente dell'importazione
        /// </summary>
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
