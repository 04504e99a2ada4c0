/*
 * Keeps the e-mail alert settings in one shared static instance. The first read of Current loads
 * them from storage under NOTIFICATION_CONFIGURATION_KEY. Saving replaces that shared instance
 * with the saved one. Each property setter raises PropertyChanged only when the value actually
 * changes. IsValidConfiguration decides whether an instance has enough settings to be used for
 * sending alerts.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    /// <summary>
    /// E-mail alert settings used for error reports, persisted under
    /// NOTIFICATION_CONFIGURATION_KEY.
    /// </summary>
    [DataContract]
    public class NotificationConfiguration : ConfigurationBaseClass
    {
        /// <summary>
        /// This is the shared cache behind Current. It is assigned by TryLoadConfiguration, by
        /// TrySaveConfiguration and by the Current setter.
        /// </summary>
        private static NotificationConfiguration _current;
        /// <summary>
        /// Only the first load in Current takes this lock. Saves and direct assignments to Current
        /// replace the cache without it.
        /// </summary>
        private static readonly object lockObject = new object();

        /// <summary>
        /// Load, save, Exist and the constructor all use this same key, so they all work on the
        /// same stored entry.
        /// </summary>
        public static readonly string NOTIFICATION_CONFIGURATION_KEY = "NOTIFICATION_CONFIGURATION";

        #region campi privati
        private string fromUserName;
        private string fromDescriptorName;
        private string smtpHost;
        private bool enableSsl;
        private string userName;
        private string password;
        /// <summary>
        /// Zero until set or loaded. No range check is applied to the port.
        /// </summary>
        private int port;
        private string errorsRecipient;
        #endregion


        #region Properties

        [DataMember]
        public string FromUserName
        {
            get
            {
                return fromUserName;
            }
            set
            {
                // Equals compares the two strings by value and accepts null on either side.
                // Setting null over null, or the same text again, raises no notification.
                if (!Equals(fromUserName, value))
                {
                    fromUserName = value;
                    OnPropertyChanged("FromUserName");
                }
            }
        }

        [DataMember]
        public string FromDescriptorName
        {
            get
            {
                return fromDescriptorName;
            }
            set
            {
                if (!Equals(fromDescriptorName, value))
                {
                    fromDescriptorName = value;
                    OnPropertyChanged("FromDescriptorName");
                }
            }
        }

        [DataMember]
        public string SmtpHost
        {
            get
            {
                return smtpHost;
            }
            set
            {
                if (!Equals(smtpHost, value))
                {
                    smtpHost = value;
                    OnPropertyChanged("SmtpHost");
                }
            }
        }

        [DataMember]
        public bool EnableSsl
        {
            get
            {
                return enableSsl;
            }
            set
            {
                if (!Equals(enableSsl, value))
                {
                    enableSsl = value;
                    OnPropertyChanged("EnableSsl");
                }
            }
        }

        [DataMember]
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                if (!Equals(userName, value))
                {
                    userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        [DataMember]
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                if (!Equals(password, value))
                {
                    password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        [DataMember]
        public int Port
        {
            get
            { 
                return port;
            }
            set
            {
                // Equals boxes both ints and compares their values, so assigning the same port
                // again raises nothing.
                if (!Equals(port, value))
                {
                    port = value;
                    OnPropertyChanged("Port");
                }
            }
        }

        [DataMember]
        public string ErrorsRecipient
        {
            get
            {
                return errorsRecipient;
            }
            set
            {
                if (!Equals(errorsRecipient, value))
                {
                    errorsRecipient = value;
                    OnPropertyChanged("ErrorsRecipient");
                }
            }
        }
        #endregion 

        public static NotificationConfiguration Current
        {
            get
            {
                // Double-checked lazy load: concurrent first reads load the settings once, and
                // later reads skip the lock.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            TryLoadConfiguration();
                        }

                    }
                }
                return _current;

            }
            set
            {
                // This replaces the cache directly. Assigning null makes the next read of Current
                // load the settings again from storage.
                _current = value;
            }
        }

        // Le impostazioni minimali per la configurazione sono sufficienti.
        public bool IsValidConfiguration
        {
            // Reads the instance it is called on, so a freshly built, unsaved instance is judged
            // by its own settings. Only a recipient and an SMTP host are required; credentials
            // and port are not checked.
            get
            {
                // Example: ErrorsRecipient "ops" with SmtpHost "   " gives false, because
                // whitespace-only values count as blank.
                return !string.IsNullOrWhiteSpace(errorsRecipient) 
                    && !string.IsNullOrWhiteSpace(smtpHost);
            }
        }

        public static NotificationConfiguration TryLoadConfiguration()
        {
            // Calling this directly always reloads and replaces the cache, even when Current is
            // already filled. Whatever the base call returns becomes the new Current.
            _current = NotificationConfiguration.TryLoadConfiguration<NotificationConfiguration>(NOTIFICATION_CONFIGURATION_KEY);

            return _current;
        }

        public static NotificationConfiguration TrySaveConfiguration(NotificationConfiguration configToSave)
        {
            // The returned object replaces the cache, so later Current reads see the saved
            // instance.
            _current = NotificationConfiguration.TrySaveConfiguration<NotificationConfiguration>(NOTIFICATION_CONFIGURATION_KEY, configToSave);

            return _current;

        }

        public static bool Exist()
        {
            // This checks only whether an entry exists under the key. It does not load anything or
            // change the cache.
            return NotificationConfiguration.Exist(NOTIFICATION_CONFIGURATION_KEY);
        }


        public NotificationConfiguration()
        {
            // No other defaults are set here, so a new instance starts with EnableSsl false, Port
            // 0 and all strings null. With those values IsValidConfiguration is false until a
            // recipient and a host are set.
            ConfigurationKey = NOTIFICATION_CONFIGURATION_KEY;
        }
    }
}
