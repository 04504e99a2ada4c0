/*
 * Sends notification mail through System.Web.Mail using SMTP settings from
 * NotificationConfiguration. The composer's placeholders are filled, its body template is read and
 * its subject built, listeners of SendingMail see the result, and only then is the configuration
 * checked and the message sent to the configured errors recipient. The static SendMail does the
 * actual transmission and throws on failure; SendHtmlFormattedEmail turns that into a
 * MailSendStatus, while TestSendMail turns it into a message.
 */
using System;
using System.Web.Mail;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.Common.Notifier
{
    /// <summary>
    /// Motore che permette di inviare le mail
    /// </summary>
    public class MailEngine
    {
        internal static Boolean IS_SEND_MAIL_DISABLED_FOR_TEST = false;

        /// <summary>
        /// The single instance behind Current, created lazily under _lock.
        /// </summary>
        private static MailEngine _current = null;
        private static object _lock = new object();
        private MailEngine()
        {

        }

        public static MailEngine Current
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner one stops two threads that both passed it from creating two
                // instances.
                if (_current == null)
                {
                    lock (_lock)
                    {
                        if (_current == null)
                        {
                            _current = new MailEngine();
                        }
                    }

                }


                return _current;
            }
        }


        public void TrySendMail(MailComposerBase jobMailError)
        {
            // The returned MailSendStatus is dropped; errors while building the message, such as a
            // missing template file, are not caught on this path and reach the caller.
            SendEmail(jobMailError, NotificationConfiguration.Current.ErrorsRecipient);
        }

        public String TestSendMail(NotificationConfiguration configToTest)
        {
            try
            {
                // Uses the passed configuration instead of Current and skips the
                // IsValidConfiguration check, so a configuration can be tried without being made
                // current.
                SendMail(configToTest.ErrorsRecipient, "Email di prova da servizio directory analizer", "Questa è una mail di prova per verificare il corretto funzionamento dei parametri  inseriti per le notifiche del directory analizer", configToTest);
                return "Test invio mail completato con SUCCESSO, l'invio non ha dato errore. Verificare se la mail è stata correttamente ricevuta.";
            }
            catch (Exception ex)
            {
                return String.Format("Errore durante il tentativo di invio. Errore: {0}", ex);
            }
        }

        private MailSendStatus SendEmail(MailComposerBase emc, String destEmail)
        {
            // Must run first: PopulateBody and PopulateSubject substitute from the replacing
            // strings this fills.
            emc.PopulateReplacingStrings();
            var body = emc.PopulateBody();
            var subject = emc.PopulateSubject();
            // Listeners are notified before the configuration is checked, so they can see mail
            // that is then not sent.
            OnSendingMail(destEmail, subject, body);

            return SendHtmlFormattedEmail(destEmail, subject, body);
        }

        /// <summary>
        /// Raised synchronously on the sending thread with the destination, subject and body.
        /// </summary>
        public event SendingMailHandler SendingMail;

        private void OnSendingMail(string destination, string subject, string mailBody)
        {
            if (SendingMail != null)
            {
                SendingMail(destination, subject, mailBody);
            }
        }


        #region Base Email sender method

        private MailSendStatus SendHtmlFormattedEmail(string recepientEmail, string subject, string body)
        {
            LogService.Current.Debug("Sending SendHtmlFormattedEmail ");

            // An invalid current configuration returns a status without trying to send and without
            // throwing.
            if (!NotificationConfiguration.Current.IsValidConfiguration)
            {
                LogService.Current.Debug("Send mail cancelled, no valid configuration ");
                return MailSendStatus.ERROR_CONFIGURATION_NOT_VALID;
            }

            try
            {
                LogService.Current.Debug(String.Format("Recipient:{0}, Host:{1}, UserName:{2}", recepientEmail, NotificationConfiguration.Current.SmtpHost, NotificationConfiguration.Current.UserName));

                //Create the msg object to be sent

                SendMail(recepientEmail, subject, body, NotificationConfiguration.Current);
                LogService.Current.Debug("SendHtmlFormattedEmail Sent");
                return MailSendStatus.SENT;

            }
            catch (Exception ex)
            {
                LogService.Current.Error("SendHtmlFormattedEmail exception", ex);
                //Error, could not send the message
                return MailSendStatus.ERROR_UNKNOWN;
            }

        }

        /// <summary>
        /// Builds a fresh MailMessage on each call and lets any exception from SmtpMail.Send
        /// through; the credential fields are always set, as empty strings when missing.
        /// </summary>
        public static void SendMail(string recepientEmail, string subject, string body, NotificationConfiguration configuration)
        {

            var FSMailMessage = new MailMessage
            {
                Fields =
                {
                    {"http://schemas.microsoft.com/cdo/configuration/smtpserver", configuration.SmtpHost},
                    {"http://schemas.microsoft.com/cdo/configuration/smtpserverport", configuration.Port},
                    // CDO's 1 is basic authentication; Mono's System.Web.Mail sends AUTH LOGIN only for a value other than 1
                    {"http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", Type.GetType("Mono.Runtime") != null && !string.IsNullOrEmpty(configuration.UserName) ? 2 : 1}
                }
            };
            FSMailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpusessl", configuration.EnableSsl); // a Boolean field: Mono parses it as one
            FSMailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusername", configuration.UserName ?? string.Empty); // Mono cannot send a null field
            FSMailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendpassword", configuration.Password ?? string.Empty);

            FSMailMessage.From = configuration.FromUserName;
            FSMailMessage.To = recepientEmail;
            FSMailMessage.Subject = subject;
            // The body is sent as HTML with high priority, which suits the HTML templates the
            // composers read.
            FSMailMessage.BodyFormat = MailFormat.Html;
            FSMailMessage.Body = body;
            FSMailMessage.Priority = MailPriority.High;

            // A static, process-wide setting, so concurrent sends with different configurations
            // can interfere.
            // host only: the port goes in the smtpserverport field above (Mono cannot resolve "host:port")
            SmtpMail.SmtpServer = configuration.SmtpHost;
            SmtpMail.Send(FSMailMessage);
        }

        #endregion
    }
}
