// Stand-in for the PKNet COM library's EnvelopeClass (smart-card signing; COM and the device can't be had here).
// Only the members ClientSigner calls. The certificate id names a PFX file (its password in the environment
// variable PKNET_CERTIFICATE_PASSWORD, empty if unset) that stands for the certificate on the card:
// Sign/AddSign make attached CAdES (SignedCms), PDFSign/PDFAddSign add a PAdES signature, CounterSign counts
// the signatures already on the content.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace PKNETLib
{
    public enum CertificateStoreLocation
    {
        SMART_CARD_STORE
    }

    public enum EncodingFormat
    {
        DER
    }

    public enum EnvelopeCreationMode
    {
        ATTACHED
    }

    public enum TimeStampMode
    {
        WITHOUT_TIMESTAMP
    }

    public class EnvelopeClass
    {
        private readonly Dictionary<string, object> options = new Dictionary<string, object>();
        private bool inTransaction;

        public void SetOption(string name, object value)
        {
            options[name] = value;
        }

        public void StartTransaction()
        {
            inTransaction = true;
        }

        public void EndTransaction()
        {
            inTransaction = false;
        }

        /// <summary>Number of signatures already on the content (CMS signers or PDF signatures).</summary>
        public object CounterSign(byte[] content, object detachedContent, object certId, object imageParam)
        {
            if (PdfSignatureWriter.IsPdf(content))
            {
                return PdfSignatureWriter.CountSignatures(content);
            }
            try
            {
                var cms = new SignedCms();
                cms.Decode(content);
                return cms.SignerInfos.Count;
            }
            catch (CryptographicException)
            {
                return 0;
            }
        }

        public object Sign(byte[] content, string certId)
        {
            var cms = new SignedCms(new ContentInfo(content), false);
            cms.ComputeSignature(new CmsSigner(LoadCertificate(certId)));
            return cms.Encode();
        }

        public object AddSign(byte[] signedContent, object detachedContent, string certId)
        {
            var cms = new SignedCms();
            cms.Decode(signedContent);
            cms.ComputeSignature(new CmsSigner(LoadCertificate(certId)));
            return cms.Encode();
        }

        public object PDFSign(byte[] content, string reason, string location, string contact, string certId)
        {
            return PdfSignatureWriter.AddSignature(content, LoadCertificate(certId), reason, location, contact);
        }

        public object PDFAddSign(byte[] content, string reason, string location, string contact, string certId)
        {
            return PdfSignatureWriter.AddSignature(content, LoadCertificate(certId), reason, location, contact);
        }

        private static X509Certificate2 LoadCertificate(string certId)
        {
            if (string.IsNullOrEmpty(certId) || !File.Exists(certId))
            {
                throw new CryptographicException(string.Format("Certificato '{0}' non presente", certId));
            }
            var password = Environment.GetEnvironmentVariable("PKNET_CERTIFICATE_PASSWORD") ?? "";
            var certificate = new X509Certificate2(File.ReadAllBytes(certId), password, X509KeyStorageFlags.Exportable);
            if (!certificate.HasPrivateKey)
            {
                throw new CryptographicException(string.Format("Il certificato '{0}' non ha chiave privata", certId));
            }
            return certificate;
        }
    }
}
