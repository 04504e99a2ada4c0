/*
 * Authenticates a worker against the remote user-authentication service in two steps: it requests
 * a ticket, then sends a digest built from the credentials and that ticket. The result is kept in
 * a protected field that derived services use to get their security token. RegisterService must
 * run so that a configuration change clears that field; the next caller then has to authenticate
 * again. A handler for the test event tries either the candidate credentials carried by the event
 * or the live configured ones, and writes the outcome into the event as text instead of throwing.
 */
using System;
using System.ServiceModel.Channels;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.NorvovanAuthentication;
using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer;

namespace SolraDex.Norvovan.DDCManager.WCF.FE.Passivo
{
    /// <summary>
    /// Derived classes read digestAuthDC, and may reset it, to decide whether a new authentication
    /// is needed before calling other remote endpoints.
    /// </summary>
    public abstract class WCF_FEPA_CicloPassivoBaseClass : WorkerBase
    {
        #region init and config


        //servizi di norvovan
        protected AuthenticationOutputDC digestAuthDC;
        /// <summary>
        /// Crea la classe WCF_FEPA_CicloPassivoBaseClass specificando il nome del servizo per i log
        /// </summary>
        /// <param name="serviceName"></param>
        public WCF_FEPA_CicloPassivoBaseClass(string serviceName) : base(serviceName)
        {
        }
        /// <summary>
        /// Registra i servizi a cui si è interessati.
        /// </summary>
        public override void RegisterService()
        {
            // Without this subscription, cached credentials would outlive a change of user,
            // password or endpoints.
            base.RegisterService();
            ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }



        //gestione del cambiamento della configurazione del sistema
        private void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
            //Pulisco le credenziali per forzare una ri autenticazione
            digestAuthDC = null;
        }




        //test delle configurazioni
        protected void OnNorvovanRemoteFEPAServicesTestEvent(KnosRemoteFE_ServicesTestArg obj)
        {
            // Credentials in the configuration under test take precedence, so settings can be
            // checked before they become the current configuration.
            string username = null;
            string password = null;
            if (obj.ConfigToTest != null)
            {
                username = obj.ConfigToTest.ServerFEPAPassivoUserName;
                password = obj.ConfigToTest.ServerFEPAPassivoPassword;
            }
            else
            {
                username = KnosServiceConfiguration.Current.ServerFEPAPassivoUserName;
                password = KnosServiceConfiguration.Current.ServerFEPAPassivoPassword;
            }
            // Every outcome becomes TestMessageResult: "OK", a generic failure when the method
            // returns false (for example blank credentials), or the exception text.
            try
            {
                if (AutenticateNorvovanFEPAService(username, password))
                {
                    obj.TestMessageResult = "OK";
                }
                else
                {
                    obj.TestMessageResult = $"Errore sconosciuto durante il tentativo di autenticazione sui servizi di norvovan. Utente: {username}";
                }
            }
            catch (Exception e)
            {
                obj.TestMessageResult = $"Errore nel tentativo di autenticazione sui server FEPA. Username:[{username}] Errore: [{e}]";
            }

        }
        #endregion


        /// <summary>
        /// Tenta l'autenticazione sulla piattaforma Norvovan OnLine con le credenziali configurate
        /// </summary>
        /// <returns></returns>
        public bool AutenticateNorvovanFEPAService()
        {
            // Values are read at call time, so a configuration change is picked up on the next
            // call.
            string username = KnosServiceConfiguration.Current.ServerFEPAPassivoUserName;
            string password = KnosServiceConfiguration.Current.ServerFEPAPassivoPassword;
            return AutenticateNorvovanFEPAService(username, password);
        }




        /// <summary>
        /// Tenta l'autenticazione sulla piattaforma Norvovan On line
        /// </summary>
        /// <param name="username"> utente usato per l'autenticazione </param>
        /// <param name="password"> password per l'autenticazione </param>
        /// <returns></returns>
        public bool AutenticateNorvovanFEPAService(string username, string password )
        {
            try
            {
                // Blank credentials return false without any network call and leave the cached
                // digestAuthDC as it was.
                if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
                {
                    return false;
                }

                // The endpoint is resolved by name from the remote server configuration, and the
                // client is disposed when the block ends.
                EndPointInfo endPoint = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FE_Passiva_httpEndpoint_IUserAuthentication");
                using (UserAuthenticationClient client = new UserAuthenticationClient(endPoint.GetBinding(), endPoint.GetEndPointAddress()))
                {
                    LogService.Current.Debug("Prova GetTicket per autenticazione digest");
                    TicketOutputDC ticket = client.GetTicket(new BaseUserIdentityInputDC() { Username = username });

                    // A missing ticket or ServiceInfo throws; the catch below logs and rethrows
                    // it, so the caller sees an exception rather than false.
                    if (ticket != null && ticket.ServiceInfo != null)
                    {
                        LogService.Current.Debug($"Il servizio ha ritornato i valori ServiceInfo.Version: {ticket.ServiceInfo.ServiceVersion} - Ticket: {ticket.Ticket}");
                    }
                    else
                    {
                        LogService.Current.Debug($"Il servizio non ha ritornato valori validi ");
                        throw new Exception("Errore, il servizio non ha ritornato dati validi");
                    }

                    //attivo il calcolo del digest e tento l'autenticazione con il servizio.
                    //testo il digest-authentication
                    var passwordSHA1 = HashCodeHelper.CalculateSHA1(username.ToLower() + password.ToLower());
                    // The digest is SHA1 of the lower-cased username, the client IP reported with
                    // the ticket, the upper-cased SHA1 of lower-cased username plus password, and
                    // the ticket; for user "Mario" and password "Pw" the inner hash covers
                    // "mariopw".
                    var toBeHashedDigest = HashCodeHelper.CalculateSHA1(username.ToLower() + ticket.ClientIPAddress + passwordSHA1.ToUpper() + ticket.Ticket);
                    LogService.Current.Debug("Prova Digest authentication. Username: {0} - Ticket: {1}", username, ticket.Ticket);

                    // The shared field is overwritten even when the service returns null, which
                    // drops any earlier credentials.
                    digestAuthDC = client.DigestAuthentication(new DigestAuthenticationInputDC() { Digest = toBeHashedDigest, Ticket = ticket.Ticket, UserName = username });
                    if (digestAuthDC != null && digestAuthDC.ServiceInfo != null)
                    {
                        LogService.Current.Debug("Il servizio ha ritornato i valori ServiceInfo.Version: {0}\n", digestAuthDC.ServiceInfo.ServiceVersion);
                    }
                }

                // Success only needs a non-null result; ServiceInfo is not checked here.
                return digestAuthDC != null;
            }
            catch (Exception ex)
            {
                // Errors are logged and then rethrown, so both the test handler and the send path
                // receive them.
                LogService.Current.Error("Errore durante l'autenticazione del servizio", ex);
                throw ex;
            }
        }
    }
}
