/*
 * Builds the contract that a job sends to the HUB, either an accept or reject outcome message or
 * an upload carrying the acquired file and an optional attachment. The single shared instance
 * subscribes its handler in RegisterService. The handler checks the job's source payload, then
 * branches on the runtime type of the job's Metadata. Each builder stores its result in
 * JobUnit.DataContract, writes a completion entry to the job history and raises the created event.
 * Failures are written to the job history and reported through JobErrorEvent.
 */
using System;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.AlbenixWriteService;
using SolraDex.Norvovan.DDCManager.KnownSchemas.HUB.Messages;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121;

namespace SolraDex.Norvovan.HUBDDCCreator
{
    #region Service

    /// <summary>
    /// Worker in grado di creare il data contract per l'invio di un documento all'HUB.
    /// </summary>
    public class HubDatacontractCreatorService : WorkerBase
    {
        #region Current

        /// <summary>
        /// Guards only the first creation of the shared instance, in the Current getter.
        /// </summary>
        private static object lockObject = new object();
        private static HubDatacontractCreatorService _current = null;

        /// <summary>
        /// Restituisce l'istanza corrente del worker <see cref="HubDatacontractCreatorService"/>
        /// </summary>
        /// <value>
        /// Istanza di <see cref="HubDatacontractCreatorService"/>
        /// </value>
        public static HubDatacontractCreatorService Current
        {
            get
            {
                // The outer check skips the lock once the instance exists; the inner check stops a
                // thread that waited on the lock from building a second instance.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new HubDatacontractCreatorService();
                        }
                    }
                }
                return _current;
            }
        }

        #endregion Current

        #region RegisterService

        /// <summary>
        /// Effettua la registrazione del servizio.
        /// </summary>
        public override void RegisterService()
        {
            // Base registration runs first; create requests reach this worker only after the
            // subscription below.
            base.RegisterService();
            HUB_DataContractCreateRequestEvent.SubScribeEvent(OnHUB_DataContractCreateRequestEvent);
        }

        #endregion RegisterService

        #region Constructor

        /// <summary>
        /// Configura una istanza del worker <see cref="HubDatacontractCreatorService"/>
        /// </summary>
        private HubDatacontractCreatorService() : base("HubDatacontractCreatorService") { }

        #endregion Constructor

        #region Events

        #region Constants

        /// <summary>
        /// Event codes for job history entries; each value is the same text as its field name.
        /// </summary>
        public static class Events
        {
            public static readonly string CREAZIONE_MESSAGGIO_PER_SERVIZIO_COMPLETATA = "CREAZIONE_MESSAGGIO_PER_SERVIZIO_COMPLETATA";
            public static readonly string AVVIO_LETTURA_METADATI_DA_INDICE = "AVVIO_LETTURA_METADATI_DA_INDICE";
            public static readonly string ERRORE_LETTURA_METADATI_DA_INDICE = "ERRORE_LETTURA_METADATI_DA_INDICE";
            public static readonly string ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
            public static readonly string AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
            public static readonly string ERRORE_LETTURA_METADATI_DA_NOTIFICA = "ERRORE_LETTURA_METADATI_DA_NOTIFICA";
            public static readonly string CREAZIONE_MESSAGGIO_ESITAZIONE_COMPLETATO = "CREAZIONE_MESSAGGIO_ESITAZIONE_COMPLETATO";
            public static readonly string ERRORE_LETTURA_METADATI_DA_MESSAGGIO_ESITAZIONE = "ERRORE_LETTURA_METADATI_DA_MESSAGGIO_ESITAZIONE";

        }

        #endregion Constants

        private void OnHUB_DataContractCreateRequestEvent(HUB_DataContractCreateRequestEventArg obj)
        {
            // A missing source payload stops the job before either branch, including the
            // outcome-message branch that never reads the payload.
            if (obj.JobUnit.SourceMetadataPayLoad == null)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit,
                    SERVICE_NAME,
                    Events.AVVIO_LETTURA_METADATI_DA_INDICE,
                    string.Format("Errore durante la lettura del file dei metadati, il file è null"),
                    true);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            // Metadata implementing IHubMessage becomes an outcome message; anything else is read
            // as an invoice through dynamic access.
            if (obj.JobUnit.Metadata is IHubMessage)
            {
                CreateHUBMessage(obj);
            }
            else
            {
                CreateUploadDataContract(obj);
            }
        }


        private void CreateHUBMessage(HUB_DataContractCreateRequestEventArg obj)
        {
            try
            {
                // Implementing IHubMessage is not enough: only EsitoFattura_Type is handled, and
                // any other type is logged with both type names and ends the job.
                var msg = obj.JobUnit.Metadata as EsitoFattura_Type;
                if (msg == null)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit,
                        SERVICE_NAME,
                        Events.ERRORE_LETTURA_METADATI_DA_MESSAGGIO_ESITAZIONE,
                        string.Format("Errore durante la decodifica del messaggio per l'ALBENIX, l'oggetto di tipo {0} non è del tipo richiesto {1}",
                            obj.JobUnit.Metadata.GetType(), typeof(EsitoFattura_Type).ToString()),
                        true);
                    JobErrorEvent.RaiseEvent(obj.JobUnit);
                    return;
                }

                HesitateDocumentRequest dc = null;
                // EC01 yields an accept request and every other outcome value yields a reject
                // request; both are HesitateDocumentRequest, so the shared fields below are set
                // once.
                if (msg.Esito == EsitoCommittente_Type.EC01)
                {
                    dc = new SolraDex.Norvovan.DDCManager.WCF.HUBSender.AcceptDocumentRequest();
                }
                else
                {
                    dc = new SolraDex.Norvovan.DDCManager.WCF.HUBSender.RejectDocumentRequest();
                }

                dc.Description = msg.Descrizione;
                dc.HubId = msg.HubId;

                // The contract is stored on the job unit before the event is raised, so handlers
                // of the created event read it from there.
                obj.JobUnit.DataContract = dc;

                JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit,
                    SERVICE_NAME,
                    Events.CREAZIONE_MESSAGGIO_ESITAZIONE_COMPLETATO);
                HUB_DataContractCreatedEvent.RaiseEvent(new HUB_DataContractCreatedEventArg(obj.JobUnit));
            }
            catch (Exception ex)
            {
                // Also catches exceptions thrown while writing the history entry or raising the
                // created event above.
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit,
                    SERVICE_NAME,
                    Events.ERRORE_LETTURA_METADATI_DA_MESSAGGIO_ESITAZIONE, ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
            }
        }

        private void CreateUploadDataContract(HUB_DataContractCreateRequestEventArg obj)
        {

            // Checked outside the try because the flow type lookup and every flow comparison below
            // depend on HubFlow.
            if (obj.JobUnit.HubFlow == null)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit,
                    SERVICE_NAME,
                    Events.AVVIO_LETTURA_METADATI_DA_INDICE,
                    string.Format("Errore, il flusso HUB non è correttamente definito"),
                    true);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            try
            {
                // An upload always carries exactly one file.
                Upload dc = new Upload();

                dc.files = new File[1];
                dc.files[0] = new File();

                dc.files[0].name = obj.JobUnit.AcquiredFileName;
                // The id starts as the file name and is replaced by the invoice number when the
                // invoice body holds general document data.
                dc.files[0].id = obj.JobUnit.AcquiredFileName;
                dc.files[0].content = obj.JobUnit.SourceMetadataPayLoad;
                // Initial flow type from HubFlowSupport; for the Uplod flow the whole Flow object
                // is replaced further down.
                dc.flow = new Flow()
                {
                    type = HubFlowSupport.GetType(obj.JobUnit.HubFlow)
                };

                // An attachment is added only when both a non-blank name and a non-null payload
                // exist; otherwise the attachments array stays unset.
                if (!string.IsNullOrWhiteSpace(obj.JobUnit.AttachFileName) &&
                    obj.JobUnit.SourceAttachPayLoad != null)
                {
                    dc.files[0].attachments = new Attachment[1];
                    dc.files[0].attachments[0] = new Attachment();
                    dc.files[0].attachments[0].content = obj.JobUnit.SourceAttachPayLoad;
                    dc.files[0].attachments[0].name = obj.JobUnit.AttachFileName;
                }

                try
                {
                    // With dynamic access, member paths resolve at run time, so metadata lacking
                    // any of them throws and lands in the catch blocks below.
                    dynamic metadata = obj.JobUnit.Metadata;

                    try
                    {
                        // The active cycle takes the sender from the CedentePrestatore and the
                        // other cycle from the CessionarioCommittente; the flow-specific blocks
                        // below can overwrite this value.
                        if (obj.JobUnit.IsActiveCicle)
                        {
                            dc.senderId = metadata.
                                FatturaElettronicaHeader.
                                CedentePrestatore.
                                DatiAnagrafici.
                                EstraiCodiceFiscale(CodiceFiscaleMode.SoloIdFiscaleIVA);
                        }
                        else
                        {
                            dc.senderId = metadata.
                                FatturaElettronicaHeader.
                                CessionarioCommittente.
                                DatiAnagrafici.
                                EstraiCodiceFiscale(CodiceFiscaleMode.SoloIdFiscaleIVA);
                        }

                        // For NotificationReceive, sender and recipient are both the
                        // CessionarioCommittente's fiscal id, replacing the cycle-based sender.
                        if (obj.JobUnit.HubFlow == HUBFlow.NotificationReceive)
                        {
                            dc.senderId = metadata.
                                FatturaElettronicaHeader.
                                CessionarioCommittente.
                                DatiAnagrafici.
                                EstraiCodiceFiscale(CodiceFiscaleMode.SoloIdFiscaleIVA);
                            dc.recipientId = metadata.
                                FatturaElettronicaHeader.
                                CessionarioCommittente.
                                DatiAnagrafici.
                                EstraiCodiceFiscale(CodiceFiscaleMode.SoloIdFiscaleIVA);
                        }

                        // Sender and recipient both become AlbenixSenderCode unless Transmitter
                        // differs, in which case both become Transmitter. For example, code A with
                        // transmitter B gives sender and recipient B, while extraData still names
                        // A as aziendaDiRiferimento.
                        if (obj.JobUnit.HubFlow == HUBFlow.Uplod_WeHUB)
                        {
                            dc.recipientId = obj.JobUnit.AlbenixSenderCode;
                            dc.senderId = obj.JobUnit.AlbenixSenderCode;
                            if (obj.JobUnit.Transmitter != obj.JobUnit.AlbenixSenderCode)
                            {
                                dc.recipientId = obj.JobUnit.Transmitter;
                                dc.senderId = obj.JobUnit.Transmitter;
                            }
                            dc.flow.extraData = new Entry[] { new Entry() { name = "aziendaDiRiferimento", value = obj.JobUnit.AlbenixSenderCode } };
                        }

                        // Uplod and Notification take the recipient from the invoice's
                        // CodiceDestinatario.
                        if (obj.JobUnit.HubFlow == HUBFlow.Uplod ||
                            obj.JobUnit.HubFlow == HUBFlow.Notification)
                        {
                            dc.recipientId = metadata.
                                FatturaElettronicaHeader.
                                DatiTrasmissione.
                                CodiceDestinatario;
                        }

                        if (obj.JobUnit.HubFlow == HUBFlow.Uplod)
                        {
                            // The format is compared as text, so an FPA12 value from the 0121,
                            // 0101 or 0100 schema enums matches alike.
                            string modotrasmissione = metadata.
                                FatturaElettronicaHeader.
                                DatiTrasmissione.
                                FormatoTrasmissione.ToString();


                            if ((modotrasmissione == FormatoTrasmissioneType.FPA12.ToString()) ||
                                        (modotrasmissione == SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0101.FormatoTrasmissioneType.FPA12.ToString()) ||
                                (modotrasmissione == SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0100.FormatoTrasmissioneType.FPA12.ToString()))
                            {
                                // FPA12 invoices go out on the sUpload flow and all other formats
                                // on Upload; the new Flow object discards the type set at
                                // creation.
                                dc.flow = new Flow() { type = HUBFlow.sUpload.ToString() };
                            }
                            else
                            {
                                dc.flow = new Flow() { type = HUBFlow.Upload.ToString() };
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Uses a literal message as the event code; a failure here ends the job
                        // without storing a contract.
                        JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit,
                            SERVICE_NAME,
                            "Errore durante l'estrazione del mittente dal cedente prestatore",
                            ex);
                        JobErrorEvent.RaiseEvent(obj.JobUnit);
                        return;
                    }


                    // Number and date are copied only when the first invoice body has general
                    // document data; a null body array throws and is handled by the catch below.
                    if (metadata != null &&
                        metadata.FatturaElettronicaBody.Length > 0 &&
                        metadata.FatturaElettronicaBody[0].DatiGenerali != null &&
                        metadata.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento != null)
                    {
                        dc.files[0].id = metadata.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero;
                        dc.files[0].date = metadata.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data;
                        // Marks the date as present so that the serializer writes it out.
                        dc.files[0].dateSpecified = true;
                    }
                }
                catch (Exception ex)
                {
                    // Handles failures while reading the invoice body for the file id and date.
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit,
                        SERVICE_NAME,
                        "Errore durante l'estrazione del destinatario dal cessionario committente",
                        ex);
                    JobErrorEvent.RaiseEvent(obj.JobUnit);
                    return;
                }

                // The contract is stored only after all extraction steps have succeeded.
                obj.JobUnit.DataContract = dc;

                JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit,
                    SERVICE_NAME,
                    Events.CREAZIONE_MESSAGGIO_PER_SERVIZIO_COMPLETATA);
                HUB_DataContractCreatedEvent.RaiseEvent(new HUB_DataContractCreatedEventArg(obj.JobUnit));
            }
            catch (Exception ex)
            {
                // Covers building the file entry and flow, the history entry and the raising of
                // the created event.
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit,
                    SERVICE_NAME,
                    Events.ERRORE_LETTURA_METADATI_DA_INDICE, ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
            }
        }


        #endregion Events
    }

    #endregion Service
}
