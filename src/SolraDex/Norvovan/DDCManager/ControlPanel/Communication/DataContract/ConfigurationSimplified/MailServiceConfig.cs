/*
 * Holds the settings of the wizard's mail step as bindable, serializable properties and checks
 * that they are complete. Each setter raises PropertyChanged on every assignment, even when the
 * value is unchanged, and validation replaces the credential check of ServiceConfigBase with its
 * own field check.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.ConfigurationSimplified
{
    /// <summary>
    /// Mail step of the simplified wizard: the notification server and the errors recipient.
    /// </summary>
    [DataContract]
    public class MailServiceConfig : ServiceConfigBase
    {
        private string smtpHost;
        /// <summary>
        /// The value 25 applies to instances built by the constructor; DataContractSerializer does
        /// not run field initializers, so a deserialized instance takes Port from the data.
        /// </summary>
        private int port = 25;
        private bool enableSsl;
        private string fromUserName;
        private string errorsRecipient;

        [DataMember]
        public string SmtpHost
        {
            get { return smtpHost; }
            set { smtpHost = value; OnPropertyChanged("SmtpHost"); }
        }

        [DataMember]
        public int Port
        {
            get { return port; }
            set { port = value; OnPropertyChanged("Port"); }
        }

        [DataMember]
        public bool EnableSsl
        {
            get { return enableSsl; }
            set { enableSsl = value; OnPropertyChanged("EnableSsl"); }
        }

        [DataMember]
        public string FromUserName
        {
            get { return fromUserName; }
            set { fromUserName = value; OnPropertyChanged("FromUserName"); }
        }

        [DataMember]
        public string ErrorsRecipient
        {
            get { return errorsRecipient; }
            set { errorsRecipient = value; OnPropertyChanged("ErrorsRecipient"); }
        }

        protected override bool OnValidateConfiguration(bool emitMessages)
        {
            // Port only has to be positive, with no upper limit. The inherited IsUserNameValid and
            // IsPasswordValid flags are neither set nor checked here, and the message box appears
            // only when emitMessages is true.
            bool valid = !string.IsNullOrWhiteSpace(SmtpHost) && Port > 0
                && !string.IsNullOrWhiteSpace(FromUserName) && !string.IsNullOrWhiteSpace(ErrorsRecipient);
            if (emitMessages && !valid)
            {
                System.Windows.MessageBox.Show("Inserire server, porta, mittente e destinatario degli errori");
            }
            return valid;
        }
    }
}
