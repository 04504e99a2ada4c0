/*
 * Builds the process-wide list of service modes, keyed by five fixed ids, and fills in each mode's
 * default site URLs and endpoint addresses. The static constructor first tries to take a list that
 * ModeConfigurationListStorage already holds. If there is none, the first read of Modes creates
 * one entry per id. It then fills blank site URLs and registers the endpoint addresses for each
 * mode, adds the demo entry if it is absent, and hands the list back to the storage to be saved.
 * IsTestConfiguration sorts an id string into test or non-test by a fixed set of ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration.Services
{
    /// <summary>
    /// Exposes only static members, so all callers share the one list held in modes. The CLR runs
    /// the static constructor once, before any outside access, so the list is complete by the time
    /// anyone reads it.
    /// </summary>
    [DataContract]
    public class ModeConfigurationList
    {
        /// <summary>
        /// These ids are the ServiceConfigurationId keys that the lookups below match with ==,
        /// which is case-sensitive and ordinal. A stored entry written as "pa" would not match PA
        /// here, even though IsTestConfiguration would accept other ids in any case.
        /// </summary>
        public const string NOT_PA = "NOT_PA";
        public const string TEST_NOT_PA = "TEST_NOT_PA";
        public const string PA = "PA";
        public const string TEST_PA = "TEST_PA";
        public const string DEMO_NOT_PA = "DEMO_NOT_PA";
        /// <summary>
        /// Lists the ids that IsTestConfiguration treats as test ids: the two TEST_ ids and the
        /// demo id. NOT_PA and PA are absent, so they count as non-test.
        /// </summary>
        private static readonly string[] TestConfigurationNames = new[] { TEST_NOT_PA, TEST_PA, DEMO_NOT_PA };

        /// <summary>
        /// Holds the single shared list. It stays null until TryLoadConfigurationFromFile assigns
        /// the stored list or the Modes getter creates a new one. Nothing in this class sets it
        /// back to null, so once it is filled every later read returns the same list object.
        /// </summary>
        private static List<ModeConfiguration> modes = null;

        /// <summary>
        /// Used both by CreateEmptyConfigurations and by the demo check in the static constructor.
        /// A demo entry therefore gets the same Name whichever path creates it.
        /// </summary>
        private const string DEMO_NOT_PA_DESCR = "DEMO, configurazione azienda demo";

        /// <summary>
        /// The order of steps matters. Loading must come first, because the first read of Modes
        /// creates default entries only while modes is still null. Each per-mode block then looks
        /// its entry up with First. The final save runs last, so it receives the list after all
        /// defaults and endpoints have been applied. An exception anywhere in here surfaces as a
        /// TypeInitializationException on the first use of the class, and the class stays unusable
        /// for the rest of the process.
        /// </summary>
        static ModeConfigurationList()
        {
            // When this returns false, modes is still null. The Modes read on the next statement
            // then builds the five default entries instead.
            if (TryLoadConfigurationFromFile())
            {
                foreach (var confMode in Modes)
                {
                    // These calls run only for a stored list, over every entry it contains,
                    // including entries with ids other than the five constants. They run before
                    // any AddEndPointAddress call below. The set of keys passed here is not the
                    // same as the set registered below. For example,
                    // HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API is registered later but is not
                    // listed here, and HTTP_ENDPOINT_HUB_B2B_READ_API is listed here but never
                    // registered below.
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_B2B_READ_API);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_REGISTRYAPI);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_MESSAGE_API);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_B2BWRITEAPI_V7);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_CONNECTIONS_READ_API);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD);
                    confMode.ResetEndpointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1);
                }
            }

            // The list must contain an entry whose ServiceConfigurationId is exactly NOT_PA.
            // Otherwise First throws InvalidOperationException. A freshly created list always has
            // it, but a stored list is used as-is, and only the demo id is re-added when missing.
            var minCfg = Modes.Where(m => m.ServiceConfigurationId == NOT_PA).First();
            // Each site URL is written only when it is null, empty or whitespace. A non-blank
            // value from the stored list therefore wins over the built-in default. For example, a
            // stored SiteReferenceUrl of "   " is treated as blank and replaced.
            if (String.IsNullOrWhiteSpace(minCfg.SiteReferenceUrl))
                minCfg.SiteReferenceUrl = "https://fatturaelettronica.provider.example";
            if (String.IsNullOrWhiteSpace(minCfg.SiteCCTReferenceUrl))
                minCfg.SiteCCTReferenceUrl = "https://cct.provider.example";

            if (String.IsNullOrWhiteSpace(minCfg.AlbenixConsoleReferenceUrl))
                minCfg.AlbenixConsoleReferenceUrl = @"https://app.hub-provider.example/console/index.html";

            if (String.IsNullOrWhiteSpace(minCfg.AlbenixFrontEndReferenceUrl))
              minCfg.AlbenixFrontEndReferenceUrl = @"https://app.hub-provider.example/portale/index.html";


            // Each call passes an endpoint key, an address and a binding name. The CSC and FE
            // services come in pairs: the plain key uses an https address with
            // HttpSecureEndpointBinding, and its MTOM twin uses the same address plus a /mtom
            // suffix with HttpSecureMTOMEndpointBinding.
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD,
                "https://cct-ws.provider.example/KnoS/wcf/CS/FileTransfer.svc/https", "HttpSecureEndpointBinding");
            // The MTOM keys are passed as string literals rather than RemoteServerConfiguration
            // constants. A key renamed on either side will not be caught by the compiler, so the
            // spelling must stay identical in every mode block below.
            minCfg.AddEndPointAddress("httpMTOMEndpoint_CSCIFileTransfer_Upload",
                "https://cct-ws.provider.example/KnoS/wcf/CS/FileTransfer.svc/https/mtom", "HttpSecureMTOMEndpointBinding");


            // These user-authentication and ServizioCS pairs go to the same host as the
            // file-transfer pair above. The CSC group therefore shares one host within this mode.
            minCfg.AddEndPointAddress("httpEndpoint_CSCIUserAuthentication_Upload",
                "https://cct-ws.provider.example/KnoS/wcf/CS/UserAuthentication.svc/https", "HttpSecureEndpointBinding");
            minCfg.AddEndPointAddress("httpMTOMEndpoint_CSCIUserAuthentication_Upload",
                "https://cct-ws.provider.example/KnoS/wcf/CS/UserAuthentication.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            minCfg.AddEndPointAddress("httpEndpoint_CSCServizioCS_Info",
                "https://cct-ws.provider.example/KnoS/wcf/CS/ServizioCS.svc/https", "HttpSecureEndpointBinding");
            minCfg.AddEndPointAddress("httpMTOMEndpoint_CSCServizioCS_Info",
                "https://cct-ws.provider.example/KnoS/wcf/CS/ServizioCS.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            // The FE Attiva services (service, file transfer, user authentication) share one host,
            // and each has a plain and an MTOM key. The FEPA_ prefix keeps these keys distinct
            // from the FE_Passiva_ keys registered next.
            minCfg.AddEndPointAddress("FEPA_httpEndpoint_IServizioFEPA",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/https", "HttpSecureEndpointBinding");
            minCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IServizioFEPA",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            minCfg.AddEndPointAddress("FEPA_httpEndpoint_IFileTransfer",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/https", "HttpSecureEndpointBinding");
            minCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IFileTransfer",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            minCfg.AddEndPointAddress("FEPA_httpEndpoint_IUserAuthentication",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/https", "HttpSecureEndpointBinding");
            minCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IUserAuthentication",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            //FE Passiva
            minCfg.AddEndPointAddress("FE_Passiva_httpEndpoint_IUserAuthentication",
               "https://fepa-ws.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/https", "HttpSecureEndpointBinding");
            // The Passiva user-authentication and file-transfer keys carry an FE_Passiva_ prefix.
            // The Passiva service key a few lines down has no prefix, so the same key name must be
            // reused exactly in every mode.
            minCfg.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IUserAuthentication",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            minCfg.AddEndPointAddress("FE_Passiva_httpEndpoint_IFileTransfer",
               "https://fepa-ws.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/https", "HttpSecureEndpointBinding");
            minCfg.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IFileTransfer",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            // This pair completes the Passiva group on the same host as the Attiva group for this
            // mode, under a different path.
            minCfg.AddEndPointAddress("httpEndpoint_IServizioFEPassiva",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/https", "HttpSecureEndpointBinding");
            minCfg.AddEndPointAddress("httpMTOMEndpoint_IServizioFEPassiva",
                "https://fepa-ws.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/https/mtom", "HttpSecureMTOMEndpointBinding");
            //Albenix
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI,
                "https://soap-b2b-auth-service.hub-provider.example/AuthApi_v1/AuthApi.ws", "HUBServerServiceBinding");
            // The hub endpoints all use HUBServerServiceBinding and have no MTOM twin. Some
            // addresses end with a slash and some do not; they are passed through exactly as
            // written.
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_REGISTRYAPI,
                "https://soap-b2b-anagrafica.hub-provider.example/AnagraficaB2BApi_v3/AnagraficaB2BApi.ws", "HUBServerServiceBinding");
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE,
                "https://signature-write-api.hub-provider.example/api/", "HUBServerServiceBinding");
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_CONNECTIONS_READ_API,
                "https://connection-read.hub-provider.example/", "HUBServerServiceBinding");
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API,
              "https://b2b-auth-service.hub-provider.example/api", "HUBServerServiceBinding");
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API,
               "https://b2bread-api.hub-provider.example/api/", "HUBServerServiceBinding");
            // This key is registered for all four fixed modes and the demo mode, but it is not
            // among the keys passed to ResetEndpointAddress when a stored list is loaded.
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API,
               "https://b2bwrite-api.hub-provider.example/api/", "HUBServerServiceBinding");
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API,
               "https://registry-read.hub-provider.example/api/", "HUBServerServiceBinding");
            minCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1,
               "https://autoinvio-soap-api.hub-provider.example/AutoInvioApi_v1/AutoInvioApi.ws", "HUBServerServiceBinding");

            // Same lookup rule as for NOT_PA: a stored list without a TEST_NOT_PA entry makes
            // First throw during type initialization.
            var testMinCfg = Modes.Where(m => m.ServiceConfigurationId == TEST_NOT_PA).First();
            if (String.IsNullOrWhiteSpace(testMinCfg.SiteReferenceUrl))
                testMinCfg.SiteReferenceUrl = @"http://fepa-test.provider.example";
            if (String.IsNullOrWhiteSpace(testMinCfg.SiteCCTReferenceUrl))
                testMinCfg.SiteCCTReferenceUrl = @"http://cct-test.provider.example";
            if (String.IsNullOrWhiteSpace(testMinCfg.AlbenixConsoleReferenceUrl))
                testMinCfg.AlbenixConsoleReferenceUrl = "https://static-test.hub-provider.example/static-apps/b2b-console/HEAD/index.html";
            // Unlike the other site URLs, this one is assigned without a blank check. Any value
            // stored for this mode's AlbenixFrontEndReferenceUrl is replaced every time the class
            // initializes, and the replaced value is then saved.
            testMinCfg.AlbenixFrontEndReferenceUrl = @"https://static-test.hub-provider.example/static-apps/b2b-portal/index.html";

            // In this test mode the CSC pairs still use https with the Secure bindings. The FE
            // pairs further down use plain http with HttpEndpointBinding and
            // HttpMTOMEndpointBinding. The binding name has to match the scheme of its address in
            // each pair.
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD,
                "https://cct-wcf-test.provider.example/KnoS/wcf/CS/FileTransfer.svc/https", "HttpSecureEndpointBinding");
            testMinCfg.AddEndPointAddress("httpMTOMEndpoint_CSCIFileTransfer_Upload",
                "https://cct-wcf-test.provider.example/KnoS/wcf/CS/FileTransfer.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            testMinCfg.AddEndPointAddress("httpEndpoint_CSCIUserAuthentication_Upload",
                "https://cct-wcf-test.provider.example/KnoS/wcf/CS/UserAuthentication.svc/https", "HttpSecureEndpointBinding");
            testMinCfg.AddEndPointAddress("httpMTOMEndpoint_CSCIUserAuthentication_Upload",
                "https://cct-wcf-test.provider.example/KnoS/wcf/CS/UserAuthentication.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            testMinCfg.AddEndPointAddress("httpEndpoint_CSCServizioCS_Info",
                "https://cct-wcf-test.provider.example/KnoS/wcf/CS/ServizioCS.svc/https", "HttpSecureEndpointBinding");
            testMinCfg.AddEndPointAddress("httpMTOMEndpoint_CSCServizioCS_Info",
                "https://cct-wcf-test.provider.example/KnoS/wcf/CS/ServizioCS.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            // The FE Attiva and Passiva services for this mode all sit on one test host over http.
            // The path suffix is /http or /http/mtom, rather than /https as in the
            // production-style blocks.
            testMinCfg.AddEndPointAddress("FEPA_httpEndpoint_IServizioFEPA",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/http", "HttpEndpointBinding");
            testMinCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IServizioFEPA",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/http/mtom", "HttpMTOMEndpointBinding");

            testMinCfg.AddEndPointAddress("FEPA_httpEndpoint_IFileTransfer",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/http", "HttpEndpointBinding");
            testMinCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IFileTransfer",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/http/mtom", "HttpMTOMEndpointBinding");

            testMinCfg.AddEndPointAddress("FEPA_httpEndpoint_IUserAuthentication",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/http", "HttpEndpointBinding");
            testMinCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IUserAuthentication",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/http/mtom", "HttpMTOMEndpointBinding");

            //FE Passiva
            testMinCfg.AddEndPointAddress("FE_Passiva_httpEndpoint_IUserAuthentication",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/http", "HttpEndpointBinding");
            testMinCfg.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IUserAuthentication",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/http/mtom", "HttpMTOMEndpointBinding");

            testMinCfg.AddEndPointAddress("FE_Passiva_httpEndpoint_IFileTransfer",
               "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/http", "HttpEndpointBinding");
            testMinCfg.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IFileTransfer",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/http/mtom", "HttpMTOMEndpointBinding");

            testMinCfg.AddEndPointAddress("httpEndpoint_IServizioFEPassiva",
               "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/http", "HttpEndpointBinding");
            testMinCfg.AddEndPointAddress("httpMTOMEndpoint_IServizioFEPassiva",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/http/mtom", "HttpMTOMEndpointBinding");
            //Albenix
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI,
                "https://soap-b2b-auth-service-test.hub-provider.example/AuthApi_v1/AuthApi.ws", "HUBServerServiceBinding");
            // This address carries a ?wsdl query, unlike the registry address for the other modes.
            // It is passed on exactly as written.
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_REGISTRYAPI,
                "https://soap-b2b-anagrafica-test.hub-provider.example/AnagraficaB2BApi_v3/AnagraficaB2BApi.ws?wsdl", "HUBServerServiceBinding");
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE,
                "https://signature-write-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_CONNECTIONS_READ_API,
                "https://connection-read-test.hub-provider.example/", "HUBServerServiceBinding");
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API,
              "https://b2b-auth-service-test.hub-provider.example/api", "HUBServerServiceBinding");
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API,
               "https://b2bread-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API,
               "https://b2bwrite-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1,
               "https://autoinvio-soap-api-test.hub-provider.example/AutoInvioApi_v1/AutoInvioApi.ws", "HUBServerServiceBinding");
            testMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API,
            "https://registry-read-test.hub-provider.example/api/", "HUBServerServiceBinding");

            // Requires a PA entry in the list, by the same First rule as the blocks above. The
            // site URLs again fall back to defaults only when blank.
            var  pa = Modes.Where(m => m.ServiceConfigurationId == PA).First();
            if (String.IsNullOrWhiteSpace(pa.SiteReferenceUrl))
                pa.SiteReferenceUrl = @"https://fepa-pa-01.provider.example";
            if (String.IsNullOrWhiteSpace(pa.SiteCCTReferenceUrl))
                pa.SiteCCTReferenceUrl = @"https://cct.provider.example/";
            if (String.IsNullOrWhiteSpace(pa.AlbenixConsoleReferenceUrl))
                pa.AlbenixConsoleReferenceUrl = @"https://app.hub-provider.example/console/index.html";
            if (String.IsNullOrWhiteSpace(pa.AlbenixFrontEndReferenceUrl))
                pa.AlbenixFrontEndReferenceUrl = @"https://app.hub-provider.example/portale/index.html ";


            // The CSC pairs for PA use the same addresses and bindings as NOT_PA. The two modes
            // differ in their FE Attiva and Passiva host, registered next.
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD,
                "https://cct-ws.provider.example/KnoS/wcf/CS/FileTransfer.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("httpMTOMEndpoint_CSCIFileTransfer_Upload",
                "https://cct-ws.provider.example/KnoS/wcf/CS/FileTransfer.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            pa.AddEndPointAddress("httpEndpoint_CSCIUserAuthentication_Upload",
                "https://cct-ws.provider.example/KnoS/wcf/CS/UserAuthentication.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("httpMTOMEndpoint_CSCIUserAuthentication_Upload",
                "https://cct-ws.provider.example/KnoS/wcf/CS/UserAuthentication.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            pa.AddEndPointAddress("httpEndpoint_CSCServizioCS_Info",
                "https://cct-ws.provider.example/KnoS/wcf/CS/ServizioCS.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("httpMTOMEndpoint_CSCServizioCS_Info",
                "https://cct-ws.provider.example/KnoS/wcf/CS/ServizioCS.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            // PA's FE Attiva and Passiva services use a host of their own, separate from the
            // NOT_PA FE host. They keep the same https suffixes and Secure bindings.
            pa.AddEndPointAddress("FEPA_httpEndpoint_IServizioFEPA",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("FEPA_httpMTOMEndpoint_IServizioFEPA",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            pa.AddEndPointAddress("FEPA_httpEndpoint_IFileTransfer",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("FEPA_httpMTOMEndpoint_IFileTransfer",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            pa.AddEndPointAddress("FEPA_httpEndpoint_IUserAuthentication",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("FEPA_httpMTOMEndpoint_IUserAuthentication",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            //FE Passiva
            pa.AddEndPointAddress("FE_Passiva_httpEndpoint_IUserAuthentication",
               "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IUserAuthentication",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            pa.AddEndPointAddress("FE_Passiva_httpEndpoint_IFileTransfer",
               "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IFileTransfer",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            pa.AddEndPointAddress("httpEndpoint_IServizioFEPassiva",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/https", "HttpSecureEndpointBinding");
            pa.AddEndPointAddress("httpMTOMEndpoint_IServizioFEPassiva",
                "https://fepa-pa-ws.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/https/mtom", "HttpSecureMTOMEndpointBinding");

            //Albenix
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI,
                "https://soap-b2b-auth-service.hub-provider.example/AuthApi_v1/AuthApi.ws", "HUBServerServiceBinding");
            // PA's hub endpoints repeat NOT_PA's addresses key for key. Changing a hub address for
            // one of these two modes does not change it for the other.
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_REGISTRYAPI,
               "https://soap-b2b-anagrafica.hub-provider.example/AnagraficaB2BApi_v3/AnagraficaB2BApi.ws", "HUBServerServiceBinding");
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE,
                "https://signature-write-api.hub-provider.example/api/", "HUBServerServiceBinding");
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_CONNECTIONS_READ_API,
                "https://connection-read.hub-provider.example/", "HUBServerServiceBinding");
          pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API,
               "https://b2b-auth-service.hub-provider.example/api", "HUBServerServiceBinding");
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API,
               "https://b2bread-api.hub-provider.example/api/", "HUBServerServiceBinding");
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API,
               "https://b2bwrite-api.hub-provider.example/api/", "HUBServerServiceBinding");
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1,
               "https://autoinvio-soap-api.hub-provider.example/AutoInvioApi_v1/AutoInvioApi.ws", "HUBServerServiceBinding");
            pa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API,
                "https://registry-read.hub-provider.example/api/", "HUBServerServiceBinding");
            // Requires a TEST_PA entry by the same First rule. As in TEST_NOT_PA, the front-end
            // URL two statements below is overwritten unconditionally.
            var testPa = Modes.Where(m => m.ServiceConfigurationId == TEST_PA).First();

            if (String.IsNullOrWhiteSpace(testPa.SiteReferenceUrl))
                testPa.SiteReferenceUrl = @"http://fepa-pa-test.provider.example";
            if (String.IsNullOrWhiteSpace(testPa.SiteCCTReferenceUrl))
                testPa.SiteCCTReferenceUrl = @"http://cs-test.provider.example/";
            if (String.IsNullOrWhiteSpace(testPa.AlbenixConsoleReferenceUrl))
                testPa.AlbenixConsoleReferenceUrl = @"https://static-test.hub-provider.example/static-apps/b2b-console/HEAD/index.html";
            testPa.AlbenixFrontEndReferenceUrl = @"https://static-test.hub-provider.example/static-apps/b2b-portal/index.html";

            // Unlike TEST_NOT_PA, this mode's CSC pairs use plain http with the non-secure
            // bindings, on the host also used for its SiteCCTReferenceUrl default.
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD,
                "http://cs-test.provider.example/KnoS/wcf/CS/FileTransfer.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("httpMTOMEndpoint_CSCIFileTransfer_Upload",
               "http://cs-test.provider.example/KnoS/wcf/CS/FileTransfer.svc/http/mtom", "HttpMTOMEndpointBinding");

            testPa.AddEndPointAddress("httpEndpoint_CSCIUserAuthentication_Upload",
                "http://cs-test.provider.example/KnoS/wcf/CS/UserAuthentication.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("httpMTOMEndpoint_CSCIUserAuthentication_Upload",
                "http://cs-test.provider.example/KnoS/wcf/CS/UserAuthentication.svc/http/mtom", "HttpMTOMEndpointBinding");

            testPa.AddEndPointAddress("httpEndpoint_CSCServizioCS_Info",
                 "http://cs-test.provider.example/KnoS/wcf/CS/ServizioCS.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("httpMTOMEndpoint_CSCServizioCS_Info",
                "http://cs-test.provider.example/KnoS/wcf/CS/ServizioCS.svc/http/mtom", "HttpMTOMEndpointBinding");


            // The FE Attiva pairs for TEST_PA point at the same host as this mode's
            // SiteReferenceUrl default.
            testPa.AddEndPointAddress("FEPA_httpEndpoint_IServizioFEPA",
                "http://fepa-pa-test.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("FEPA_httpMTOMEndpoint_IServizioFEPA",
              "http://fepa-pa-test.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/http/mtom", "HttpMTOMEndpointBinding");

            testPa.AddEndPointAddress("FEPA_httpEndpoint_IFileTransfer",
               "http://fepa-pa-test.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("FEPA_httpMTOMEndpoint_IFileTransfer",
              "http://fepa-pa-test.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/http/mtom", "HttpMTOMEndpointBinding");

            testPa.AddEndPointAddress("FEPA_httpEndpoint_IUserAuthentication",
                "http://fepa-pa-test.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("FEPA_httpMTOMEndpoint_IUserAuthentication",
               "http://fepa-pa-test.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/http/mtom", "HttpMTOMEndpointBinding");

            //FE Passiva
            testPa.AddEndPointAddress("FE_Passiva_httpEndpoint_IUserAuthentication",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IUserAuthentication",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/http/mtom", "HttpMTOMEndpointBinding");

            testPa.AddEndPointAddress("FE_Passiva_httpEndpoint_IFileTransfer",
              "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IFileTransfer",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/http/mtom", "HttpMTOMEndpointBinding");

            testPa.AddEndPointAddress("httpEndpoint_IServizioFEPassiva",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/http", "HttpEndpointBinding");
            testPa.AddEndPointAddress("httpMTOMEndpoint_IServizioFEPassiva",
                "http://fepa-ws-test.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/http/mtom", "HttpMTOMEndpointBinding");
            //Albenix
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI,
                "https://soap-b2b-auth-service-test.hub-provider.example/AuthApi_v1/AuthApi.ws", "HUBServerServiceBinding");
            // The registry path segment here differs from the one used for TEST_NOT_PA, and the
            // address has no ?wsdl query. Each mode's address is used as written.
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_REGISTRYAPI,
                "https://soap-b2b-anagrafica-test.hub-provider.example/AnagraficaB2BApi_v2/AnagraficaB2BApi.ws", "HUBServerServiceBinding");
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE,
                "https://signature-write-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_CONNECTIONS_READ_API,
                "https://connection-read-test.hub-provider.example/", "HUBServerServiceBinding");
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API,
              "https://b2b-auth-service-test.hub-provider.example/api", "HUBServerServiceBinding");
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API,
               "https://b2bread-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API,
               "https://b2bwrite-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1,
               "https://autoinvio-soap-api-test.hub-provider.example/AutoInvioApi_v1/AutoInvioApi.ws", "HUBServerServiceBinding");
            testPa.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API,
                "https://registry-read-test.hub-provider.example/api/", "HUBServerServiceBinding");

            // A stored list may lack the demo entry, so it is appended here. The lookup on the
            // next statement then cannot come up empty. SafeAdd writes through modes, which is
            // non-null by now because Modes has already been read.
            if (!Modes.Any(m => m.ServiceConfigurationId == DEMO_NOT_PA))
                SafeAdd(DEMO_NOT_PA_DESCR, DEMO_NOT_PA);
            // The demo entry gets the same blank-only defaults for its site URLs, plus the
            // unconditional front-end overwrite, as the two test modes.
            var demoNotMinCfg = Modes.Where(m => m.ServiceConfigurationId == DEMO_NOT_PA).First();
            if (String.IsNullOrWhiteSpace(demoNotMinCfg.SiteReferenceUrl))
                demoNotMinCfg.SiteReferenceUrl = @"http://fepa-demo.provider.example";
            if (String.IsNullOrWhiteSpace(demoNotMinCfg.SiteCCTReferenceUrl))
                demoNotMinCfg.SiteCCTReferenceUrl = @"http://cs-demo.provider.example";
            if (String.IsNullOrWhiteSpace(demoNotMinCfg.AlbenixConsoleReferenceUrl))
                demoNotMinCfg.AlbenixConsoleReferenceUrl = @"https://static-test.hub-provider.example/static-apps/b2b-console/HEAD/index.html";
            demoNotMinCfg.AlbenixFrontEndReferenceUrl = @"https://static-test.hub-provider.example/static-apps/b2b-portal/index.html";

            // All demo CSC and FE pairs use plain http and the non-secure bindings. They split
            // across two demo hosts: one for CSC and one for FE Attiva and Passiva.
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD,
                "http://cs-demo.provider.example/KnoS/wcf/CS/FileTransfer.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("httpMTOMEndpoint_CSCIFileTransfer_Upload",
                "http://cs-demo.provider.example/KnoS/wcf/CS/FileTransfer.svc/http/mtom", "HttpMTOMEndpointBinding");

            demoNotMinCfg.AddEndPointAddress("httpEndpoint_CSCIUserAuthentication_Upload",
                "http://cs-demo.provider.example/KnoS/wcf/CS/UserAuthentication.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("httpMTOMEndpoint_CSCIUserAuthentication_Upload",
                "http://cs-demo.provider.example/KnoS/wcf/CS/UserAuthentication.svc/http/mtom", "HttpMTOMEndpointBinding");

            demoNotMinCfg.AddEndPointAddress("httpEndpoint_CSCServizioCS_Info",
                "http://cs-demo.provider.example/KnoS/wcf/CS/ServizioCS.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("httpMTOMEndpoint_CSCServizioCS_Info",
                "http://cs-demo.provider.example/KnoS/wcf/CS/ServizioCS.svc/http/mtom", "HttpMTOMEndpointBinding");

            demoNotMinCfg.AddEndPointAddress("FEPA_httpEndpoint_IServizioFEPA",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IServizioFEPA",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Attiva/ServizioFEAttiva.svc/http/mtom", "HttpMTOMEndpointBinding");

            demoNotMinCfg.AddEndPointAddress("FEPA_httpEndpoint_IFileTransfer",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IFileTransfer",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Attiva/FileTransfer.svc/http/mtom", "HttpMTOMEndpointBinding");

            demoNotMinCfg.AddEndPointAddress("FEPA_httpEndpoint_IUserAuthentication",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("FEPA_httpMTOMEndpoint_IUserAuthentication",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Attiva/UserAuthentication.svc/http/mtom", "HttpMTOMEndpointBinding");

            //FE Passiva
            demoNotMinCfg.AddEndPointAddress("FE_Passiva_httpEndpoint_IUserAuthentication",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IUserAuthentication",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Passiva/UserAuthentication.svc/http/mtom", "HttpMTOMEndpointBinding");

            demoNotMinCfg.AddEndPointAddress("FE_Passiva_httpEndpoint_IFileTransfer",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("FE_Passiva_httpMTOMEndpoint_IFileTransfer",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Passiva/FileTransfer.svc/http/mtom", "HttpMTOMEndpointBinding");

            demoNotMinCfg.AddEndPointAddress("httpEndpoint_IServizioFEPassiva",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/http", "HttpEndpointBinding");
            demoNotMinCfg.AddEndPointAddress("httpMTOMEndpoint_IServizioFEPassiva",
                "http://fepa-demo.provider.example/KnoS/wcf/FE/Passiva/ServizioFEPassiva.svc/http/mtom", "HttpMTOMEndpointBinding");
            //Albenix
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI,
               "https://soap-b2b-auth-service-test.hub-provider.example/AuthApi_v1/AuthApi.ws", "HUBServerServiceBinding");
            // The demo hub endpoints reuse the test hub addresses. This registry address has the
            // same path segment as TEST_PA's.
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_REGISTRYAPI,
               "https://soap-b2b-anagrafica-test.hub-provider.example/AnagraficaB2BApi_v2/AnagraficaB2BApi.ws", "HUBServerServiceBinding");
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE,
               "https://signature-write-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_CONNECTIONS_READ_API,
               "https://connection-read-test.hub-provider.example/", "HUBServerServiceBinding");
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTH_API,
              "https://b2b-auth-service-test.hub-provider.example/api", "HUBServerServiceBinding");
           demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_READ_API,
               "https://b2bread-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_INVOICE_WRITE_API,
               "https://b2bwrite-api-test.hub-provider.example/api/", "HUBServerServiceBinding");
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_AUTOINVIO_API_V1,
               "https://autoinvio-soap-api-test.hub-provider.example/AutoInvioApi_v1/AutoInvioApi.ws", "HUBServerServiceBinding");
            demoNotMinCfg.AddEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_ALBENIX_REGISTRY_READ_API,
            "https://registry-read-test.hub-provider.example/api/", "HUBServerServiceBinding");

            // Runs only after every default and endpoint above has been applied, so the stored
            // list includes them. When nothing was stored, the list first created by Modes is what
            // gets handed to the storage here.
            TrySaveConfigurationToFile();
        }

      

        /// <summary>
        /// Returns true only when both the storage's Current and its CurrentConfigurationList are
        /// non-null. In that case modes is set to the stored list itself, with no check of its
        /// contents. Returning false leaves modes untouched, so the Modes getter creates defaults
        /// later.
        /// </summary>
        private static bool TryLoadConfigurationFromFile()
        {
            // Both levels are checked, because a storage object can exist while its
            // CurrentConfigurationList is still null. That case counts as "nothing stored", just
            // like a missing storage.
            if (ModeConfigurationListStorage.Current != null && ModeConfigurationListStorage.Current.CurrentConfigurationList != null)
            {
                // Adopts the storage's list directly, so the endpoint resets and defaults applied
                // in the static constructor act on the same list reference the storage returned.
                modes = ModeConfigurationListStorage.Current.CurrentConfigurationList;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Assigns the shared list to the storage and asks it to persist. It returns nothing, so
        /// the static constructor cannot tell whether the save happened. The in-memory list is used
        /// either way.
        /// </summary>
        private static void TrySaveConfigurationToFile()
        {
            // Dereferences ModeConfigurationListStorage.Current without the null check that the
            // load step performs.
            ModeConfigurationListStorage.Current.CurrentConfigurationList = modes;
            ModeConfigurationListStorage.TrySave();
        }

        /// <summary>
        /// The getter is the only place that creates a list when none was loaded. Inside the static
        /// constructor the first read creates the defaults; after that, modes is non-null and every
        /// read returns that same list.
        /// </summary>
        public static List<ModeConfiguration> Modes
        {
            get
            {
                // The null check makes creation happen once. A stored list, even one missing some
                // of the five ids, is returned as-is and never passed through
                // CreateEmptyConfigurations.
                if (modes == null)
                {
                    CreateEmptyConfigurations();
                }
                return modes;
            }
        }

        /// <summary>
        /// Creates the list if needed, then adds one entry per fixed id. Because SafeAdd skips ids
        /// already present, calling this on a partly filled list only adds the missing ids.
        /// </summary>
        private static void CreateEmptyConfigurations()
        {
            if (modes == null)
            {
                modes = new List<ModeConfiguration>();
            }

            // Entries are added in this order: NOT_PA, TEST_NOT_PA, DEMO_NOT_PA, PA, TEST_PA. A
            // fresh list keeps that order, while a stored list keeps whatever order it was saved
            // in.
            SafeAdd("Azienda", NOT_PA);
            SafeAdd("Azienda, configurazione di test", TEST_NOT_PA);
            SafeAdd(DEMO_NOT_PA_DESCR, DEMO_NOT_PA);
            SafeAdd("Pubblica amministrazione", PA);
            SafeAdd("Pubblica amministrazione, configurazione di test", TEST_PA);
        }

        /// <summary>
        /// Appends a ModeConfiguration with only Name and ServiceConfigurationId set. All URL and
        /// endpoint fields are left for the static constructor to fill. It reads modes directly, so
        /// it must only be called after modes has been assigned.
        /// </summary>
        private static void SafeAdd(string description, string serviceConfigurationId)
        {
            // The duplicate check compares ids with ==, so it is exact and case-sensitive. For
            // example, an existing "test_pa" entry would not stop a second entry with TEST_PA from
            // being added.
            if (!modes.Any(m => m.ServiceConfigurationId == serviceConfigurationId)) // omette i duplicati
            {
                modes.Add(new ModeConfiguration
                {
                    Name = description,
                    ServiceConfigurationId = serviceConfigurationId
                });
            }

        }

        /// <summary>
        /// Matches the argument against the three test ids, ignoring case under the invariant
        /// culture. It expects an id, not a display Name. For example, "test_pa" and "DEMO_NOT_PA"
        /// return true. "PA" returns false, and so does the description "Azienda, configurazione di
        /// test". A null argument makes every Equals call return false, so the result is false.
        /// </summary>
        public static bool IsTestConfiguration(string name)
        {
            // Any stops at the first match, so the order of TestConfigurationNames affects only
            // speed, not the result.
            return TestConfigurationNames.Any(tn => tn.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

    }
}
