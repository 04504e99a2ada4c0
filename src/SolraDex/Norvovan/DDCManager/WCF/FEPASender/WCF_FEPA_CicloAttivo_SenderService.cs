/*
 * Sends active-cycle invoices to the FE Attiva file-transfer service and tests the credentials
 * used for it. A single shared instance subscribes to three events: send requests, credential
 * tests and configuration changes. Sending needs a digest-authentication result held in
 * digestAuthDC. When none is cached, the send handler first authenticates with the configured
 * user, and a failed authentication raises a re-enqueue request for the job instead of failing it.
 * The cached result is dropped on a configuration change and on a service fault during upload, so
 * the next send authenticates again.
 */
using System;
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication;
using SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer;

namespace SolraDex.Norvovan.DDCManager.WCF.FEPASender
{
    /// <summary>
    /// Invio delle fatture del ciclo attivo al servizio FE Attiva (UploadFE) e test delle credenziali del ciclo attivo.
    /// </summary>
    public class WCF_FEPA_CicloAttivo_SenderService : WorkerBase
    {
        /// <summary>
        /// Guards only the lazy creation of the shared instance.
        /// </summary>
        private static object lockObject = new object();
        private static WCF_FEPA_CicloAttivo_SenderService _current = null;
        /// <summary>
        /// Cached result of the last successful digest authentication, whose security token goes
        /// with every upload; null means the next send must authenticate first. Any successful
        /// AutenticateKnosFEPAService call overwrites it, including one made by a credential test.
        /// </summary>
        private AuthenticationOutputDC digestAuthDC = null;

        #region Public Interface
        public static WCF_FEPA_CicloAttivo_SenderService Current
        {
            get
            {
                // Lazy creation: the second null check inside the lock stops two threads that both
                // saw null from each building an instance.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new WCF_FEPA_CicloAttivo_SenderService();
                        }
                    }
                }

