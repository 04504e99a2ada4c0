/*
 * Signs a job's attachment when a sign request event arrives, and answers configuration test
 * requests by signing a fixed sample text. The single lazily created instance subscribes both
 * handlers in RegisterService. The request handler picks an engine-specific method from the job's
 * DigitalSignMode. That method loads a signer, asks DigitalSignerHelper for the signature standard
 * from the file name and what the engine allows, and hands over to SignFileWithEngine.
 * SignFileWithEngine uses the engine's count of existing signatures to choose between a first and
 * an added signature, then replaces the job's payload and attach file name with the result.
 * Failures are logged to the job history at each level and rethrown, and the request handler marks
 * the work as in error instead of raising the completion event.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Common;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Intesi;
using SolraDex.Norvovan.DDCManager.DigitalSigner.Namirial;

namespace SolraDex.Norvovan.DDCManager.DigitalSigner
{
    public class SignerFileService : WorkerBase
    {
        /// <summary>
        /// Guards only the creation of _current; reads after creation take no lock.
        /// </summary>
        private static object lockObject = new object();
        private static SignerFileService _current = null;
        public static SignerFileService Current
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from building two
                // instances. The constructor is private, so this getter is the only way to get
                // one.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new SignerFileService();
                        }
                    }
                }
                return _current;
            }
        }

        
        /// <summary>
        /// Codes passed to JobHistoryService as the event name of each history entry; the string
        /// values, not the field names, are what the history stores.
        /// </summary>
        public static class Events
        {
            public static string START_SIGN_REQUEST = "AVVIO_FIRMA_FILE";
            public static string ERROR_SIGNING_FILE = "ERRORE_DURANTE_LA_FIRMA_DEL_FILE";
            public static string SIGN_COMPLETE = "FIRMA_FILE_COMPLETATA";
            public static string SIGNING = "SIGNING";
        }

        private SignerFileService()
            : base("SignerFileService")
        {

        }
        
        /// <summary>
        /// The base registration runs first, then both handlers are attached, so the service reacts
        /// to sign and test requests only after this call.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            SignFileRequestEvent.SubScribeEvent(OnSignFileRequestEvent);
            SignFileTestRequestEvent.SubScribeEvent(OnSignFileTestRequestEvent);
        }

        /// <summary>
        /// The outcome is reported by writing obj.SignTestResult rather than by throwing: any
        /// exception, including a null signing result, is caught and turned into an error message
        /// plus a log entry.
        /// </summary>
        private void OnSignFileTestRequestEvent(SignFileTestRequestArg obj)
        {
            LogService.Current.Debug("Avvio test configurazione firma digitale");
            try
            {
                ISignerEngine signer = null;
                // Unlike real jobs, which find the signer by certificate id, the test signers are
                // built from the values in ConfigurationToTest (service URL, signature name,
                // password).
                if (obj.ConfigurationToTest.DigitalSignMode == DigitalSignatureMode.PKNet)
                {
                    signer = PkNetSignerProvider.Current.GetSigner(obj.ConfigurationToTest.DigitalSignatureName);
                }
                else if (obj.ConfigurationToTest.DigitalSignMode == DigitalSignatureMode.Namirial)
                {
                    signer = Namirial.RemoteSignerProvider.Current.GetSigner(obj.ConfigurationToTest.RemoteServiceUrl, obj.ConfigurationToTest.DigitalSignatureName, obj.ConfigurationToTest.DigitalSignaturePwd);
                }
                else if (obj.ConfigurationToTest.DigitalSignMode == DigitalSignatureMode.Solradex_AliasLab)
                {
                    signer = Ealide.RemoteSignerProvider.Current.GetSigner(obj.ConfigurationToTest.RemoteServiceUrl, obj.ConfigurationToTest.DigitalSignatureName, obj.ConfigurationToTest.DigitalSignaturePwd);
                }
                else if(obj.ConfigurationToTest.DigitalSignMode == DigitalSignatureMode.Solradex_ALBENIX)
                {
                    // This remote mode is built from name and password only; no service URL is
                    // passed.
                    signer = Albenix.RemoteSignerProvider.Current.GetSigner(obj.ConfigurationToTest.DigitalSignatureName, obj.ConfigurationToTest.DigitalSignaturePwd);
                }
                else
                {
                    // An unknown mode leaves signer null, so the sample signing below is skipped
                    // and only this message is returned.
                    obj.SignTestResult = "Selezionare un motore di firma digitale";
                }
                if (signer != null)
                {
                    // A fixed ASCII text and a throwaway JobUnit named testfile.txt go through the
                    // plain Sign call only, so the test does not exercise the PDF or XML signing
                    // calls used for real files.
                    var fileBytes = System.Text.Encoding.ASCII.GetBytes("Contenuto di prova per la firma digitale");
                    var signBytes = signer.Sign(fileBytes, obj.ConfigurationToTest.GetDigitalSignatureAccessInfo(), new JobUnit() { AcquiredFileName = "testfile.txt" });
                    if (signBytes != null)
                    {
                        obj.SignTestResult = "Firma digitale effettuata correttamente";
                    }
                    else
                    {
                        // A null result becomes an exception so the catch below reports it the
                        // same way as an engine failure.
                        throw new Exception("Il risultato firmato è nullo o non è in formato corretto");
                    }
                }
            }
            catch (Exception ex)
            {
                obj.SignTestResult = string.Format("Errore durante il test di firma digitale. Errore:{0}", ex.Message);
                LogService.Current.Error("Errore durante il test di firma digitale", ex);
            }
        }
        

        /// <summary>
        /// Writes a start entry, then dispatches on the job's mode. On success it writes a
        /// completion entry and raises SignFileCompletedEvent with the same JobUnit, which by then
        /// holds the signed payload and possibly a new file name.
        /// </summary>
        private void OnSignFileRequestEvent(SignFileRequestArg work)
        {
            JobHistoryService.Current.AppendEventToJobHistory(true, work.JobUnit, SERVICE_NAME, Events.START_SIGN_REQUEST);
            try
            {

                if (work.JobUnit.DigitalSignMode == DigitalSignatureMode.PKNet)
                {
                    SignWithPkNet(work.JobUnit);
                }
                else if (work.JobUnit.DigitalSignMode == DigitalSignatureMode.Namirial)
                {
                    SignWithNamirial(work.JobUnit);
                }
                else if (work.JobUnit.DigitalSignMode == DigitalSignatureMode.Solradex_AliasLab)
                {
                    SignWithElaide(work.JobUnit);
                }
                else if (work.JobUnit.DigitalSignMode == DigitalSignatureMode.Solradex_ALBENIX)
                {
                    SignWithAlbenix(work.JobUnit);
                }
                else
                {
                    // Unknown mode: only the start entry is written. The error flag is not set, no
                    // completion event is raised, and the payload is left unsigned.
                    return;
                }
                JobHistoryService.Current.AppendEventToJobHistory(true, work.JobUnit, SERVICE_NAME, Events.SIGN_COMPLETE);
                SignFileCompletedEvent.RaiseEvent(new SignFileCompletedArg(work.JobUnit));
            }
            catch (Exception ex)
            {
                // Error path: the work is flagged, the active DigitalSignServiceConfiguration is
                // serialized into the history for diagnosis, and the exception is recorded.
                // SignFileCompletedEvent is not raised.
                work.IsInError = true;
                JobHistoryService.Current.AppendEventToJobHistory(true, work.JobUnit, SERVICE_NAME, Events.ERROR_SIGNING_FILE, string.Format("Errore durante la firma digitale. Configurazione attiva:   \r\n####################\r\n{0}\r\n####################\r\n", DatacontractSerializerHelper.SerializeObject(DigitalSignServiceConfiguration.Current)));
                JobHistoryService.Current.AppendEventToJobHistory(work.JobUnit, SERVICE_NAME, Events.ERROR_SIGNING_FILE, ex);
            }
        }

        /// <summary>
        /// Remote engine looked up by the job's certificate id. The standard is chosen from the
        /// attach file name and the engine's PAdES/XAdES flags before signing.
        /// </summary>
        private void SignWithAlbenix(JobUnit jobUnit)
        {
            try
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Firma digitale con Elaide"));
                var signer = Albenix.RemoteSignerProvider.Current.GetSigner(jobUnit.DigitalSignatureCertInfo.CertificateId);
                JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Motore di firma Elaide caricato correttamente"));
                var signatureMode = DigitalSignerHelper.GetSignatureMode(jobUnit.AttachFileName, signer.AllowPades, signer.AllowXades);
                SignFileWithEngine(jobUnit, signer, signatureMode);
            }
            catch (Exception ex)
            {

                // The failure is logged here and rethrown. Because SignFileWithEngine and
                // OnSignFileRequestEvent also log it, one failure produces several history
                // entries.
                JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, string.Format("Eccezione durante la firma dell'allegato {0} ", jobUnit.AcquiredFileName), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as the other remote engine paths: log, load the signer by certificate id,
        /// choose the standard, sign. Exceptions are logged and rethrown.
        /// </summary>
        private void SignWithElaide(JobUnit jobUnit)
        {
            try
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Firma digitale con Elaide"));
                var signer = Ealide.RemoteSignerProvider.Current.GetSigner(jobUnit.DigitalSignatureCertInfo.CertificateId);
                JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Motore di firma Elaide caricato correttamente"));
                var signatureMode = DigitalSignerHelper.GetSignatureMode(jobUnit.AttachFileName, signer.AllowPades, signer.AllowXades);
                SignFileWithEngine(jobUnit, signer, signatureMode);
            }
            catch (Exception ex)
            {

                JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, string.Format("Eccezione durante la firma dell'allegato {0} ", jobUnit.AcquiredFileName), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same flow again, with the signer taken from the Namirial provider by certificate id.
        /// </summary>
        private void SignWithNamirial(JobUnit jobUnit)
        {
            try
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Firma digitale con Namirial"));
                var signer = Namirial.RemoteSignerProvider.Current.GetSigner(jobUnit.DigitalSignatureCertInfo.CertificateId);
                JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Motore di firma namirial caricato correttamente"));
                var signatureMode = DigitalSignerHelper.GetSignatureMode(jobUnit.AttachFileName, signer.AllowPades, signer.AllowXades);
                SignFileWithEngine(jobUnit, signer, signatureMode);
            }
            catch (Exception ex)
            {

                JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, string.Format("Eccezione durante la firma dell'allegato {0} ", jobUnit.AcquiredFileName), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Local signing path through a ClientSigner obtained per certificate id; the history
        /// entries record that id.
        /// </summary>
        private void SignWithPkNet(JobUnit jobUnit)
        {
            ClientSigner signer = null;
            try
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Firma locale con PkNet per utente {0}", jobUnit.DigitalSignatureCertInfo.CertificateId));
                signer = PkNetSignerProvider.Current.GetSigner(jobUnit.DigitalSignatureCertInfo.CertificateId);
                JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Estratto engine di firma per l'utente {0}", jobUnit.DigitalSignatureCertInfo.CertificateId));
                var signatureMode = DigitalSignerHelper.GetSignatureMode(jobUnit.AttachFileName, signer.AllowPades, signer.AllowXades);
                // This engine path does not apply XAdES, so an XAdES choice is downgraded to
                // CAdES. SignFileWithEngine then takes its generic branch, which appends .p7m on a
                // first signature.
                if (signatureMode == SignatureStandard.Xades)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(true, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Al file {0} potrebbe essere applicata la firma XADES ma non è supportata da PkNet. Verrà applicata firma CADES", jobUnit.AcquiredFileName));
                    signatureMode = SignatureStandard.Cades;
                }
                SignFileWithEngine(jobUnit, signer, signatureMode);

            }
            catch (Exception ex)
            {
                
                JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, string.Format("Eccezione durante la firma dell'allegato {0} ", jobUnit.AcquiredFileName), ex);
                throw ex;
            }
        }

        /// <summary>
        /// Shared signing step for every engine. The engine's count of existing signatures picks
        /// the sign or add-sign call within the chosen standard. The job is changed only when a
        /// byte array comes back; otherwise an exception leaves AttachFileName and
        /// SourceAttachPayLoad untouched.
        /// </summary>
        private void SignFileWithEngine(JobUnit jobUnit, ISignerEngine cs, SignatureStandard signatureMode)
        {
            try
            {
                
                // The name changes only for a first CAdES signature. Example: "doc.xml" signed for
                // the first time becomes "doc.xml.p7m", while re-signing "doc.xml.p7m" goes
                // through AddSign and keeps its name. PAdES and XAdES results keep the original
                // name.
                var destFileName = jobUnit.AttachFileName;
                JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Nome file in firma: {0}, avvio firma di tipo {1} con engine {2}", jobUnit.AcquiredFileName, signatureMode, cs.GetType()));
                object result = null;
                // The value returned here is logged as the number of signatures already on the
                // payload, and zero versus non-zero selects the first-signature or add-signature
                // call below.
                var countersignCount = cs.CounterSign(jobUnit.SourceAttachPayLoad);
                JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Trovate {0} firme precedentemente applicate al file", countersignCount));

                if (signatureMode == SignatureStandard.Pades)
                {
                    if (countersignCount == 0)
                    {
                        // The PDF signature calls get fixed reason, language and contact strings;
                        // only the payload, certificate info and job vary.
                        result = cs.PDFSign(jobUnit.SourceAttachPayLoad, "Conservazione sostitutiva", "it", "contact", jobUnit.DigitalSignatureCertInfo, jobUnit);
                    }
                    else
                    {
                        result = cs.PDFAddSign(jobUnit.SourceAttachPayLoad, "Conservazione sostitutiva", "it", "contact", jobUnit.DigitalSignatureCertInfo, jobUnit);
                    }

                }
                else if (signatureMode == SignatureStandard.Xades)
                {
                    if (countersignCount == 0)
                    {
                        result = cs.XmlSign(jobUnit.SourceAttachPayLoad, jobUnit.DigitalSignatureCertInfo, jobUnit);
                    }
                    else
                    {
                        result = cs.XmlAddSign(jobUnit.SourceAttachPayLoad, jobUnit.DigitalSignatureCertInfo, jobUnit);
                    }
                }
                else
                {
                    if (countersignCount == 0)
                    {
                        result = cs.Sign(jobUnit.SourceAttachPayLoad, jobUnit.DigitalSignatureCertInfo, jobUnit);
                        destFileName = destFileName + ".p7m";
                    }
                    else
                    {
                        result = cs.AddSign(jobUnit.SourceAttachPayLoad, jobUnit.DigitalSignatureCertInfo, jobUnit);
                    }
                }


                // Any non-byte[] result, including null, is rejected. Name and payload are
                // assigned together, so a later reader never sees a new name with the old content.
                if (result != null && result is byte[])
                {
                    
                    jobUnit.AttachFileName = destFileName;
                    jobUnit.SourceAttachPayLoad = result as byte[];
                    
                }
                else
                {
                    throw new Exception("Il risultato firmato è nullo o non è in formato corretto");
                }
            }
            catch (Exception ex)
            {
                // Re-logs file name, standard and engine type as context before rethrowing to the
                // engine-specific method.
                JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, Events.SIGNING, string.Format("Nome file in firma: {0}, avvio firma di tipo {1} con engine {2}", jobUnit.AcquiredFileName, signatureMode, cs.GetType()));
                throw ex;
            }
        }




    }
}
