/*
 * Holds the enabled flag and the credentials of one remote service in the simplified wizard, with
 * change notification for data binding. Setters notify only when the value really changes. The two
 * validity flags are set during validation and read through ConfigBase.ValidationValue, so they
 * show as valid until EnableErrorEmit has been called.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.ConfigurationSimplified
{
    /// <summary>
    /// One remote service of the simplified wizard: whether it is used and its credentials.
    /// </summary>
    [DataContract]
    public class ServiceConfigBase : ConfigBase
    {
        private bool isEnabled;
        private string userName;
        private string password;
        /// <summary>
        /// The validity flags have no DataMember attribute, so they are not serialized and come
        /// back false after deserialization.
        /// </summary>
        private bool isUserNameValid;
        private bool isPasswordValid;

        [DataMember]
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled != value)
                {
                    isEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        [DataMember]
        public string UserName
        {
            get { return userName; }
            set
            {
                // The static string.Equals compares ordinally and accepts null; null and the empty
                // string count as different, so switching between them still raises a
                // notification.
                if (!string.Equals(userName, value))
                {
                    userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        [DataMember]
        public string Password
        {
            get { return password; }
            set
            {
                if (!string.Equals(password, value))
                {
                    password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        public bool IsUserNameValid
        {
            // Until EnableErrorEmit is called, this returns true whatever the stored flag holds.
            get { return ValidationValue(isUserNameValid); }
            set
            {
                isUserNameValid = value;
                OnPropertyChanged("IsUserNameValid");
            }
        }

        public bool IsPasswordValid
        {
            get { return ValidationValue(isPasswordValid); }
            set
            {
                isPasswordValid = value;
                OnPropertyChanged("IsPasswordValid");
            }
        }

        /// <summary>
        /// Notifies both flags so that bindings read them again, now that ValidationValue no longer
        /// masks them.
        /// </summary>
        protected override void OnEnableErrorEmit()
        {
            OnPropertyChanged("IsUserNameValid");
            OnPropertyChanged("IsPasswordValid");
        }

        protected override bool OnValidateConfiguration(bool emitMessages)
        {
            // Text made only of whitespace counts as missing, and setting the flags through their
            // properties notifies the bound controls.
            IsUserNameValid = !string.IsNullOrWhiteSpace(UserName);
            IsPasswordValid = !string.IsNullOrWhiteSpace(Password);
            // The result is read back through the getters, so before EnableErrorEmit it is true
            // even with empty fields; after that, both fields must be filled.
            bool valid = IsUserNameValid && IsPasswordValid;
            if (emitMessages && !valid)
            {
                System.Windows.MessageBox.Show("Inserire nome utente e password del servizio");
            }
            return valid;
        }
    }
}