                return _current;
            }
        }
        #endregion

        /// <summary>
        /// Private, so instances come only from Current; the string passed to the base is the
        /// worker's service name.
        /// </summary>
        private WCF_FEPA_CicloAttivo_SenderService() : base("WCF_FEPA_CicloAttivo_SenderService")
        {
        }

        public override void RegisterService()
        {
            // The base registration runs before the three event subscriptions below.
            base.RegisterService();

            FEPA_CicloAttivo_SendApplicationRequestEvent.SubScribeEvent(OnFEPASendApplicationRequestEvent);
            KnosRemoteFE_CicloAttivo_ServicesTestEvent.SubScribeEvent(OnKnosRemoteFEPAServicesTestEvent);
            ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }

        private void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
            // New credentials or endpoints make the cached token stale; clearing it makes the next
            // send authenticate again with the new configuration.
            digestAuthDC = null;
        }

        //test delle configurazioni
        private void OnKnosRemoteFEPAServicesTestEvent(KnosRemoteFE_ServicesTestArg obj)
        {
            // Credentials come from ConfigToTest when it is given, so values not yet saved can be
            // tested; otherwise they come from the current configuration.
            string username = null;
            string password = null;
            if (obj.ConfigToTest != null)
            {
                username = obj.ConfigToTest.ServerFEPAAttivoUserName;
                password = obj.ConfigToTest.ServerFEPAAttivoPassword;
            }
            else
            {
                username = KnosServiceConfiguration.Current.ServerFEPAAttivoUserName;
                password = KnosServiceConfiguration.Current.ServerFEPAAttivoPassword;
            }
            try
            {
                // A false result arises only from a blank username or password; any service error
                // comes back as an exception and is turned into the message in the catch.
                if (AutenticateKnosFEPAService(username, password))
                {
                    obj.TestMessageResult = "OK";
                }
                else
                {
                    obj.TestMessageResult = $"Errore sconosciuto durante il tentativo di autenticazione sui servizi FEPA ciclo attivo. Utente: {username}";
                }
            }
            catch (Exception e)
            {
                obj.TestMessageResult = $"Errore nel tentativo di autenticazione sui server FEPA. Username:[{username}] Errore: [{e.Message}]";
            }
        }

        public bool AutenticateKnosFEPAService()
        {
            return AutenticateKnosFEPAService(KnosServiceConfiguration.Current.ServerFEPAAttivoUserName,
                                              KnosServiceConfiguration.Current.ServerFEPAAttivoPassword);
        }

        /// <summary>
        /// Autenticazione digest (GetTicket + DigestAuthentication) sul servizio FE Attiva; il token resta in digestAuthDC.
        /// </summary>
        public bool AutenticateKnosFEPAService(string username, string password)
        {
            // Blank credentials stop here with no network call and leave the cached result
            // untouched.
            if (String.IsNullOrWhiteSpace(username) || String.IsNullOrWhiteSpace(password))
                return false;

            var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FEPA_httpEndpoint_IUserAuthentication");

            using (UserAuthenticationClient serviceClient = new UserAuthenticationClient(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress()))
            {
                LogService.Current.Debug("Prova GetTicket per autenticazione digest");
                TicketOutputDC resultDC = serviceClient.GetTicket(new BaseUserIdentityInputDC() { Username = username });
                // A missing ticket response is treated as a failure, so callers see an exception
                // rather than false.
                if (resultDC == null || resultDC.ServiceInfo == null)
                    throw new Exception("Errore, il servizio non ha ritornato dati validi");

                // The password digest is SHA-1 over the lowercased username joined to the
                // lowercased password. The final digest hashes the lowercased username, the client
                // IP address reported by the service, the uppercased password digest and the
                // ticket, in that order; changing any case or the order gives a different digest.
                string passwordDigest = HashCodeHelper.CalculateSHA1(username.ToLower() + password.ToLower());
                string digest = HashCodeHelper.CalculateSHA1(username.ToLower() + resultDC.ClientIPAddress + passwordDigest.ToUpper() + resultDC.Ticket);

                LogService.Current.Debug("Prova Digest authentication. Username: {0} - Ticket: {1}", username, resultDC.Ticket);
                digestAuthDC = serviceClient.DigestAuthentication(new DigestAuthenticationInputDC()
                {
                    Digest = digest,
                    Ticket = resultDC.Ticket,
                    UserName = username
                });
            }
            // True is returned once DigestAuthentication returns without throwing; whatever it
            // returned is what digestAuthDC now holds.
            return true;
        }

        //gestione messaggio FEPA_CicloAttivo_SendApplicationRequestEvent
        private void OnFEPASendApplicationRequestEvent(FEPA_SendRequestArg obj)
        {
            // A job whose data contract is not an UploadFEInputDC cannot be sent here. It is
            // logged to the job history and raised as a job error, with no retry.
            if (!(obj.JobUnit.DataContract is UploadFEInputDC))
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.SEND_REQUEST_ERROR, $"Errore durante l'invio del job {obj.JobUnit.JobIdentifier}, il datacontract preparato non è compatibile con i servizi FEPA ciclo attivo. Type: {obj.JobUnit.DataContract} ", true);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            try
            {
                // Authentication runs only when no token is cached. A false result or an exception
                // re-enqueues the job so it can be tried again later, rather than marking it
                // failed.
                if (digestAuthDC == null && !AutenticateKnosFEPAService())
                {
                    JobReEnqueueRequestEvent.RaiseEvent(obj.JobUnit);
                    return;
                }
            }
            catch (Exception e)
            {
                LogService.Current.Error("Errore durante l'autenticazione del servizio", e);
                JobReEnqueueRequestEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            LogService.Current.Info("Creazione FileTransferClient(FEPA_httpMTOMEndpoint_IFileTransfer)");
            var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FEPA_httpMTOMEndpoint_IFileTransfer");
            using (FileTransferClient serviceClient = new FileTransferClient(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress()))
            {
                try
                {
                    // The upload pairs the cached security token with the configured username and
                    // passes the job's data contract, already checked to be an UploadFEInputDC.
                    UploadFEOutputDC outputDC = serviceClient.UploadFE(new FEPA_FileTransfer.UserIdentityInputDC()
                    {
                        SecurityToken = digestAuthDC.UserIdentity.SecurityToken,
                        Username = KnosServiceConfiguration.Current.ServerFEPAAttivoUserName
                    }, (UploadFEInputDC)obj.JobUnit.DataContract);

                    // The invoice id returned by the service is stored on the job before the
                    // history entry and the completed event, so both see it.
                    obj.JobUnit.DestinationObjId = outputDC.IdFattura;
                    JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, Events.SEND_COMPLETED, $"File inviato con successo Id:{obj.JobUnit.JobIdentifier.Id}. IdFattura:{outputDC.IdFattura}");
                    FEPA_CicloAttivo_SentCompletedEvent.RaiseEvent(new FEPA_CicloAttivo_SentCompletedArg(obj.JobUnit));
                }
                catch (FaultException e)
                {
                    // il token potrebbe essere scaduto: al prossimo invio ci si autentica di nuovo
                    digestAuthDC = null;
                    // A service fault is recorded as SEND_ERROR after the token is dropped. The
                    // general catch below records any other failure as TRANSMISSION_ERROR and
                    // keeps the token. The fault catch must come first because FaultException
                    // derives from Exception.
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.SEND_ERROR, e);
                    JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
                }
                catch (Exception e)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.TRANSMISSION_ERROR, e);
                    JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
                }
            }
        }

        /// <summary>
        /// Nomi degli eventi
        /// </summary>
        private static class Events
        {
            /// <summary>
            /// Event names that the send handler writes to the job history.
            /// </summary>
            public static string SEND_REQUEST_ERROR = "SEND_REQUEST_ERROR";
            public static string SEND_COMPLETED = "SEND_COMPLETED";
            public static string SEND_ERROR = "SEND_ERROR";
            public static string TRANSMISSION_ERROR = "TRANSMISSION_ERROR";
        }
    }
}
