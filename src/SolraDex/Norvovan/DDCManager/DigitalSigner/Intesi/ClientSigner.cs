/*
 * Signs locally through an envelope component that works on the smart-card certificate store. The
 * constructor sets DER encoding, attached signatures and no timestamp, and every signing call
 * relies on those options. Each signing method passes the payload and the certificate id, and
 * returns the result only when it is a byte array, otherwise null. Transaction calls reach the
 * envelope only once per open transaction. XML signing always throws.
 */
using PKNETLib;
using System;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Common;
namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Intesi
{
    public class ClientSigner : ISignerEngine
    {
        /// <summary>
        /// Public and shared by all calls on this instance, so the options set in the constructor
        /// apply to each of them.
        /// </summary>
        public EnvelopeClass envelope;
        public ClientSigner()
        {
            envelope = new EnvelopeClass();
            envelope.SetOption("STORE_LOCATION", CertificateStoreLocation.SMART_CARD_STORE);
            envelope.SetOption("ENCODING", EncodingFormat.DER);
            envelope.SetOption("SIGN_MODE", EnvelopeCreationMode.ATTACHED);
            envelope.SetOption("ADD_TIME_STAMP", TimeStampMode.WITHOUT_TIMESTAMP);
            envelope.SetOption("VERIFY_FLAG", 0);
        }
        /// <summary>
        /// The flag makes sure envelope.StartTransaction runs once until EndTransaction. An
        /// unbalanced EndTransaction never reaches the envelope.
        /// </summary>
        public void StartTransaction()
        {
            if (!IsTransactionStarted)
            {
                envelope.StartTransaction();
                IsTransactionStarted = true;
            }
        }
        public bool IsTransactionStarted { get; set; } = false;
        public void EndTransaction()
        {
            if (IsTransactionStarted)
            {
                envelope.EndTransaction();
                IsTransactionStarted = false;
            }
        }
        /// <summary>
        /// Returns the envelope's result cast to int. Any exception, including an
        /// InvalidCastException when the result is not a boxed int, is logged and gives 0, so 0
        /// does not separate failure from a zero result.
        /// </summary>
        public int CounterSign(byte[] sourceAttachPayLoad)
        {
            int firmaRetVal = 0;
            try
            {
                object oIMAGEPARAM = null;
                firmaRetVal = (int)envelope.CounterSign(sourceAttachPayLoad, null, null, oIMAGEPARAM);
            }
            catch (System.Exception ex)
            {
                LogService.Current.Error("Errore nella CounterSign", ex);
                firmaRetVal = 0;
            }
            return firmaRetVal;
        }
        /// <summary>
        /// accInfo must not be null because its CertificateId is read, and job is unused.
        /// Exceptions from the envelope are not caught here, while a non-array result such as null
        /// gives null.
        /// </summary>
        public byte[] PDFSign(byte[] sourceAttachPayLoad, string descrizione, string location, string contact, CertificateInfo accInfo, global::SolraDex.Norvovan.DDCManager.Common.Model.JobUnit job)
        {
            object oPDFSignVal = envelope.PDFSign(sourceAttachPayLoad, descrizione, location, contact, accInfo.CertificateId);
            if (oPDFSignVal is byte[])
            {
                return ((byte[])(oPDFSignVal));
            }
            else
            {
                return null;
            }
        }
        public byte[] PDFAddSign(byte[] sourceAttachPayLoad, string descrizione, string location, string contact, CertificateInfo accInfo, global::SolraDex.Norvovan.DDCManager.Common.Model.JobUnit job)
        {
            object oPDFSignVal = envelope.PDFAddSign(sourceAttachPayLoad, descrizione, location, contact, accInfo.CertificateId);
            if (oPDFSignVal is byte[])
            {
                return ((byte[])(oPDFSignVal));
            }
            else
            {
                return null;
            }
        }
        public byte[] Sign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, global::SolraDex.Norvovan.DDCManager.Common.Model.JobUnit job)
        {
            object oPDFSignVal = envelope.Sign(sourceAttachPayLoad, accInfo.CertificateId);
            if (oPDFSignVal is byte[])
            {
                return ((byte[])(oPDFSignVal));
            }
            else
            {
                return null;
            }
        }
        public byte[] AddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, global::SolraDex.Norvovan.DDCManager.Common.Model.JobUnit job)
        {
            // The second envelope argument is passed as null. The result handling matches Sign.
            object oPDFSignVal = envelope.AddSign(sourceAttachPayLoad, null, accInfo.CertificateId);
            if (oPDFSignVal is byte[])
            {
                return ((byte[])(oPDFSignVal));
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// PAdES is supported and XAdES is not, which matches XmlSign throwing.
        /// </summary>
        public bool AllowPades
        {
            get
            {
                return true;
            }
        }
        public bool AllowXades
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Throws NotImplementedException for every input, so a caller must check AllowXades first
        /// or handle the exception.
        /// </summary>
        public byte[] XmlSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, global::SolraDex.Norvovan.DDCManager.Common.Model.JobUnit job)
        {
            throw new NotImplementedException("La firma XADES non è disponibile con PkNet");
        }
        public byte[] XmlAddSign(byte[] sourceAttachPayLoad, CertificateInfo accInfo, global::SolraDex.Norvovan.DDCManager.Common.Model.JobUnit job)
        {
            throw new NotImplementedException("La firma XADES non è disponibile con PkNet");
        }
    }
}
