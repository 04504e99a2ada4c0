/*
 * Holds one failed login remembered by WrongAccesInfoHistory: the service, user name, stored
 * password value and number of failures, all serialized as DataMember. Each setter raises
 * PropertyChanged only when the value actually changes, and then sets IsConfigurationChanged,
 * which is not serialized.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    [DataContract]
    public class WrongAccesInfo
    {
        #region public static methods

        public bool IsConfigurationChanged { get; set; }


        [DataMember]
        public bool IsValidated { get; set; }

        /// <summary>
        /// Uses case-sensitive ordinal equality on all three values, so "Admin" and "admin" are
        /// separate entries; the arguments must not be null because Equals is called on them.
        /// </summary>
        internal bool Match(String service, string username, string password)
        {
            return service.Equals(this.Service) && username.Equals(this.UserName) && password.Equals(this.Password);
        }
        #endregion

        #region public static properties

        private int errorCount;
        [DataMember]
        public int ErrorCount
        {
            get { return errorCount; }
            set
            {
                if (errorCount != value)
                {
                    errorCount = value;
                    OnPropertyChanged("ErrorCount");
                }
            }
        }


        private string service;
        [DataMember]
        public String Service
        {
            get { return service; }
            set
            {
                if (service != value)
                {
                    service = value;
                    OnPropertyChanged("Service");
                }
            }
        }


        private string username;
        [DataMember]
        public String UserName
        {
            get { return username; }
            set
            {
                if (username != value)
                {
                    username = value;
                    OnPropertyChanged("UserName");
                }
            }
        }


        private string password;
        [DataMember]
        public String Password
        {
            get { return password; }
            set {
                if (password != value)
                {
                    password = value;
                    OnPropertyChanged("Password");
                }
            }
        }
        #endregion
        #region Events

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// The flag is set before any handler runs and also when no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            //Signal the configuration has been modified
            IsConfigurationChanged = true;
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
