/*
 * Collects the names of remote endpoints, grouped as HUB, ALBENIX, CSC and shared-service entries,
 * and holds the ModeConfiguration currently in use. The selected mode is picked by id from
 * ModeConfigurationList.Modes and is then read through CurrentConfiguration.
 */
using System;
using System.Linq;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration.Services
{
    public static class RemoteServerConfiguration
    {



        #region HUB

        /// <summary>
        /// The values are names, not addresses; nothing in this class turns them into URLs.
        /// </summary>
        internal static readonly string HTTP_ENDPOINT_HUB_B2B_READ_API = "httpEndPointHub_B2BApi";

        public static readonly string HTTP_ENDPOINT_HUB_REGISTRYAPI = "httpEndPointHub_RegistryApi";

        public static readonly string HTTP_ENDPOINT_HUB_AUTHAPI = "httpEndPointHub_AuthAPI";

        #endregion

        #region ALBENIX

        public static readonly string HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE = "signature-write-api";

        internal static readonly string HTTP_ENDPOINT_ALBENIX_MESSAGE_API = "httpEndPointHubMessageApi";

        internal static readonly string HTTP_ENDPOINT_ALBENIX_B2BWRITEAPI_V7 = "HTTP_ENDPOINT_ALBENIX_B2BWRITEAPI";

        #endregion

        #region CSC

        public static readonly string HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD = "httpEndpoint_CSCIFileTransfer_Upload";

        #endregion

        #region CENTRO SERVIZI CONDIVISI


        public static readonly string HTTP_ENDPOINT_ALBENIX_AUTH_API = "HTTP_ENDPOINT_ALBENIX_AUTH_API";


        public static readonly string HTTP_ENDPOINT_ALBENIX_CONNECTIONS_READ_API = "HTTP_ENDPOINT_ALBENIX_CONNECTIONS_READ_API";


        public static readonly string HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API = "HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API";

        public static readonly string HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API = "HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API";

        public static readonly string HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1 = "HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1";

        public static readonly string HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API = "HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API";


        #endregion

        #region current service configuration

        /// <summary>
        /// Null until SetCurrentConfiguration finds a match, and only that method can change it.
        /// </summary>
        public static ModeConfiguration CurrentConfiguration { get; private set; }

        /// <summary>
        /// Picks the first mode whose id equals the argument under ordinal, case-sensitive string
        /// comparison, so with duplicate ids the earliest entry in the list wins. When nothing
        /// matches, the property is left null and an exception naming the id is thrown, so a failed
        /// call also clears any earlier selection.
        /// </summary>
        public static void SetCurrentConfiguration(string serviceConfigurationId)
        {
            CurrentConfiguration = ModeConfigurationList.Modes.Where(t => t.ServiceConfigurationId == serviceConfigurationId).FirstOrDefault();
            if (CurrentConfiguration == null)
            {
                throw new Exception(string.Format(
                    "Errore, l'identificativo della modalità del servizio [{0}] non è valido.", 
                    serviceConfigurationId));
            }
        }
        #endregion

    }
}
