/*
 * Signs through the SignIntegration SOAP client. Each signing call sends the certificate id and
 * pin as the service username and password. PDFSign also forwards the caller's description,
 * location and contact as PAdES preferences, and Sign asks for an attached CAdES envelope. Both
 * replies pass through EvaluateSignResponse. Add variants repeat the first-signature call, XAdES
 * methods throw, and Dispose aborts the channel.
 */
using System;
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Common;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Namirial
{
    /// <summary>
    /// Firma remota con Namirial SignEngineWeb (servizio SignIntegration): CAdES con signCAdES, PAdES con signPAdES,
    /// con utente e password di firma del certificato.
    /// </summary>
    public class RemoteSigner : ISignerEngine, IDisposable
    {
        /// <summary>
        /// Owned by this instance from construction until Dispose sets it to null.
        /// </summary>
        private SignIntegrationClient namirialService;
        public RemoteSigner(string signerUrl)
        {
            // A null or non-absolute signerUrl throws here, before any binding is built.
            var uri = new Uri(signerUrl);
            // An https address gets transport security (TLS). Any other scheme, such as plain
            // http, gets no message or transport security.
            var binding = new BasicHttpBinding(uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            // The default WCF quotas (65536-byte messages, 16384-element arrays) would reject
            // large signed documents returned as base64. Both limits are therefore raised to
            // int.MaxValue.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            namirialService = new SignIntegrationClient(binding, new EndpointAddress(uri));
        }
        public int CounterSign(byte[] sourceAttachPayLoad)
        {
            return 0;
        }
        public byte[] PDFSign(byte[] sourceAttachPayLoad, string descrizione, string location, string contact, CertificateInfo accInfo, JobUnit job)
        {
            LogService.Current.Debug("Richiesta firma PADES Namirial per utente {0}", accInfo.CertificateId);
            var preferences = new pAdESPreferences() { reason = descrizione, location = location, contact = contact };
            return EvaluateSignResponse(namirialService.signPAdES(accInfo.CertificateId, accInfo.CertificatePin, sourceAttachPayLoad, preferences));
        }
        public byte[] PDFAddSign(byte[] sourceAttachPayLoad, string descrizione, string location, string contact, CertificateInfo accInfo, JobUnit job)
        {
            return PDFSign(sourceAttachPayLoad, descrizione, location, contact, accInfo, job);
        }
        public byte[] Sign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            LogService.Current.Debug("Richiesta firma CADES Namirial per utente {0}", accInfo.CertificateId);
            // With detached set to false, the returned CAdES envelope contains the signed content
            // itself, not just the signature.
            var preferences = new cAdESPreferences() { detached = false };
            return EvaluateSignResponse(namirialService.signCAdES(accInfo.CertificateId, accInfo.CertificatePin, sourceAttachPayLoad, preferences));
        }
        public byte[] AddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            return Sign(sourceAttachPayLoad, accInfo, job);
        }
        /// <summary>
        /// A null or zero-length reply is treated as a failure and throws. Any other array is
        /// returned as the signed document.
        /// </summary>
        private static byte[] EvaluateSignResponse(byte[] signed)
        {
            if (signed == null || signed.Length == 0)
            {
                throw new Exception("Il servizio di firma remota Namirial non ha restituito il contenuto firmato");
            }
            return signed;
        }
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
            throw new NotImplementedException("La firma XADES non è disponibile con Namirial");
        }
        public byte[] XmlAddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, JobUnit job)
        {
            throw new NotImplementedException("La firma XADES non è disponibile con Namirial");
        }
        /// <summary>
        /// Abort drops the channel at once without a graceful close, so disposal does not throw on
        /// a faulted channel. Clearing the field makes repeated Dispose calls harmless.
        /// </summary>
        public void Dispose()
        {
            if (namirialService != null)
            {
                namirialService.Abort();
                namirialService = null;
            }
        }
    }
}
