/*
 * Signs documents through a remote crypto appliance service. PDFSign builds a PAdES request and
 * Sign builds a CAdES request, each with a single resource holding the payload, with timestamping
 * turned off, and carrying the account's server credentials plus the certificate id and pin. Both
 * hand the service reply to EvaluateSignResponse, which returns the content of the first signed
 * resource or throws. The add-signature methods delegate to the first-signature ones, and the
 * XAdES methods throw. One service client lives for the whole instance and is released by Dispose.
 * The transaction flag is only toggled by StartTransaction and EndTransaction; no signing method
 * reads it.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Common;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Ealide.CryptoAppliance;
namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Ealide
{
    public class RemoteSigner : ISignerEngine, IDisposable
    {
        /// <summary>
        /// Created once in the constructor and shared by every signing call. Dispose closes it and
        /// sets it to null, so the instance must not be used to sign after disposal.
        /// </summary>
        private FRMCryptoApplianceClient elaideService;
        public RemoteSigner(string signerUrl)
        {
            // The first argument names the client endpoint configuration and signerUrl supplies
            // the address, so one binding setup can serve different appliance hosts.
            elaideService = new FRMCryptoApplianceClient("FRMCryptoAppliancePort", signerUrl);
        }
        /// <summary>
        /// Calling it again while a transaction is open changes nothing. The same holds for
        /// EndTransaction when none is open.
        /// </summary>
        public void StartTransaction()
        {
            if (!IsTransactionStarted)
            {
                IsTransactionStarted = true;
            }
        }
        public bool IsTransactionStarted { get; set; } = false;
        public void EndTransaction()
        {
            if (IsTransactionStarted)
            {
                IsTransactionStarted = false;
            }
        }
        public int CounterSign(byte[] sourceAttachPayLoad)
        {
            return 0;
        }
        /// <summary>
        /// Only the payload and accInfo reach the request; descrizione, location, contact and job
        /// are not read. The one appearance is default-constructed.
        /// </summary>
        public byte[] PDFSign(byte[] sourceAttachPayLoad, string descrizione, string location, string contact, CertificateInfo accInfo, JobUnit job)
        {
            // The server-access username and password authenticate the call. The certificate id
            // and pin travel separately as signerId and signerPin.
            AuthUser authUser = GetCredential(accInfo.ServerAccessUsername, accInfo.ServerAccessPassword);

            FRMPadesSignRequest signRequest = new FRMPadesSignRequest()
            {
                authUser = authUser,
            resources = new PdfResource[]
            {
    new PdfResource()
            {
                // contenuto da firmare
                content = sourceAttachPayLoad,
                // non abilita timestamp su firma pades
                timestamp = false,
                // definisce un'unica apparearance
                appearances = new PdfSignatureAppearance[] {
                    new PdfSignatureAppearance()
                }
            }
            },
        signerId = accInfo.CertificateId,
            signerPin= accInfo.CertificatePin
            };
            // The service call is synchronous. Transport or fault exceptions from the client
            // propagate unchanged, and only a completed reply reaches EvaluateSignResponse.
            return EvaluateSignResponse(elaideService.frmPadesSignCall(signRequest));
        }
        /// <summary>
        /// Sends exactly the same request as PDFSign, so any existing signatures must already be
        /// part of the payload.
        /// </summary>
        public byte[] PDFAddSign(byte[] sourceAttachPayLoad, string descrizione, string location, string contact, CertificateInfo accInfo, JobUnit job)
        {
            return PDFSign(sourceAttachPayLoad, descrizione, location, contact, accInfo, job);
        }
        public byte[] Sign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            AuthUser authUser = GetCredential(accInfo.ServerAccessUsername, accInfo.ServerAccessPassword);
            FRMCadesSignRequest signRequest = new FRMCadesSignRequest()
            {
                authUser = authUser,
            resources = new Resource[]
            {
    new Resource()
            {
                // contenuto da firmare
                content = sourceAttachPayLoad,
                // non abilita timestamp su firma cades
                timestamp = false
            }
            },
        signerId = accInfo.CertificateId,
            signerPin = accInfo.CertificatePin
            };
            return EvaluateSignResponse(elaideService.frmCadesSignCall(signRequest));
        }
        public byte[] AddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            return Sign(sourceAttachPayLoad, accInfo, job);
        }
        /// <summary>
        /// Reduces a reply to one signed byte array. The checks run in this order: the result is
        /// present, success is true, resources is non-null and non-empty, and the first resource's
        /// content is non-null. For example, a successful reply with 2 resources logs an error but
        /// still returns resources[0].content. A failed reply with error code X and description Y
        /// is thrown as "Error code: X, Description: Y".
        /// </summary>
        private static byte[] EvaluateSignResponse(BaseSignResponse serviceResult)
        {
            // A missing result throws before success is inspected, so a reply that has signed
            // resources but no result is still rejected.
            if (serviceResult.result == null)
            {
                throw new System.Exception("Il risultato del servizio di firma remota (serviceResult.result) è vuoto e non valido");
            }
            if (serviceResult.result.success)
            {
                // tutto ok
                LogService.Current.Debug("Firma digitale completata correttamente");
                // il campo resources rappresenta un array di risorse firmate
                if (serviceResult.resources == null)
                {
                    throw new System.Exception("Le risorse firmate restituite dal servizio sono nulle e non valide");
                }
                if (serviceResult.resources.Length == 0)
                {
                    throw new System.Exception("Non sono state restituite firmate risorse dal servizio");
                }
                // Extra resources are only logged, because a single resource was sent. The caller
                // always receives the first one.
                if (serviceResult.resources.Length > 1)
                {
                    LogService.Current.Error(string.Format("Sono state restituite {0} risorse firmate dal servizio di firma remota", serviceResult.resources.Length));
                }
                if (serviceResult.resources[0].content == null)
                {
                    throw new System.Exception("La risorsa firmata restituita dal servizio risulta vuota e non valorizzata.");
                }
                return serviceResult.resources[0].content;
            }
            else
            {
                // dettaglio errore
                string errorInfo = "Errore durante la firma digitale remota Elaide service";
                // When error is null, errorInfo stays unchanged, so the same generic message is
                // logged twice and then thrown.
                LogService.Current.Error(errorInfo);
                if (serviceResult.result.error != null)
                {
                    errorInfo = string.Format("Error code: {0}, Description: {1}", serviceResult.result.error.code, serviceResult.result.error.description);
                }
                LogService.Current.Error(errorInfo);
                throw new System.Exception(errorInfo);
            }
        }
        /// <summary>
        /// Dispose(true) is the only call path. The isDisposing argument is not read.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// Close can throw on a faulted channel, and Abort then tears it down without waiting.
        /// Clearing the field makes a second Dispose a no-op.
        /// </summary>
        public virtual void Dispose(bool isDisposing)
        {
            if (this.elaideService != null)
            {
                try
                {
                    this.elaideService.Close();
                }
                catch (Exception)
                {
                    this.elaideService.Abort();
                }
                this.elaideService = null;
            }
        }
        /// <summary>
        /// The signer argument becomes AuthUser.name and pin becomes AuthUser.password; nothing is
        /// validated here.
        /// </summary>
        private static AuthUser GetCredential(string signer, string pin)
        {
            AuthUser authUser = new AuthUser()
            {
                name = signer,
                password = pin
            };
            return authUser;
        }
        /// <summary>
        /// Callers can test AllowPades and AllowXades before choosing a method. XmlSign and
        /// XmlAddSign always throw NotImplementedException.
        /// </summary>
        public bool AllowPades
        {
            get { return true; }
        }
        public bool AllowXades
        {
            get { return false; }
        }
        public byte[] XmlSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            throw new NotImplementedException("La firma XADES non è disponibile con Elaide");
        }
        public byte[] XmlAddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            throw new NotImplementedException("La firma XADES non è disponibile con Elaide");
        }
    }
}
