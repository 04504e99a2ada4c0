/*
 * Holds mail-sending settings (sender names, SMTP host, port, SSL flag, credentials and error
 * recipient) as a serializable configuration section kept under one fixed key. The constructor
 * sets the key inherited from ConfigurationBaseClass. Each setter stores the new value and raises
 * OnPropertyChanged only when the value differs from the stored one, so assigning the same value
 * again notifies no listener.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    [DataContract]
    public class NotificationConfiguration : ConfigurationBaseClass
    {
        public NotificationConfiguration()
        {
            // Every instance gets the same key, so all instances address one stored section.
            ConfigurationKey = NOTIFICATION_CONFIGURATION_KEY;
        }
        /// <summary>
        /// Static initializers run before any instance constructor, so the key is already set when
        /// the constructor copies it.
        /// </summary>
        public static readonly string NOTIFICATION_CONFIGURATION_KEY = "NOTIFICATION_CONFIGURATION";

        string fromUserName;

        [DataMember]
        public string FromUserName
        {
            get { return fromUserName; }
            set
            {
                // object.Equals accepts null on either side: setting null over null raises no
                // notification, and setting null over a value does.
                if (!object.Equals(this.fromUserName, value))
                {
                    this.fromUserName = value;
                    // The string must match the property name exactly, or listeners bound to
                    // FromUserName never see the change.
                    OnPropertyChanged("FromUserName");
                }
            }
        }

        string fromDescriptorName;
        [DataMember]
        public string FromDescriptorName
        {
            get { return fromDescriptorName; }
            set
            {
                if (!object.Equals(this.fromDescriptorName, value))
                {
                    this.fromDescriptorName = value;
                    OnPropertyChanged("FromDescriptorName");
                }
            }
        }

        string smtpHost;
        [DataMember]
        public string SmtpHost
        {
            get { return smtpHost; }
            set
            {
                if (!object.Equals(this.smtpHost, value))
                {
                    this.smtpHost = value;
                    OnPropertyChanged("SmtpHost");
                }
            }
        }

        bool enableSsl;
        [DataMember]
        public bool EnableSsl
        {
            get { return enableSsl; }
            set
            {
                // The bool values are boxed and compared by value, so only a real true/false
                // change notifies.
                if (!object.Equals(this.enableSsl, value))
                {
                    this.enableSsl = value;
                    OnPropertyChanged("EnableSsl");
                }
            }
        }


        string userName;
        [DataMember]
        public string UserName
        {
            get { return userName; }
            set
            {
                if (!object.Equals(this.userName, value))
                {
                    this.userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        string password;
        [DataMember]
        public string Password
        {
            get { return password; }
            set
            {
                if (!object.Equals(this.password, value))
                {
                    this.password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        int port;
        [DataMember]
        public int Port
        {
            get { return port; }
            set
            {
                // An int field starts at 0, so Port reads 0 until a value is assigned or
                // deserialized.
                if (!object.Equals(this.port, value))
                {
                    this.port = value;
                    OnPropertyChanged("Port");
                }
            }
        }


        string errorsRecipient;
        [DataMember]
        public string ErrorsRecipient
        {
            get { return errorsRecipient; }
            set
            {
                if (!object.Equals(this.errorsRecipient, value))
                {
                    this.errorsRecipient = value;
                    // The value is stored exactly as given; the setter does not check its format.
                    OnPropertyChanged("ErrorsRecipient");
                }
            }
        }
    }
}
