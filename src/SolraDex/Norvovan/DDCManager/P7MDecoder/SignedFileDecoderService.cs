/*
 * Decodes a CMS/PKCS#7 signed payload, checks its signature and extracts the enclosed content. The
 * payload may be binary or Base64 text. A lazily created single instance hooks two events when
 * RegisterService runs. The direct handler writes the content back onto its argument and lets
 * failures propagate to the raiser. The job handler records each stage in the job history, stores
 * the content on the job unit and raises the decoded event. On failure the job handler records the
 * error and raises a job error event instead of throwing.
 */
using System;
using System.Runtime.Remoting;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Exceptions;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using System.Security.Cryptography.Pkcs;
using System.Text;

namespace SolraDex.Norvovan.DDCManager.P7MDecoder
{
    public class SignedFileDecoderService : WorkerBase
    {
        /// <summary>
        /// Event names written to the job history at the start, on error and on completion of a
        /// decode.
        /// </summary>
        public static class Events
        {
            public static string START_DECODE_REQUEST = "AVVIO_DECODIFICA_FILE_FIRMATO";
            public static string ERROR_DECODING_FILE = "ERRORE_DURANTE_LA_DECODIFICA_FILE_FIRMATO";
            public static string DECODE_COMPLETE = "ESTRAZIONE_FILE_FIRMATO_COMPLETATA";
        }
        /// <summary>
        /// Double-checked locking: the unlocked test avoids taking the lock once the instance
        /// exists, and the locked retest stops two racing threads from each creating one.
        /// </summary>
        public static SignedFileDecoderService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new SignedFileDecoderService();
                        }
                    }
                }

                return _current;
            }
        }

        private SignedFileDecoderService() : base("SignedFileDecoderService")
        {

        }

        public override void RegisterService()
        {
            base.RegisterService();
            // Neither handler runs until this has been called; the base registration happens
            // first.
            SignedFileDecodeEvent.SubScribeEvent(EnqueueDecodeRequest);
            SignedFileDirectDecodeEvent.SubScribeEvent(OnSignedFileDirectDecodeRequest);
        }

        private void OnSignedFileDirectDecodeRequest(SignedFileDirectDecodeArg work)
        {
            var sc = new SignedCms();

            // Null and zero-length input are both rejected before any decode is attempted.
            if (work.SourceData == null || work.SourceData.Length == 0)
            {
                throw new EmptyIndexFileException();
            }

            // Binary decode is tried first; if it fails, the bytes are read as ASCII Base64 text
            // and decoded again.
            try
            {
                sc.Decode(work.SourceData);
            }
            catch (Exception ex)
            {
                try
                {
                    var decoded = Convert.FromBase64String(Encoding.ASCII.GetString(work.SourceData));
                    sc.Decode(decoded);
                }
                catch (Exception ex2)
                {
                    LogService.Current.Error("Errore nella OnSignedFileDirectDecodeRequest", ex2);
                    // The thrown exception wraps the first, binary-decode failure, while the
                    // Base64 failure is only logged.
                    throw new Exception("Impossibile decodificare il file firmato", ex);
                }
            }

            // With true, only the signature is verified, not the signer's certificate chain. A
            // mismatch throws, so DecodedData stays unset.
            sc.CheckSignature(true);

            work.DecodedData = sc.ContentInfo.Content;
        }

        private void EnqueueDecodeRequest(SignedFileRequestArg work)
        {
            
            JobHistoryService.Current.AppendEventToJobHistory(true, work.JobUnit, SERVICE_NAME, Events.START_DECODE_REQUEST);

            try
            {

                LogService.Current.Debug("Decoding filestream on file {0}", work.JobUnit.AcquiredFileName);

                var sc = new SignedCms();

                // This records its own error entry before throwing, and the outer catch then
                // records a second one.
                if (work.JobUnit.SourceMetadataPayLoad == null || work.JobUnit.SourceMetadataPayLoad.Length == 0)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(work.JobUnit, SERVICE_NAME,
                        Events.ERROR_DECODING_FILE,
                        $"File di indice vuoto o a lunghezza zero, impossibile decodificare", true);
                    throw new EmptyIndexFileException();

                }
                JobHistoryService.Current.AppendEventToJobHistory(false, work.JobUnit, SERVICE_NAME, Events.START_DECODE_REQUEST, $"File size: {work.JobUnit.SourceMetadataPayLoad.Length}");

                try
                {
                    sc.Decode(work.JobUnit.SourceMetadataPayLoad);
                    
                }
                catch (Exception ex)
                {
                    try
                    {

                        // Same fallback as the direct handler, but failures here end in the outer
                        // catch rather than reaching the caller.
                        var decoded = Convert.FromBase64String(Encoding.ASCII.GetString(work.JobUnit.SourceMetadataPayLoad));
                        sc.Decode(decoded);

                    }
                    catch (Exception ex2)
                    {
                        LogService.Current.Error("Seconda eccezione ignorata", ex2);
                        throw new Exception("Impossibile decodificare il file firmato", ex);
                    }
                 
                }

                sc.CheckSignature(true);


                JobHistoryService.Current.AppendEventToJobHistory(false, work.JobUnit, SERVICE_NAME,
                    Events.DECODE_COMPLETE);
                var arg = new SignedFileDecodedArg(work.JobUnit);
                
                // The content is stored before the emptiness check, so it stays on the job unit
                // even when that check throws.
                arg.JobUnit.WorkingMetadataPayLoad = sc.ContentInfo.Content;

                if (arg.JobUnit.WorkingMetadataPayLoad == null || arg.JobUnit.WorkingMetadataPayLoad.Length == 0)
                {

                    throw new EmptyEnvelopeContentFileException();
                }

                SignedFileDecodedEvent.RaiseEvent(arg);
            }
            catch (Exception ex)
            {
                // Catches anything thrown in the try, including from raising the decoded event, so
                // a failed job is reported through JobErrorEvent rather than by exception.
                JobHistoryService.Current.AppendEventToJobHistory(work.JobUnit, SERVICE_NAME,
                    Events.ERROR_DECODING_FILE, ex);

                JobErrorEvent.RaiseEvent(work.JobUnit);
            }
        }
        /// <summary>
        /// Static readonly, so it exists before Current can first take the lock.
        /// </summary>
        private static readonly object lockObject = new object();
        private static SignedFileDecoderService _current = null;
    }
}
