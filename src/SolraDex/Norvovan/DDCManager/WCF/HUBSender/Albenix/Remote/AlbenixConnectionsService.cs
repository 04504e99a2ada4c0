/*
 * Connects to the ALBENIX REST services. It obtains a bearer token through a nonce-and-digest
 * exchange, hands out invoice read and write clients carrying that token, and answers registry
 * events for the account's company list, sender decoding and download confirmation. A single
 * shared instance keeps the token in currentToken. GetCredential fills it on first use with the
 * configured technical user, and it is cleared on configuration changes or a company-list error,
 * so the next request authenticates again. Sender decoding calls the company-list handler directly
 * and matches the sender against each company's VAT number or tax code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IO.Swagger.AlbenixReadApiProxy.Api;
using IO.Swagger.AlbenixRegistryReadProxy.Model;
using IO.Swagger.AlbenixWriteApiProxy.Api;
using IO.Swagger.Client;
using IO.Swagger.Model;
using RestSharp;
using SolraDex.Norvovan.DDCManager.Albenix;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Registry;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.HubModel;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote
{
    /// <summary>
    /// Connessione ai servizi REST di ALBENIX: autenticazione (nonce e token), client di lettura e scrittura fatture,
    /// elenco delle aziende dell'account e decodifica del mittente.
    /// </summary>
    public class AlbenixConnectionsService : AlbenixBaseClass
    {
        #region Current
        /// <summary>
        /// Guards both the lazy creation of the instance and every read and write of currentToken.
        /// </summary>
        private static object lockObject = new object();
        private static AlbenixConnectionsService _current = null;

        public static AlbenixConnectionsService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        // Double-checked creation: the inner null check stops two threads that
                        // both saw null from each building an instance.
                        if (_current == null)
                        {
                            _current = new AlbenixConnectionsService();
                        }
                    }
                }
                return _current;
            }
        }

        private AlbenixConnectionsService()
            : base("AlbenixConnectionsService")
        {
        }
        #endregion

        /// <summary>
        /// Bearer token of the configured technical user, stored without the "Bearer " prefix; null
        /// means it has not been obtained yet or was reset.
        /// </summary>
        private string currentToken = null;

        public string AppVersionString
        {
            // Version of the assembly holding this class, sent as X-App-Version.
            get { return typeof(AlbenixConnectionsService).Assembly.GetName().Version.ToString(); }
        }

        #region Registrazione degli ascoltatori
        public override void RegisterService()
        {
            // The base registration runs before the four subscriptions below.
            base.RegisterService();
            HubRegistryCompanyListRequestEvent.SubScribeEvent(OnHubRegistryCompanyListRequestEvent);
            AlbenixRegistrySenderIdDecodeRequest.SubScribeEvent(OnAlbenixRegistrySenderIdDecodeRequest);
            FileHubDownloadConfirmRequestEvent.SubScribeEvent(OnFileHubDownloadConfirmRequestEvent);
            ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }

        protected void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
            // A new configuration may change the user, the secret or the endpoints, so the token
            // is dropped and the next GetCredential authenticates again.
            ResetCurrentCredential();
        }
        #endregion

        #region Credenziali
        /// <summary>
        /// Intestazione Authorization della sessione corrente; se manca esegue l'autenticazione con l'utente configurato. Null se non riesce.
        /// </summary>
        public override string GetCredential()
        {
            lock (lockObject)
            {
                // Only the first caller after a reset authenticates; the lock makes concurrent
                // callers wait and then reuse the token it stored.
                if (currentToken == null)
                {
                    try
                    {
                        string token;
                        AuthenticateOnService(KnosServiceConfiguration.Current.ServerHUBTecnicalUser, KnosServiceConfiguration.Current.ServerHUBSecretCode, out token);
                        currentToken = token;
                    }
                    catch (Exception ex)
                    {
                        // On failure currentToken stays null, so a later call tries again; callers
                        // must handle a null credential.
                        LogService.Current.Error("Errore durante l'autenticazione sui servizi ALBENIX", ex);
                        return null;
                    }
                }
                // The prefix is added on every read. If authentication returned no token, null
                // comes back here and the next call tries again.
                return currentToken == null ? null : "Bearer " + currentToken;
            }
        }

        public void ResetCurrentCredential()
        {
            lock (lockObject)
            {
                currentToken = null;
            }
        }

        /// <summary>
        /// Autenticazione: richiesta del nonce per l'utente, poi del token con digest SHA-256(SHA-256(utente+segreto)+nonce).
        /// </summary>
        public bool AuthenticateOnService(string user, string secret, out string tokenId)
        {
            tokenId = null;
            if (string.IsNullOrWhiteSpace(user) || string.IsNullOrWhiteSpace(secret))
            {
                // Blank credentials throw rather than return false. GetCredential logs the
                // exception, and the company-list handler reports its message.
                throw new ArgumentException("Utente o codice segreto ALBENIX non configurati");
            }
            // Both the nonce request and the token request go through one client built on the
            // authentication endpoint's base URL.
            var authClient = new Configuration { BasePath = GetEndPointUrl(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API) }.ApiClient;

            // The nonce is requested for this user and must be hashed into the digest of the token
            // request that follows.
            var nonce = Post<CreateNonceResponse>(authClient, "CreateNonceV3", "/v3/nonce", new CreateNonceRequest(user));

            // User and secret are lowercased with invariant culture before hashing, so their case
            // does not change the digest. That hash is then hashed again with the nonce appended.
            var hashPassword = HashCodeHelper.Compute256HashPerB2B(user.ToLowerInvariant() + secret.ToLowerInvariant());
            var digest = HashCodeHelper.Compute256HashPerB2B(hashPassword + nonce.Nonce);

            // The token is requested with the digest and the same user the nonce was issued for.
            var token = Post<CreateTokenResponse>(authClient, "CreateTokenV3", "/v3/token", new CreateTokenRequest(digest, user));
            tokenId = token.Token;
            // True only for a non-blank token; tokenId holds whatever the service returned either
            // way.
            return !string.IsNullOrWhiteSpace(tokenId);
        }

        /// <summary>
        /// Sends body as JSON by POST to path and deserializes the response as T. A response the
        /// generated client's factory turns into an exception, named after operation, is thrown
        /// instead.
        /// </summary>
        private T Post<T>(ApiClient client, string operation, string path, object body)
        {
            var headers = new Dictionary<string, string>();
            headers.Add("Accept", "application/json");
            headers.Add("User-Agent", AppConfiguration.Albenix_UserAgent ?? "");
            headers.Add("X-App-Name", AppConfiguration.Albenix_XAppName ?? "");
            headers.Add("X-App-Version", AppVersionString);
            // Fresh request and correlation ids are generated for every call.
            headers.Add("X-Request-ID", Guid.NewGuid().ToString());
            headers.Add("X-Correlation-ID", Guid.NewGuid().ToString());
            var response = (IRestResponse)client.CallApi(path, Method.POST, new List<KeyValuePair<string, string>>(), client.Serialize(body), headers,
                new Dictionary<string, string>(), new Dictionary<string, FileParameter>(), new Dictionary<string, string>(), "application/json");
            // A null result means the response counts as a success; otherwise the exception is
            // thrown before any deserialization is tried.
            Exception exception = Configuration.DefaultExceptionFactory(operation, response);
            if (exception != null) throw exception;
            return (T)client.Deserialize(response, typeof(T));
        }

        private static string GetEndPointUrl(string key)
        {
            // Resolves an endpoint key to its configured URL; the clients below look their URL up
            // again on every use.
            return RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(key).EndPointAddressUrl;
        }
        #endregion

        #region Client
        /// <summary>
        /// Client delle API di lettura fatture, con la credenziale corrente.
        /// </summary>
        public InvoicesV2Api AlbenixV2ApiClient
        {
            get
            {
                // Each read of this property builds a new client and asks GetCredential for the
                // current header, which may authenticate first.
                var client = new InvoicesV2Api(GetEndPointUrl(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API));
                client.Configuration.AddDefaultHeader("Authorization", GetCredential());
                return client;
            }
        }

        /// <summary>
        /// Client delle API di scrittura fatture, con la credenziale corrente.
        /// </summary>
        public WriteInvoicesApi AlbenixWriteInvoicesApiClient
        {
            get
            {
                // Built like the read client: a new instance on every read, with the credential
                // taken from GetCredential.
                var client = new WriteInvoicesApi(GetEndPointUrl(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API));
                client.Configuration.AddDefaultHeader("Authorization", GetCredential());
                return client;
            }
        }
        #endregion

        #region Registro aziende
        private void OnHubRegistryCompanyListRequestEvent(HubRegistryCompanyListRequestArg obj)
        {
            try
            {
                string credential;
                // If either temporary field is filled, those credentials are used for this request
                // only, and the cached token is not touched. A blank partner field makes
                // AuthenticateOnService throw, and the catch reports that as the error.
                if (!string.IsNullOrWhiteSpace(obj.TempUsername) || !string.IsNullOrWhiteSpace(obj.TempPassword))
                {
                    string token;
                    AuthenticateOnService(obj.TempUsername, obj.TempPassword, out token);
                    credential = "Bearer " + token;
                }
                else
                {
                    // Otherwise the cached credential is used; a null credential ends the request
                    // with an error and no company list.
                    credential = GetCredential();
                    if (credential == null)
                    {
                        obj.Error = "Autenticazione sui servizi ALBENIX non riuscita";
                        return;
                    }
                }

                // Companies are searched by managerId: the requested company when given, else the
                // configured transmitter fiscal id.
                var idSearch = obj.TempCompanyRequested ?? KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale;
                var client = new Configuration { BasePath = GetEndPointUrl(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API) }.ApiClient;
                var headers = new Dictionary<string, string>();
                headers.Add("Accept", "application/json");
                headers.Add("Authorization", credential);
                headers.Add("User-Agent", AppConfiguration.Albenix_UserAgent ?? "");
                headers.Add("X-App-Name", AppConfiguration.Albenix_XAppName ?? "");
                headers.Add("X-App-Version", AppVersionString);
                // The id goes in the query string under the name managerId.
                var query = new List<KeyValuePair<string, string>>(client.ParameterToKeyValuePairs("", "managerId", idSearch));
                var response = (IRestResponse)client.CallApi("/v1/companies", Method.GET, query, null, headers,
                    new Dictionary<string, string>(), new Dictionary<string, FileParameter>(), new Dictionary<string, string>(), "application/json");
                Exception exception = Configuration.DefaultExceptionFactory("FindCompanies", response);
                // An error response is thrown here and handled by the catch below.
                if (exception != null) throw exception;

                var companies = (List<CompanyResource>)client.Deserialize(response, typeof(List<CompanyResource>));
                // Each registry company is mapped to a CompanyDescriptor together with its linked
                // offices, and the count is logged.
                obj.CompanyList = companies.Select(GetCompanyDescriptor).ToList();
                LogService.Current.Info($"Elenco aziende ALBENIX per {idSearch}: {obj.CompanyList.Count}");
            }
            catch (Exception ex)
            {
                // Any failure, including one with temporary credentials, clears the cached token
                // so that the next GetCredential authenticates again. The message goes back to the
                // caller in obj.Error.
                ResetCurrentCredential();
                obj.Error = ex.Message;
                LogService.Current.Error("Eccezione durante la richiesta dell'elenco aziende ALBENIX", ex);
            }
        }

        private static CompanyDescriptor GetCompanyDescriptor(CompanyResource company)
        {
            var c = new CompanyDescriptor();
            c.CodiceFiscale = company.CodiceFiscale;
            c.PartitaIva = company.PartitaIva;
            c.RagioneSociale = company.RagioneSociale;
            c.Tipologia = company.Tipologia;
            // Offices are copied only when the registry returned a list; otherwise UfficiCollegati
            // keeps whatever the descriptor starts with.
            if (company.Uffici != null)
            {
                foreach (var office in company.Uffici)
                {
                    c.UfficiCollegati.Add(new OfficeDescriptor() { Id = office.Id, Descrizione = office.Descrizione });
                }
            }
            return c;
        }

        /// <summary>
        /// Decodifica del mittente di una fattura: l'id dell'azienda dell'account con la stessa partita IVA o codice fiscale.
        /// </summary>
        private void OnAlbenixRegistrySenderIdDecodeRequest(AlbenixRegistrySenderIdDecodeRequestArg obj)
        {
            // A blank sender id leaves AlbenixIdFound unset, with no remote call.
            if (string.IsNullOrWhiteSpace(obj.SourceSenderId))
                return;

            // A fresh request with no temporary fields makes the company-list handler use the
            // cached credential and the configured transmitter id.
            var companies = new HubRegistryCompanyListRequestArg();
            OnHubRegistryCompanyListRequestEvent(companies);
            // CompanyList is null when the list request failed early; the error in companies.Error
            // is not passed on.
            if (companies.CompanyList == null)
                return;

            // The first company, in the order returned, whose VAT number or tax code matches the
            // sender is taken.
            var found = companies.CompanyList.FirstOrDefault(c => IsSameId(c.PartitaIva, obj.SourceSenderId) || IsSameId(c.CodiceFiscale, obj.SourceSenderId));
            // The tax code is what is returned as the ALBENIX id; a match without one leaves
            // AlbenixIdFound unset.
            if (found != null && !string.IsNullOrWhiteSpace(found.CodiceFiscale))
            {
                obj.AlbenixIdFound = found.CodiceFiscale;
            }
        }

        private static bool IsSameId(string registryId, string senderId)
        {
            // A blank registry id never matches, so a company missing one of the two fields can
            // still match on the other.
            if (string.IsNullOrWhiteSpace(registryId))
                return false;
            // Both ids are trimmed and uppercased, and a 13-character value starting with IT loses
            // that prefix. So IT12345678901 and 12345678901 compare equal, while a 16-character
            // tax code starting with IT is kept whole because of the length check.
            Func<string, string> norm = s => s.Trim().ToUpperInvariant().StartsWith("IT") && s.Trim().Length == 13 ? s.Trim().Substring(2).ToUpperInvariant() : s.Trim().ToUpperInvariant();
            return norm(registryId) == norm(senderId);
        }
        #endregion

        #region Conferma download
        private void OnFileHubDownloadConfirmRequestEvent(FileHubDownloadConfirmRequestArg obj)
        {
            // Confirms the download of the hub document by its id. It passes the header values,
            // two fresh GUIDs, the configured transmitter fiscal id twice and the technical user.
            // Exceptions are not caught here, so they reach whoever raised the event.
            AlbenixV2ApiClient.ConfirmDownload(obj.SyncUnit.HubId,
                AppConfiguration.Albenix_UserAgent,
                AppConfiguration.Albenix_XAppName,
                AppVersionString,
                Guid.NewGuid().ToString(),
                Guid.NewGuid().ToString(),
                KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale,
                KnosServiceConfiguration.Current.ServerHUBTecnicalUser,
                KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale);
        }
        #endregion
    }
}
