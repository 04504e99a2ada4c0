/*
 * Sends a file to a remote HTTP signing service as one synchronous upload and returns the signed
 * bytes, decoded from base64. Each of the three signing methods gets a credential from the base
 * class and builds a request through GetSignatureRequest. It then sets only the signature mode
 * ("pades", "cades" or "xades") and posts the request with the configured user agent, app name and
 * assembly version. A failure during the upload or the decoding is written to the job history and
 * the log, and the method returns null. The add-sign methods forward to the plain ones, and the
 * transaction methods only toggle a local flag.
 */
using System;
using System.Text;
using SolraDex.Norvovan.DDCManager.Albenix;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using static SolraDex.Norvovan.DDCManager.Common.Configuration.Services.RemoteServerConfiguration;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Albenix
{
    public class AlbenixRemoteSigner : AlbenixBaseClass, SolraDex.Norvovan.DDCManager.DigitalSigner.Common.ISignerEngine, IDisposable
    {
        /// <summary>
        /// Generated upload client, built once in the constructor from the write endpoint. Every
        /// signing call shares it, and Dispose drops the reference.
        /// </summary>
        private IO.Swagger.AlbenixWrite.Api.UploadApi AlbenixSignClient;

        private string appVersionString = "1.0.0";

        /// <summary>
        /// Expects the signature-write endpoint to be configured. If GetEndPointAddress returned
        /// null, reading EndPointAddressUrl would throw and no signer would be created.
        /// </summary>
        public AlbenixRemoteSigner()
            : base("AlbenixRemoteSigner")
        {
            EndPointInfo uploadEndPointWrite = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(HTTP_ENDPOINT_ALBENIX_SIGNATURE_WRITE);
            appVersionString = typeof(AlbenixRemoteSigner).Assembly.GetName().Version.ToString();
            AlbenixSignClient = new IO.Swagger.AlbenixWrite.Api.UploadApi(uploadEndPointWrite.EndPointAddressUrl);
        }
        /// <summary>
        /// Only sets the flag; no remote session is opened. Calling it twice changes nothing.
        /// </summary>
        public void StartTransaction()
        {
            if (!IsTransactionStarted)
            {
                IsTransactionStarted = true;
            }
        }
        public bool IsTransactionStarted { get; set; } = false;
        /// <summary>
        /// Only clears the flag; calling it without a started transaction is a no-op.
        /// </summary>
        public void EndTransaction()
        {
            if (IsTransactionStarted)
            {
                IsTransactionStarted = false;
            }
        }
        /// <summary>
        /// Never contacts the service and returns 0 for any payload. The smart-card engine also
        /// uses 0 as its failure value.
        /// </summary>
        public int CounterSign(byte[] sourceAttachPayLoad)
        {
            return 0;
        }
        /// <summary>
        /// Only desc and location are used, and only for logging; contact and accInfo never reach
        /// the request. GetSignatureRequest runs before the try block, so an exception from it is
        /// rethrown to the caller instead of turning into a null result.
        /// </summary>
        public byte[] PDFSign(byte[] sourceAttachPayLoad, string desc, string location, string contact, CertificateInfo accInfo, JobUnit job)
        {
            // The credential is the first argument of the upload call. When it is null, signing
            // stops at once with null and nothing is logged here.
            string fiscalCode = GetCredential();
            if (fiscalCode == null)
            {
                return null;
            }
            LogService.Current.Info("Richiesta firma digitale PADES per {0} {1}", desc, location);
            IO.Swagger.AlbenixWrite.Model.SyncSignatureRequest albenixRequest = GetSignatureRequest(sourceAttachPayLoad, job);
            albenixRequest.SignatureMode = "pades";
            try
            {
                // The same client is reused for every call. The two trailing null arguments are
                // left at their defaults.
                IO.Swagger.AlbenixWrite.Model.SyncSignatureResponse res = AlbenixSignClient.SyncSignatureUploadUsingPOST(fiscalCode, AppConfiguration.Albenix_UserAgent, AppConfiguration.Albenix_XAppName, appVersionString, albenixRequest, null, null);
                // The service returns the signed file as base64. A null SignedFile makes
                // Convert.FromBase64String throw ArgumentNullException, which the catch turns into
                // a null result.
                return Convert.FromBase64String(res.SignedFile);
            }
            catch (Exception e)
            {
                // The user name and URL in the message come from DigitalSignServiceConfiguration,
                // not from the endpoint configuration the client was built with.
                string errorMessage = string.Format("Errore durante la firma PADES per l'utente {0} sul sito {1}. ", DigitalSignServiceConfiguration.Current.ServerCredentialUserName, DigitalSignServiceConfiguration.Current.RemoteServiceUrl);
                JobHistoryService.Current.AppendEventToJobHistory(job, "AlbenixRemoteSigner", errorMessage, e);
                LogService.Current.Error(errorMessage, e);
                return null;
            }
        }
        /// <summary>
        /// Same flow as PDFSign in "cades" mode, but without the info log line. accInfo is not
        /// used.
        /// </summary>
        public byte[] Sign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            string fiscalCode = GetCredential();
            if (fiscalCode == null)
            {
                return null;
            }
            IO.Swagger.AlbenixWrite.Model.SyncSignatureRequest albenixRequest = GetSignatureRequest(sourceAttachPayLoad, job);
            albenixRequest.SignatureMode = "cades";
            try
            {
                IO.Swagger.AlbenixWrite.Model.SyncSignatureResponse res = AlbenixSignClient.SyncSignatureUploadUsingPOST(fiscalCode, AppConfiguration.Albenix_UserAgent, AppConfiguration.Albenix_XAppName, appVersionString, albenixRequest, null, null);
                return Convert.FromBase64String(res.SignedFile);
            }
            catch (Exception e)
            {
                string errorMessage = string.Format("Errore durante la firma CADES per l'utente {0} sul sito {1}. ", DigitalSignServiceConfiguration.Current.ServerCredentialUserName, DigitalSignServiceConfiguration.Current.RemoteServiceUrl);
                JobHistoryService.Current.AppendEventToJobHistory(job, "AlbenixRemoteSigner", errorMessage, e);
                LogService.Current.Error(errorMessage, e);
                return null;
            }
        }
        /// <summary>
        /// Same flow in "xades" mode. AllowXades still reports false for this engine.
        /// </summary>
        public byte[] XmlSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            string fiscalCode = GetCredential();
            if (fiscalCode == null)
            {
                return null;
            }
            IO.Swagger.AlbenixWrite.Model.SyncSignatureRequest albenixRequest = GetSignatureRequest(sourceAttachPayLoad, job);
            albenixRequest.SignatureMode = "xades";
            try
            {
                IO.Swagger.AlbenixWrite.Model.SyncSignatureResponse res = AlbenixSignClient.SyncSignatureUploadUsingPOST(fiscalCode, AppConfiguration.Albenix_UserAgent, AppConfiguration.Albenix_XAppName, appVersionString, albenixRequest, null, null);
                return Convert.FromBase64String(res.SignedFile);
            }
            catch (Exception e)
            {
                string errorMessage = string.Format("Errore durante la firma XMLSign, downgrade to CADES per l'utente {0} sul sito {1}. ", DigitalSignServiceConfiguration.Current.ServerCredentialUserName, DigitalSignServiceConfiguration.Current.RemoteServiceUrl);
                JobHistoryService.Current.AppendEventToJobHistory(job, "AlbenixRemoteSigner", errorMessage, e);
                LogService.Current.Error(errorMessage, e);
                return null;
            }
        }
        /// <summary>
        /// Adding a PAdES signature is the same remote call as a first signature, and no existing
        /// signature is treated specially.
        /// </summary>
        public byte[] PDFAddSign(byte[] sourceAttachPayLoad, string desc, string location, string contact, CertificateInfo accInfo, JobUnit job)
        {
            return PDFSign(sourceAttachPayLoad, desc, location, contact, accInfo, job);
        }
        /// <summary>
        /// Forwards to Sign, so it sends the same "cades" request.
        /// </summary>
        public byte[] AddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            return Sign(sourceAttachPayLoad, accInfo, job);
        }
        /// <summary>
        /// Forwards to XmlSign, so it sends the same "xades" request.
        /// </summary>
        public byte[] XmlAddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            return XmlSign(sourceAttachPayLoad, accInfo, job);
        }
        public void Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// isDisposing is ignored and only the client reference is cleared. A second call does
        /// nothing.
        /// </summary>
        public virtual void Dispose(bool isDisposing)
        {
            if (AlbenixSignClient != null)
            {
                AlbenixSignClient = null;
            }
        }
        /// <summary>
        /// Builds the request in layers. Owner fields start from the office configuration and are
        /// replaced by the job's producer subject, then field by field by a holder subject found in
        /// the job's data contract. The signer always comes from configuration. An exception is
        /// logged and rethrown, so it surfaces outside the callers' try blocks.
        /// </summary>
        private static IO.Swagger.AlbenixWrite.Model.SyncSignatureRequest GetSignatureRequest(byte[] sourceAttachPayLoad, JobUnit job)
        {
            try
            {
                // Every constructor argument is left at its default; the fields are filled one by
                // one below.
                IO.Swagger.AlbenixWrite.Model.SyncSignatureRequest albenixRequest = new IO.Swagger.AlbenixWrite.Model.SyncSignatureRequest(default(bool?), null, null, null, null, null, null, null, null, null, default(bool?));
                LogService.Current.Debug("Preparazione richiesta di firma per file {0} ", job.AcquiredFileName);
                albenixRequest.AutoSendCCT = false;
                albenixRequest.BatchId = null;
                albenixRequest.DocumentType = "2078";
                // The whole payload goes into the request as base64. A null payload makes
                // Convert.ToBase64String throw, which the catch logs and rethrows.
                albenixRequest.FileContent = Convert.ToBase64String(sourceAttachPayLoad);
                albenixRequest.FileName = job.AcquiredFileName;
                albenixRequest.Metadata = null;

                DigitalSignServiceConfiguration config = DigitalSignServiceConfiguration.Current;
                albenixRequest.Owner = new IO.Swagger.AlbenixWrite.Model.Owner(null, null, null, null, null, null);
                albenixRequest.Owner.CompanyName = config.DigitalSignatureOwnerCompany;
                albenixRequest.Owner.FirstName = config.DigitalSignatureOwnerFirstName;
                albenixRequest.Owner.FiscalCode = config.DigitalSignatureOwnerFiscalCode;
                albenixRequest.Owner.Kind = config.DigitalSignatureOwnerKind;
                albenixRequest.Owner.LastName = config.DigitalSignatureOwnerLastName;
                albenixRequest.Owner.Vat = config.DigitalSignatureOwnerVAT;
                LogService.Current.Debug("Request owner valorizzato come da dati di configurazione ufficio ");

                // A producer subject replaces every owner field, null values included. Kind always
                // stays as configured.
                if (job.Soggetti != null && job.Soggetti.SoggettoProduttore != null)
                {
                    LogService.Current.Debug("job.Soggetti.SoggettoProduttore != null, switch owner su soggetto produttore");
                    albenixRequest.Owner.CompanyName = job.Soggetti.SoggettoProduttore.Denominazione;
                    albenixRequest.Owner.FirstName = job.Soggetti.SoggettoProduttore.Nome;
                    albenixRequest.Owner.FiscalCode = job.Soggetti.SoggettoProduttore.CodiceFiscale;
                    albenixRequest.Owner.Kind = config.DigitalSignatureOwnerKind;
                    albenixRequest.Owner.LastName = job.Soggetti.SoggettoProduttore.Cognome;
                    albenixRequest.Owner.Vat = job.Soggetti.SoggettoProduttore.PartitaIVA;
                }
                if (job.DataContract != null)
                {
                    LogService.Current.Debug("job.DataContract != null, verifica switch owner su soggetto titolare");
                    // The holder is read by property name through DynamicPathAssignEngine, with
                    // null passed as the default.
                    object soggettoTitolare = BelriVel.eDms.Framework.DynamicLanguage.DynamicPathAssignEngine.GetPropertyValue<object>(job.DataContract, "SoggettoTitolare", null);
                    if (soggettoTitolare != null)
                    {
                        LogService.Current.Debug("job.DataContract.SoggettoTitolare != null, valorizzazione dell'owner con SoggettoTitolare");
                        // Each holder field receives the owner value already set as its default,
                        // so the producer or configuration value is the fallback. Kind is never
                        // taken from the holder.
                        albenixRequest.Owner.CompanyName = BelriVel.eDms.Framework.DynamicLanguage.DynamicPathAssignEngine.GetPropertyValue<string>(soggettoTitolare, "Denominazione", albenixRequest.Owner.CompanyName);
                        albenixRequest.Owner.FirstName = BelriVel.eDms.Framework.DynamicLanguage.DynamicPathAssignEngine.GetPropertyValue<string>(soggettoTitolare, "Nome", albenixRequest.Owner.FirstName);
                        albenixRequest.Owner.FiscalCode = BelriVel.eDms.Framework.DynamicLanguage.DynamicPathAssignEngine.GetPropertyValue<string>(soggettoTitolare, "CodiceFiscale", albenixRequest.Owner.FiscalCode);
                        albenixRequest.Owner.LastName = BelriVel.eDms.Framework.DynamicLanguage.DynamicPathAssignEngine.GetPropertyValue<string>(soggettoTitolare, "Cognome", albenixRequest.Owner.LastName);
                        albenixRequest.Owner.Vat = BelriVel.eDms.Framework.DynamicLanguage.DynamicPathAssignEngine.GetPropertyValue<string>(soggettoTitolare, "PartitaIVA", albenixRequest.Owner.Vat);
                    }
                }

                // The signer, including its PIN, always comes from the office configuration and
                // never from the job.
                albenixRequest.Signer = new IO.Swagger.AlbenixWrite.Model.CryptoApplianceSigner(default(bool?), null, null, null, null, null, null);
                albenixRequest.Signer.CanEmailBeSentAgain = true;
                albenixRequest.Signer.Email = config.DigitalSignatureSignerEmail;
                albenixRequest.Signer.FirstName = config.DigitalSignatureSignerFirstName;
                albenixRequest.Signer.FiscalCode = config.DigitalSignatureSignerFiscalCode;
                albenixRequest.Signer.LastName = config.DigitalSignatureSignerLastName;
                albenixRequest.Signer.Mobile = config.DigitalSignatureSignerMobile;
                albenixRequest.Signer.Pin = config.DigitalSignatureSignerPin;

                // A blank transmitter falls back to the final owner fiscal code. For example, with
                // an empty job.Transmitter and producer code "ABC", TransmitterId becomes "ABC".
                albenixRequest.TransmitterId = job.Transmitter;
                if (string.IsNullOrWhiteSpace(albenixRequest.TransmitterId))
                {
                    LogService.Current.Debug("job.HUBOfficeCode is null switch TransmitterId as owner.FiscalCode");
                    albenixRequest.TransmitterId = albenixRequest.Owner.FiscalCode;
                }
                albenixRequest.WithoutFile = false;
                return albenixRequest;
            }
            catch (Exception e)
            {
                // Logged both to the job history and to the log before rethrowing.
                JobHistoryService.Current.AppendEventToJobHistory(job, "AlbenixRemoteSigner", "Eccezione nella preparazione dei dati per la firma digitale", e);
                LogService.Current.Error("Eccezione nella preparazione dei dati per la firma digitale", e);
                throw e;
            }
        }
        /// <summary>
        /// PAdES is reported as supported. XAdES is reported as unsupported even though XmlSign
        /// sends a request.
        /// </summary>
        public bool AllowPades
        {
            get { return true; }
        }
        public bool AllowXades
        {
            get { return false; }
        }
    }
}
