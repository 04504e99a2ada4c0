/*
 * Authenticates against the HUB with a nonce/digest exchange and uses the resulting token to query
 * the HUB registry for companies and their offices. WCF_HUB_AuthenticateService is a process-wide
 * singleton that holds the current token and user id under one lock, so every caller shares one
 * login. WCF_HUB_RegistryService handles company-list request events. It gets an Auth from the
 * shared login using either the configured technical user or the credentials carried by the
 * request. It then calls aziendeList and flattens each returned Azienda and its nested Ufficio
 * tree into CompanyDescriptor objects on the event argument. Any failure clears both cached
 * tokens, so the next request logs in again.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.HubModel;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBAuthentication;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry;
using Auth = SolraDex.Norvovan.DDCManager.WCF.HUBSender.HUBRegistry.Auth;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender
{
    class WCF_HUB_AuthenticateService
    {

        /// <summary>
        /// Guards singleton creation and both cached credential fields; every read or write of
        /// authSecurityToken and authId goes through it.
        /// </summary>
        static object lockObj = new object();
        static WCF_HUB_AuthenticateService _current = null;
        string authSecurityToken = null;
        string authId = null;

        /// <summary>
        /// Double-checked lazy creation: the outer null test avoids taking the lock once the
        /// instance exists, and the inner test stops two racing threads from each building one.
        /// </summary>
        public static WCF_HUB_AuthenticateService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObj)
                    {
                        if (_current == null)
                        {
                            _current = new WCF_HUB_AuthenticateService();
                        }
                    }
                }
                return _current;
            }
        }

        private WCF_HUB_AuthenticateService()
        {
        }

        /// <summary>
        /// True only when both the token and the user id are non-blank; ResetCurrentAuth clears
        /// both, which makes this false.
        /// </summary>
        public bool IsAuthenticated
        {
            get
            {
                lock (lockObj)
                {
                    return !String.IsNullOrWhiteSpace(authSecurityToken) &&
                           !String.IsNullOrWhiteSpace(authId);
                }
            }
        }

        /// <summary>
        /// Stores the freshly obtained token and user id as the shared login. Failures surface as
        /// exceptions from the overload below, so a normal return is always true.
        /// </summary>
        public bool AutenticateHUBService(string username, string password)
        {
            string newAuthSecurityToken;
            string newAuthId;
            if (AutenticateHUBService(username, password, out newAuthSecurityToken, out newAuthId))
            {
                lock (lockObj)
                {
                    authSecurityToken = newAuthSecurityToken;
                    authId = newAuthId;
                }
            }
            return true;
        }

        /// <summary>
        /// Performs the two-step login: getNonce, then verifyDigest with a digest built from the
        /// nonce. The token and user id come back through out parameters.
        /// </summary>
        public bool AutenticateHUBService(string username, string password, out string newAuthSecurityToken, out string newUsername)
        {
            AuthApiPortType_v1Client client = null;
            try
            {
                LogService.Current.Info($"Chiamata al servizio di autenticazione di ALBENIX per utente {username}");

                EndPointInfo endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI);
                /* method: getNonce */
                client = new AuthApiPortType_v1Client(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress());
                var nonce = client.getNonce(username);

                // Username and password are both lower-cased before hashing, so the digest does
                // not depend on their letter case.
                var hashPassword = HashCodeHelper.Compute256HashPerB2B(username.ToLowerInvariant() +
                                                                       password.ToLowerInvariant());
                // The nonce is appended to the password hash and the result is hashed again; this
                // second hash is what verifyDigest checks.
                var hashPasswordNonce = hashPassword + nonce;
                var nonceHash = HashCodeHelper.Compute256HashPerB2B(hashPasswordNonce);

                /* method: verifyDigest */
                newAuthSecurityToken = client.verifyDigest(username, nonceHash);
                client.Close();
                newUsername = username;
                // Updates the shared state here only when the same user is already stored, which
                // refreshes that user's token. A first login is stored by the two-argument
                // overload instead.
                lock (lockObj)
                {
                    if (newUsername == authId)
                    {
                        authSecurityToken = newAuthSecurityToken;
                        authId = newUsername;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogService.Current.Error($"Errore durante l'autenticazione del servizio", ex);
                client?.Abort();
                throw;
            }
        }

        /// <summary>
        /// The whole check-and-login runs under lockObj, which serialises concurrent callers,
        /// remote calls included. C# lock is reentrant, so the nested locks in IsAuthenticated,
        /// AutenticateHUBService and ResetCurrentAuth on this same thread do not deadlock.
        /// </summary>
        public Auth GetCurrentRegistryAuth(string username, string password)
        {
            lock (lockObj)
            {
                GetCurrentAuth(username, password);
                return new Auth()
                {
                    securityToken = authSecurityToken,
                    id = authId,
                    appName = AlbenixConst.TS200ProdCode
                };
            }
        }

        /// <summary>
        /// Keeps only one identity logged in at a time. Example: if "userA" is stored and "userB"
        /// is requested, the state is reset and then "userB" logs in. A repeat request for "userA"
        /// reuses the stored token without a remote call.
        /// </summary>
        private void GetCurrentAuth(string username, string password)
        {
            
            //se il servizio è già autenticato e usa user e passw diversi da quelli
            //già autenticati devo resettare le var correnti
            if (WCF_HUB_AuthenticateService.Current.IsAuthenticated
                && username != authId)
            {
                ResetCurrentAuth();
            }

            if (!WCF_HUB_AuthenticateService.Current.IsAuthenticated)
            {
                WCF_HUB_AuthenticateService.Current.AutenticateHUBService(username, password);
            }
        }

        internal void ResetCurrentAuth()
        {
            lock (lockObj)
            {
                authId = null;
                authSecurityToken = null;
            }
        }
    }

    /// <summary>
    /// Worker singleton that answers registry company-list events. authenticationToken caches the
    /// Auth obtained with the configured technical credentials.
    /// </summary>
    public class WCF_HUB_RegistryService : WorkerBase
    {
        static object lockObject = new object();
        static WCF_HUB_RegistryService _current = null;
        Auth authenticationToken = null;

        public static WCF_HUB_RegistryService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new WCF_HUB_RegistryService();
                        }
                    }
                }
                return _current;
            }
        }

        private WCF_HUB_RegistryService() : base("WCF_HUB_RegistryService")
        { }

        /// <summary>
        /// After the base registration, subscribes to the company-list request event and to
        /// configuration changes.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();

            HubRegistryCompanyListRequestEvent.SubScribeEvent(OnHubRegistryCompanyListRequestEvent);
            ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }

        /// <summary>
        /// New configuration may hold different credentials or endpoints, so both the local cache
        /// and the shared login are dropped to force a fresh login.
        /// </summary>
        protected void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
            authenticationToken = null;
            WCF_HUB_AuthenticateService.Current.ResetCurrentAuth();
        }

        /* Questo metodo permette di verificare le credenziali del servizio di hub e ottenere un token di accesso */
        public bool AutenticateHUBService()
        {
            // Reads the technical user and secret from configuration on every call. Any exception,
            // including a failed login, becomes false.
            try
            {
                var username = KnosServiceConfiguration.Current.ServerHUBTecnicalUser;
                var password = KnosServiceConfiguration.Current.ServerHUBSecretCode;
                authenticationToken = WCF_HUB_AuthenticateService.Current.GetCurrentRegistryAuth(username, password);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Fills obj.CompanyList or obj.Error. The temporary credentials are used unless both the
        /// username and the password are blank.
        /// </summary>
        void OnHubRegistryCompanyListRequestEvent(HubRegistryCompanyListRequestArg obj)
        {
            Auth authToken = null;
            //se le credenziali specifiche non sono valorizzate devo testentaer le credenziali di default per il servizio HUB
            if (string.IsNullOrWhiteSpace(obj.TempPassword) && string.IsNullOrWhiteSpace(obj.TempUsername))
            {
                // On this path a failed login returns without setting obj.Error.
                if (!AutenticateHUBService())
                {
                    /* in questo caso è gestito dalla prima chiamata al servizio - quindi l'utente stesso fa una richiesta di autenticazione*/
                    return;
                }
                authToken = authenticationToken;
            } else {
                try {
                    authToken = WCF_HUB_AuthenticateService.Current.GetCurrentRegistryAuth(obj.TempUsername, obj.TempPassword);
                }
                catch(Exception ex)
                {
                    LogService.Current.Error($"Eccezione durante OnHubRegistryCompanyListRequestEvent",ex);
                    obj.Error = ex.Message;
                    return;
                }
            }
            
            AnagraficaB2BApiPortType_v3Client client = null;
            // Proxy creation failures are reported through obj.Error, and the method stops before
            // any call is made.
            try
            {
                LogService.Current.Info("Creazione AnagraficaB2BApiPortType_v2Client");
                EndPointInfo endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_REGISTRYAPI);
                client = new AnagraficaB2BApiPortType_v3Client(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress());
            }
            catch (Exception ex)
            {
                LogService.Current.Error($"Eccezione durante la creazione del proxy di comunicazione.", ex);
                obj.Error = ex.Message;
                return;
            }           

            // The OperationContextScope binds the operation context to this proxy's channel for
            // the duration of the call.
            using (var scope = new OperationContextScope(client.InnerChannel)) {
                try
                {
                    /* method: aziendeList */
                    var idSearch = KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale;
                    // Any non-null TempCompanyRequested replaces the configured transmitter id,
                    // even an empty one.
                    if (obj.TempCompanyRequested != null) {
                        idSearch = obj.TempCompanyRequested;
                    }
                    string[] codiciFiscali = new string[] { idSearch };

                    int paginaPartenza = 0;
                    int maxElementiElenco = 1000;
                    Azienda[] ret;
                    // Asks for the single id with dataUltimaModifica 0, page 0, up to 1000
                    // elements, and no ordering.
                    client.aziendeList(authToken, codiciFiscali, 0, paginaPartenza, maxElementiElenco, null, out ret);

                    obj.CompanyList = new List<CompanyDescriptor>();
                    if (ret.Length > 0)
                    {
                        foreach(var azi in ret)
                        {
                            obj.CompanyList.Add(GetCompanyDescriptor(azi));
                        }
                    }
                    else
                    {
                        // When the HUB returns no companies, a placeholder company is built from
                        // the searched id, so the caller still gets one entry. Its single office
                        // has the id itself as its id.
                        obj.CompanyList.Add(GetCompanyDescriptor(new Azienda() { 
                            codiceFiscale = idSearch,
                            partitaIva = idSearch, 
                            ragioneSociale = "Azienda default", 
                            sedeLegale = new Sede(), 
                            uffici = new Ufficio[] { 
                                new Ufficio() { 
                                    idAzienda = idSearch, 
                                    id = $"{idSearch}", 
                                    sede = new Sede(),
                                    descrizione = "Ufficio principale" 
                                } 
                            } 
                        }));
                    }

                    LogService.Current.Info($"OnHubRegistryCompanyResult, ritornati {ret.Length} uffici");
                }
                catch (FaultException fexc)
                {
                    authenticationToken = null;
                    WCF_HUB_AuthenticateService.Current.ResetCurrentAuth();
                    authToken = null;
                    obj.Error = fexc.Message;
                    LogService.Current.Error($"OnHubRegistryCompanyListRequestEvent, Fault exception", fexc);
                }
                catch (Exception ex)
                {
                    authenticationToken = null;
                    WCF_HUB_AuthenticateService.Current.ResetCurrentAuth();
                    authToken = null;
                    obj.Error = ex.Message;
                    LogService.Current.Error($"OnHubRegistryCompanyListRequestEvent, Fault exception", ex);
                }
            }
            try
            {
                // A faulted channel cannot be closed cleanly and must be aborted. If Close itself
                // throws, the proxy is aborted instead.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            catch
            {
                client.Abort();
            }
        }

        /// <summary>
        /// Flattens the company's office tree into UfficiCollegati. The first descriptor seen for
        /// each Id is kept and later ones are dropped.
        /// </summary>
        CompanyDescriptor GetCompanyDescriptor(Azienda azi)
        {
            var c = new CompanyDescriptor();
            c.CodiceFiscale = azi.codiceFiscale;
            c.PartitaIva = azi.partitaIva;
            c.RagioneSociale = azi.ragioneSociale;
            c.SedeLegale = GetSedeDescriptor(azi.sedeLegale);
            c.Tipologia = azi.tipologia;            

            var officeList = azi.uffici;
            // A company without offices gets a synthetic main office whose id is its codice
            // fiscale, so the list is never empty.
            if (officeList == null || officeList.Length == 0)
            {
                officeList = new Ufficio[] { 
                            new Ufficio() { 
                                id = azi.codiceFiscale,
                                idAzienda = azi.codiceFiscale, 
                                descrizione = "Ufficio principale", 
                                sede = null,
                                uffici = new Ufficio[] {} 
                            } 
                        };
            }
            foreach (var office in officeList)
            {
                foreach (var od in GetOfficeDescriptors(office))
                {
                    if (!c.UfficiCollegati.Any(ucod => ucod.Id == od.Id))
                    {
                        c.UfficiCollegati.Add(od);
                    }
                }
            }
            /* ordino per lunghezza, così gli uffici generici rimangono higher */
            c.UfficiCollegati = c.UfficiCollegati
                                    .OrderBy(od => od.Id.Length)
                                    .ThenBy(od => od.Id).ToList();
            return c;
        }

        /// <summary>
        /// Returns a depth-first flat list: an optional default office, then this office, then
        /// every descendant in turn.
        /// </summary>
        private List<OfficeDescriptor> GetOfficeDescriptors(Ufficio office)
        {
            var ofdesList = new List<OfficeDescriptor>();
            var ofDes = GetOfficeDescriptor(office);
            /* via excel specifiche devo aggiungere agli id dei trasmittenti
             * il sottoufficio di default - in questo modo se non viene passato il sottoufficio
             * in fattura elettronica, per un id composto "partita iva-sottoufficio"
             * gli uffici che vengo ritornati da hub sono l'id composto e la sola partita iva,
             * però non sono a conoscenza di quale devo usare per il pacchetto delle fatture
             * quindi devo aggiungere un ufficio di default con la sola partita iva
             */
            if (office.id.Contains('-'))
            {
                // Only an id with exactly one '-' qualifies. Example: "12345-01" adds a default
                // office "12345" ahead of "12345-01", but "a-b-c" splits into three parts and adds
                // nothing. Sibling sub-offices produce the same default id, and
                // GetCompanyDescriptor keeps only one of them.
                var idComposto = office.id.Split('-');
                if (idComposto != null && idComposto.Length == 2)
                {
                    // The default office reuses the same SedeDescriptor instance as the office it
                    // came from, and it has no linked offices.
                    var defOffice = new OfficeDescriptor()
                    {
                        Id = idComposto[0],
                        UfficiCollegati = null,
                        Descrizione = "Ufficio di supporto per fatture non intestate ad un sottoufficio",
                        Sede = ofDes.Sede
                    };
                    ofdesList.Add(defOffice);
                }
            }
            ofdesList.Add(ofDes);
            if (office.uffici != null && office.uffici.Length > 0)
            {
                foreach (var uffC in office.uffici)
                {
                    ofdesList.AddRange(GetOfficeDescriptors(uffC));
                }
            }
            return ofdesList;
        }

        /// <summary>
        /// Builds the nested form: each child is placed under its parent's UfficiCollegati. Because
        /// GetOfficeDescriptors also lists descendants flat, a sub-office ends up both nested in
        /// its parent and as its own entry.
        /// </summary>
        private OfficeDescriptor GetOfficeDescriptor(Ufficio office)
        {
            var ofDes = new OfficeDescriptor();
            ofDes.Descrizione = office.descrizione;
            ofDes.Id = office.id;
            ofDes.Sede = GetSedeDescriptor(office.sede);
            if (office.uffici != null)
            {
                foreach (var uffC in office.uffici)
                {
                    ofDes.UfficiCollegati.Add(GetOfficeDescriptor(uffC));
                }
            }
            return ofDes;
        }

        /// <summary>
        /// Never returns null; a missing Sede gives an empty descriptor with its fields left at
        /// their defaults.
        /// </summary>
        private SedeDescriptor GetSedeDescriptor(Sede sede)
        {
            var sd = new SedeDescriptor();
            if (sede != null)
            {
                sd.Cap = sede.cap;
                sd.Citta = sede.citta;
                sd.Indirizzo = sede.indirizzo;
                sd.Nazione = sede.nazione;
                sd.Provincia = sede.provincia;
            }
            return sd;
        }
    }
}
