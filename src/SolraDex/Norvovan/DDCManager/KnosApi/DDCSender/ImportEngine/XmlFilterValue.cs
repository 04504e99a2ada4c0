/*
 * Holds one import filter: an XML path and the value it is compared against. The owning
 * configuration subscribes to RemoveRequestEvent; RemoveFromConfig raises it so the owner
 * unsubscribes and deletes the entry. Setters raise PropertyChanged only when the value changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    public class XmlFilterValue : INotifyPropertyChanged
    {
        /// <summary>
        /// The event to subscribe to when item is selected to be removed from DDC configuration.
        /// </summary>
        public event Action<XmlFilterValue> RemoveRequestEvent;

        /// <summary>
        /// Invokes <see cref="RemoveRequestEvent"/> to remove this item from the configuration root
        /// </summary>
        internal void RemoveFromConfig()
        {
            // With no subscriber, such as an item not yet added to a configuration, nothing
            // happens.
            if (RemoveRequestEvent != null)
                RemoveRequestEvent(this);
        }


        private string xmlFilterPath;

        [DataMember]
        public string XmlFilterPath
        {
            get
            {
                return xmlFilterPath;
            }
            set
            {
                if (!value.Equals(xmlFilterPath))
                {
                    xmlFilterPath = value;
                    OnPropertyChanged("XmlFilterPath");
                }
            }
        }

        string filteringValue;

        [DataMember]
        public string FilteringValue
        {
            get
            {
                return filteringValue;
            }

            set
            {
                // Uses string content comparison, so assigning the same text again raises no
                // event. Null is accepted.
                if (value != filteringValue)
                {
                    filteringValue = value;
                    OnPropertyChanged("FilteringValue");
                }
            }
        }



        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
