/*
 * Turns FEPA data-contract creation requests into upload data contracts for the active and passive
 * invoice cycles. One shared instance subscribes two handlers when RegisterService runs. Each
 * handler checks the job's metadata payload, builds the matching upload input object, stores it on
 * the job's DataContract, logs completion in the job history and raises the matching "created"
 * event. A failure is instead written to the job history and reported through JobErrorEvent, and
 * no created event is raised for that job.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer;
using SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1;
using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public class FEPAOnlyDatacontractCreatorService : WorkerBase
    {
        #region SINGLETON

        /// <summary>
        /// Shared lock that serializes the first creation of the single instance.
        /// </summary>
        private static object lockObject = new object();

        private static FEPAOnlyDatacontractCreatorService _current = null;

        public static FEPAOnlyDatacontractCreatorService Current
        {
            get
            {
                // The first check skips locking once the instance exists. The second check, inside
                // the lock, keeps two threads that both saw null from creating two instances.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                            _current = new FEPAOnlyDatacontractCreatorService();
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Private, so Current is the only way to get an instance; the service name goes to the
        /// base worker.
        /// </summary>
        private FEPAOnlyDatacontractCreatorService() : base("FEPAOnlyDatacontractCreatorService") { }


        #endregion

        #region METHODS

        public override void RegisterService()
        {
            // The base registration runs before the handlers are subscribed, so no request is
            // handled until it has finished.
            base.RegisterService();
            // The handlers only receive requests after RegisterService has run.
            FEPA_CicloAttivo_DataContractCreateRequestEvent.SubScribeEvent(OnFEPA_CicloAttivo_DataContractCreateRequestEvent);
            FEPA_CicloPassivo_DataContractCreateRequestEvent.SubScribeEvent(OnFEPA_CicloPassivo_DataContractCreateRequestEvent);

        }


        #endregion

        #region EVENTS HANDLING


        /// <summary>
        /// Active cycle: the raw metadata payload is wrapped for upload unchanged, together with
        /// the acquired file name.
        /// </summary>
        private void OnFEPA_CicloAttivo_DataContractCreateRequestEvent(FEPA_CicloAttivo_DataContractCreateRequestArg obj)
        {

            // Without a payload there is nothing to upload, so the job is marked failed at once
            // instead of building an empty contract.
            if (obj.JobUnit.SourceMetadataPayLoad == null)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_INDICE, String.Format("Errore durante la lettura del file dei metadati, il file è null"), true);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            try
            {
                UploadFEInputDC feData = new UploadFEInputDC();
                feData.File = obj.JobUnit.SourceMetadataPayLoad;
                feData.UserFileName = obj.JobUnit.AcquiredFileName;


                // aggiunto per meccanismo precompilazioni
                if (obj.JobUnit.IsPrecompiled)
                    feData.FlagManualEdit = 1;

                // The contract is stored on the job before the created event is raised, so
                // subscribers read it from obj.JobUnit.
                obj.JobUnit.DataContract = feData;
                JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, Events.CREAZIONE_MESSAGGIO_PER_SERVIZIO_COMPLETATA);
                FEPA_CicloAttivo_DataContractCreatedEvent.RaiseEvent(new FEPA_CicloAttivo_DataContractCreatedArg(obj.JobUnit));
            }
            catch (Exception ex)
            {
                // Any exception while building the contract is logged with its details and ends
                // the job through JobErrorEvent.
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_LETTURA_METADATI_DA_INDICE, ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
            }

        }

        /// <summary>
        /// Passive cycle: the payload is uploaded together with fields read from the parsed esito
        /// committente notification.
        /// </summary>
        private void OnFEPA_CicloPassivo_DataContractCreateRequestEvent(FEPA_CicloPassivo_DataContractCreateRequestArg obj)
        {

            if (obj.JobUnit.SourceMetadataPayLoad == null)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_INDICE, String.Format("Errore durante la lettura del file dei metadati, il file è null"), true);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            try
            {
                // Only esito committente notifications are accepted here. Any other parsed
                // metadata is rejected, and its runtime type is written in the history message.
                if (!(obj.JobUnit.Metadata is SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.INotificaEsitoCommittenteMessaggio))
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_LETTURA_METADATI_DA_NOTIFICA, String.Format("Errore, il file XML letto contiene dei metadati validi ma non è una notifica di esito committente. Al server di ciclo passivo è possibile inviare soltanto Notifiche esito committente. Dato contenuto: {0} ", obj.JobUnit.Metadata.GetType()),true);
                    JobErrorEvent.RaiseEvent(obj.JobUnit);
                    return;
                }

                // Fields are copied from the parsed notification, while the file bytes and the
                // file name come from the job itself.
                NotificaEsitoCommittente_Type notificaEsitoCommittenteData = obj.JobUnit.Metadata as NotificaEsitoCommittente_Type;
                UploadEsitoCommittenteInputDC feData = new UploadEsitoCommittenteInputDC();
                // The outcome is sent as the text form of the Esito value.
                feData.Esito = notificaEsitoCommittenteData.Esito.ToString();
                feData.File = obj.JobUnit.SourceMetadataPayLoad;
                feData.IdentificativoSdI = notificaEsitoCommittenteData.IdentificativoSdI;
                feData.NomeFileFattura = obj.JobUnit.AcquiredFileName;
                feData.UserAnnotation = notificaEsitoCommittenteData.Descrizione;

                // As in the active cycle, the contract is attached before the created event so
                // that the next step can find it.
                obj.JobUnit.DataContract = feData;
                JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, Events.CREAZIONE_MESSAGGIO_PER_SERVIZIO_COMPLETATA);
                FEPA_CicloPassivo_DataContractCreatedEvent.RaiseEvent(new FEPA_CicloPassivo_DataContractCreatedArg(obj.JobUnit));
            }
            catch (Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_LETTURA_METADATI_DA_INDICE, ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
            }

        }
        #endregion

        #region EVENTS LOGS DECLARATION

        /// <summary>
        /// Keys for job history entries. Each value is identical to its field name, so the key
        /// stored in the history matches the field used in code.
        /// </summary>
        public static class Events
        {
            public static readonly string CREAZIONE_MESSAGGIO_PER_SERVIZIO_COMPLETATA = "CREAZIONE_MESSAGGIO_PER_SERVIZIO_COMPLETATA";
            public static readonly string AVVIO_LETTURA_METADATI_DA_INDICE = "AVVIO_LETTURA_METADATI_DA_INDICE";
            public static readonly string ERRORE_LETTURA_METADATI_DA_INDICE = "ERRORE_LETTURA_METADATI_DA_INDICE";
            public static readonly string ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
            public static readonly string AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
            public static readonly string ERRORE_LETTURA_METADATI_DA_NOTIFICA = "ERRORE_LETTURA_METADATI_DA_NOTIFICA";
        }

        #endregion
    }
}
