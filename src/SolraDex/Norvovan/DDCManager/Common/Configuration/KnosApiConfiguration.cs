/*
 * Keeps the user name, password and URL for the Knos API, stored under one fixed key through the
 * base class helpers. Current loads lazily on first read with double-checked locking, and a null
 * load leaves it null so the next read tries again. TrySaveConfiguration stores a config, caches
 * the result, marks the Knos service configuration as done and raises
 * KnosConfigurationChangedEvent, in that order.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Events;
using System.Runtime.Serialization;


namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    [DataContract]
    public class KnosApiConfiguration : ConfigurationBaseClass
    {
        #region Singleton Current conf

        private static readonly object lockObject = new object();
        private static KnosApiConfiguration _current;

        public static KnosApiConfiguration Current
        {
            get
            {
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
            // Public and takes no lock: assigning replaces the cached instance without loading or
            // saving anything.
            set
            {
                _current = value;
            }
        }

        #endregion

        public static readonly string KNOS_API_SERVICE_CONFIGURATION_KEY = "KNOS_API_SERVICE_CONFIGURATION_KEY";

        private string knosUserName;
        [DataMember]
        public string KnosUserName
        {
            get { return knosUserName; }
            set
            {
                // Setters notify only on a real change; what OnPropertyChanged does here comes
                // from the base class.
                if (!object.Equals(this.knosUserName, value))
                {
                    knosUserName = value;
                    this.OnPropertyChanged("KnosUserName");
                }
            }
        }

        private string knosPassword;
        [DataMember]
        public string KnosPassword
        {
            get { return knosPassword; }
            set
            {
                if (!object.Equals(this.knosPassword, value))
                {
                    knosPassword = value;
                    this.OnPropertyChanged("KnosPassword");
                }
            }
        }

        private string knosUrl;
        [DataMember]
        public string KnosUrl
        {
            get { return knosUrl; }
            set
            {
                if (!object.Equals(this.knosUrl, value))
                {
                    knosUrl = value;
                    // The event name matches the property name, so a listener
                    // matching on "KnosUrl" will see this change.
                    this.OnPropertyChanged("KnosUrl");
                }
            }
        }

        /// <summary>
        /// Writes the cached field directly, so a null result clears Current until the next
        /// successful load.
        /// </summary>
        public static KnosApiConfiguration TryLoadConfiguration()
        {
            _current = TryLoadConfiguration<KnosApiConfiguration>(KNOS_API_SERVICE_CONFIGURATION_KEY); 
            return _current;
        }

        public static KnosApiConfiguration TrySaveConfiguration(KnosApiConfiguration configToSave)
        {
            // The cache is set first, so anything reading Current after the notifications gets the
            // saved instance.
            _current = TrySaveConfiguration<KnosApiConfiguration>(KNOS_API_SERVICE_CONFIGURATION_KEY, configToSave);
            KnosServiceConfiguration.SetConfigurationDone();
            KnosConfigurationChangedEvent.RaiseEvent(new ConfigurationChangedEventArgs());
            return _current;
        }

        public static bool Exist()
        {
            return Exist(KNOS_API_SERVICE_CONFIGURATION_KEY);
        }


        /// <summary>
        /// Sets the key on new instances so they are saved under the entry the static helpers read.
        /// </summary>
        public KnosApiConfiguration()
        {
            this.ConfigurationKey = KNOS_API_SERVICE_CONFIGURATION_KEY;
        }
    }
}
