/*
 * Turns the deserialized metadata of a FEPA job into an UploadTypedPdIInputDC upload contract. The
 * singleton subscribes OnFEPADataContractCreateRequestArg to create requests. The handler picks a
 * builder by the runtime type of JobUnit.Metadata (1.1 messages, AdE messages or invoice schemas)
 * and stores its result in JobUnit.DataContract. A second stage fills the PdI file fields from the
 * metadata payload when no file content was set, and marks the hash as SHA-256. Either stage
 * failing logs to the job history and raises JobErrorEvent; otherwise
 * FEPA_CS_DataContractCreatedEvent is raised for the same job.
 */
#region Using

using System;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

#endregion Using

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    /// <summary>
    /// Classe di utilità per creare i datacontract dai messaggi e dalle fatture FEPA
    /// </summary>
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        #region Constants

        /// <summary>
        /// Recipient code compared with CodiceDestinatario in CreatePdI2001DC and CreatePdI2004DC.
        /// It decides whether the job's attachment, rather than the acquired file, becomes the PdI
        /// file.
        /// </summary>
        private const string IMPORT_METADATA_IPA_CODE = "******";

        #endregion Constants

        #region Private Datacontract creators

        /// <summary>
        /// Builds the contract for a RicevutaImpossibilitaRecapito_Type message. The owner subject
        /// is copied field by field from the job's producer subject, and the PdI is a PdI1005DC
        /// whose DataDocumento comes from DataMessaADisposizione and CodiceSdi from
        /// IdentificativoSdI.
        /// </summary>
        private UploadTypedPdIInputDC CreateDataContractFrom_AdE_Message_01_00(
            JobUnit sourceJob,
            KnownSchemas.MessaggiTypes_Ade_v1.RicevutaImpossibilitaRecapito_Type ricevutaImpossibilitaRecapito_Type)
        {
            var input = CreateEmptyDataContract(sourceJob);
            input.SoggettoTitolare = new SoggettoDC();

            input.SoggettoTitolare.IdPaese = sourceJob.Soggetti.SoggettoProduttore.IdPaese;
            input.SoggettoTitolare.PartitaIVA = sourceJob.Soggetti.SoggettoProduttore.PartitaIVA;
            input.SoggettoTitolare.CodiceFiscale = sourceJob.Soggetti.SoggettoProduttore.CodiceFiscale;
            input.SoggettoTitolare.Denominazione = sourceJob.Soggetti.SoggettoProduttore.Denominazione;
            input.SoggettoTitolare.Nome = sourceJob.Soggetti.SoggettoProduttore.Nome;
            input.SoggettoTitolare.Cognome = sourceJob.Soggetti.SoggettoProduttore.Cognome;

            // The casts below cannot fail because CreatePdI1005 always returns a PdI1005DC. They
            // are needed since PdIBase is typed as the base class and does not expose
            // DataDocumento or CodiceSdi.
            input.PdIBase = CreatePdI1005(sourceJob);
            ((PdI1005DC)input.PdIBase).DataDocumento = ricevutaImpossibilitaRecapito_Type.DataMessaADisposizione;
            ((PdI1005DC)input.PdIBase).CodiceSdi = ricevutaImpossibilitaRecapito_Type.IdentificativoSdI;

            return input;
        }

        /// <summary>
        /// Same producer-to-owner copy as the RicevutaImpossibilitaRecapito_Type overload; here
        /// DataDocumento comes from DataOraRicezione and CodiceSdi from IdentificativoSdI.
        /// </summary>
        private UploadTypedPdIInputDC CreateDataContractFrom_AdE_Message_01_00(
            JobUnit sourceJob,
            KnownSchemas.MessaggiTypes_Ade_v1.RicevutaScarto_Type ricevutaScarto_Type)
        {
            var input = CreateEmptyDataContract(sourceJob);
            input.SoggettoTitolare = new SoggettoDC();

            input.SoggettoTitolare.IdPaese = sourceJob.Soggetti.SoggettoProduttore.IdPaese;
            input.SoggettoTitolare.PartitaIVA = sourceJob.Soggetti.SoggettoProduttore.PartitaIVA;
            input.SoggettoTitolare.CodiceFiscale = sourceJob.Soggetti.SoggettoProduttore.CodiceFiscale;
            input.SoggettoTitolare.Denominazione = sourceJob.Soggetti.SoggettoProduttore.Denominazione;
            input.SoggettoTitolare.Nome = sourceJob.Soggetti.SoggettoProduttore.Nome;
            input.SoggettoTitolare.Cognome = sourceJob.Soggetti.SoggettoProduttore.Cognome;

            input.PdIBase = CreatePdI1005(sourceJob);
            ((PdI1005DC)input.PdIBase).DataDocumento = ricevutaScarto_Type.DataOraRicezione;
            ((PdI1005DC)input.PdIBase).CodiceSdi = ricevutaScarto_Type.IdentificativoSdI;

            return input;
        }

        /// <summary>
        /// Same producer-to-owner copy as the other AdE overloads, but only DataDocumento is read
        /// from the message, from DataOraConsegna; CodiceSdi is left unset.
        /// </summary>
        private UploadTypedPdIInputDC CreateDataContractFrom_AdE_Message_01_00(
            JobUnit sourceJob,
            KnownSchemas.MessaggiTypes_Ade_v1.RicevutaConsegna_Type ricevutaConsegna_Type)
        {
            var input = CreateEmptyDataContract(sourceJob);
            input.SoggettoTitolare = new SoggettoDC();

            input.SoggettoTitolare.IdPaese = sourceJob.Soggetti.SoggettoProduttore.IdPaese;
            input.SoggettoTitolare.PartitaIVA = sourceJob.Soggetti.SoggettoProduttore.PartitaIVA;
            input.SoggettoTitolare.CodiceFiscale = sourceJob.Soggetti.SoggettoProduttore.CodiceFiscale;
            input.SoggettoTitolare.Denominazione = sourceJob.Soggetti.SoggettoProduttore.Denominazione;
            input.SoggettoTitolare.Nome = sourceJob.Soggetti.SoggettoProduttore.Nome;
            input.SoggettoTitolare.Cognome = sourceJob.Soggetti.SoggettoProduttore.Cognome;

            input.PdIBase = CreatePdI1005(sourceJob);

            ((PdI1005DC)input.PdIBase).DataDocumento = ricevutaConsegna_Type.DataOraConsegna;

            return input;
        }

        #endregion Private Datacontract creators

        #region WorkerBase Members

        /// <summary>
        /// Private so that the instance is reached only through Current; the base receives the
        /// worker name.
        /// </summary>
        private FEPADDCDatacontractCreatorService()
            : base("FEPADatacontractCreatorService")
        { }

        /// <summary>
        /// Lazily creates the single instance with double-checked locking. The outer null check
        /// avoids taking the lock once the instance exists, and the inner check inside the lock
        /// stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static FEPADDCDatacontractCreatorService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new FEPADDCDatacontractCreatorService();
                        }
                    }
                }

                return _current;
            }
        }

        /// <summary>
        /// Base registration runs first, then the handler is subscribed so that every
        /// FEPA_CS_DataContractCreateRequestEvent reaches OnFEPADataContractCreateRequestArg.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            FEPA_CS_DataContractCreateRequestEvent.SubScribeEvent(OnFEPADataContractCreateRequestArg);
        }

        #endregion WorkerBase Members

        #region Private Event Members

        /// <summary>
        /// Handles one create request in two guarded stages, each logged in the job history. A
        /// failure in either stage logs the exception, raises JobErrorEvent and returns, so the
        /// created event is raised only after both stages succeed.
        /// </summary>
        private void OnFEPADataContractCreateRequestArg(FEPA_CS_DataContractCreateRequestArg obj)
        {
            // Without metadata there is no type to dispatch on, so the job fails at once and
            // nothing is built.
            if (obj.JobUnit.Metadata == null)
            {
                JobHistoryService.Current.AppendEventToJobHistory(
                    obj.JobUnit,
                    SERVICE_NAME,
                    FEPADDCDatacontractCreatorService.Events.AVVIO_LETTURA_METADATI_DA_DOCUMENTO_FEPA,
                    string.Format("Errore durante la lettura del file dei metadati, il file è null"),
                    true);

                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            JobHistoryService.Current.AppendEventToJobHistory(
                false,
                obj.JobUnit,
                SERVICE_NAME,
                FEPADDCDatacontractCreatorService.Events.AVVIO_LETTURA_METADATI_DA_DOCUMENTO_FEPA,
                string.Format("Avvio deserializzazione dei metadati del tipo {0}",
                obj.JobUnit.Metadata));

            // Three separate chains test the runtime type: 1.1 messages, AdE messages and invoice
            // schemas. A match in a later chain would overwrite DataContract set by an earlier
            // one. If no branch matches, DataContract keeps whatever value it already had.
            try
            {
                // Caso 1 di documenti Consegna NotificaMancanzaConsegna e NotificaEsito
                if (obj.JobUnit.Metadata is RicevutaConsegna_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as RicevutaConsegna_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaMancataConsegna_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as NotificaMancataConsegna_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaEsito_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as NotificaEsito_Type);
                }
                // Caso 2 di documenti fattura NotificaDecorrenzaTermini,NotificaEsitoCommittente, NotificaScarto
                else if (obj.JobUnit.Metadata is AttestazioneTrasmissioneFattura_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as AttestazioneTrasmissioneFattura_Type);
                }
                else if (obj.JobUnit.Metadata is MetadatiInvioFile_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as MetadatiInvioFile_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaEsitoCommittente_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as NotificaEsitoCommittente_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaDecorrenzaTermini_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as NotificaDecorrenzaTermini_Type);
                }
                else if (obj.JobUnit.Metadata is ScartoEsitoCommittente_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as ScartoEsitoCommittente_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaScarto_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromMessage_01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as NotificaScarto_Type);
                }

                #region Parte Ade

                // The AdE types share short names with the 1.1 message types but belong to
                // KnownSchemas.MessaggiTypes_Ade_v1, hence the fully qualified names here.
                if (obj.JobUnit.Metadata is KnownSchemas.MessaggiTypes_Ade_v1.RicevutaConsegna_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFrom_AdE_Message_01_00(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as KnownSchemas.MessaggiTypes_Ade_v1.RicevutaConsegna_Type);
                }
                else if (obj.JobUnit.Metadata is KnownSchemas.MessaggiTypes_Ade_v1.RicevutaScarto_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFrom_AdE_Message_01_00(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as KnownSchemas.MessaggiTypes_Ade_v1.RicevutaScarto_Type);
                }
                else if (obj.JobUnit.Metadata is KnownSchemas.MessaggiTypes_Ade_v1.RicevutaImpossibilitaRecapito_Type)
                {
                    obj.JobUnit.DataContract = CreateDataContractFrom_AdE_Message_01_00(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as KnownSchemas.MessaggiTypes_Ade_v1.RicevutaImpossibilitaRecapito_Type);
                }

                #endregion Parte Ade

                // SCHEMA 1.0
                if (obj.JobUnit.Metadata is KnownSchemas.Schema0100.FatturaElettronicaType)
                {
                    // Each invoice schema type has its own builder; Schema0121 is routed to
                    // CreateDataContractFrom01_02 and SchemaFESem0101 to
                    // CreateDataContractFromSemp01_01.
                    obj.JobUnit.DataContract = CreateDataContractFrom01_00(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as KnownSchemas.Schema0100.FatturaElettronicaType);
                }
                // SCHEMA 1.1
                else if (obj.JobUnit.Metadata is KnownSchemas.Schema0101.FatturaElettronicaType)
                {
                    obj.JobUnit.DataContract = CreateDataContractFrom01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as KnownSchemas.Schema0101.FatturaElettronicaType);
                }
                else if (obj.JobUnit.Metadata is KnownSchemas.Schema0121.FatturaElettronicaType)
                {
                    obj.JobUnit.DataContract = CreateDataContractFrom01_02(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as KnownSchemas.Schema0121.FatturaElettronicaType);
                }
                else if (obj.JobUnit.Metadata is KnownSchemas.SchemaFESem0101.FatturaElettronicaType)
                {
                    obj.JobUnit.DataContract = CreateDataContractFromSemp01_01(
                        obj.JobUnit,
                        obj.JobUnit.Metadata as SolraDex.Norvovan.DDCManager.KnownSchemas.SchemaFESem0101.FatturaElettronicaType);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while building, including run-time binding errors from
                // dynamic access, is recorded as ERRORE_LETTURA_METADATI_DA_INDICE and fails the
                // job.
                JobHistoryService.Current.AppendEventToJobHistory(
                    obj.JobUnit,
                    SERVICE_NAME,
                    FEPADDCDatacontractCreatorService.Events.ERRORE_LETTURA_METADATI_DA_INDICE,
                    ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }
            JobHistoryService.Current.AppendEventToJobHistory(
                false,
                obj.JobUnit,
                SERVICE_NAME,
                FEPADDCDatacontractCreatorService.Events.AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO);

            try
            {
                // Only UploadTypedPdIInputDC contracts are completed here. For a null or other
                // contract this stage does nothing, and the created event is still raised
                // afterwards.
                if (obj.JobUnit.DataContract != null && obj.JobUnit.DataContract is UploadTypedPdIInputDC)
                {
                    var uploadDCI = (obj.JobUnit.DataContract as UploadTypedPdIInputDC);
                    // A builder that already set FileContent keeps its file, as CreatePdI2001DC
                    // and CreatePdI2004DC do for a named attachment. Otherwise the acquired
                    // metadata file becomes the PdI file, with name, size, content and hash taken
                    // from it.
                    if (uploadDCI.PdIBase.FileContent == null)
                    {
                        uploadDCI.PdIBase.FileName = obj.JobUnit.AcquiredFileName;
                        uploadDCI.PdIBase.FileSize = obj.JobUnit.SourceMetadataPayLoad.Length;
                        uploadDCI.PdIBase.FileContent = obj.JobUnit.SourceMetadataPayLoad;
                        uploadDCI.PdIBase.HashValue = HashCodeHelper.CalculateSHA256(obj.JobUnit.SourceMetadataPayLoad);
                    }

                    // Set whether or not the payload was filled above; the hashes computed in the
                    // shown code all come from CalculateSHA256.
                    uploadDCI.PdIBase.HashType = HashType.SHA256;

                    JobHistoryService.Current.AppendEventToJobHistory(
                        false,
                        obj.JobUnit,
                        SERVICE_NAME,
                        FEPADDCDatacontractCreatorService.Events.LETTURA_METADATI_DA_INDICE_COMPLETATA);
                }
            }
            catch (Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(
                    obj.JobUnit,
                    SERVICE_NAME,
                    FEPADDCDatacontractCreatorService.Events.ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO,
                    ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }
            // Subscribers receive the same JobUnit, now carrying the completed DataContract.
            FEPA_CS_DataContractCreatedEvent.RaiseEvent(new FEPA_CS_DataContractCreatedArg(obj.JobUnit));
        }

        #endregion Private Event Members

        #region Workers Methos and DataManipulator Method

        /// <summary>
        /// Metodo per settare il DataContract con la giusta tipologia
        /// </summary>
        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(
            JobUnit sourceJob,
            NotificaDecorrenzaTermini_Type notificaDecorrenzaTermini_Type)
        {
            // Builds the contract from the job alone. The message argument only selects this
            // overload and is not read; the PdI1005DC carries no file content, so the handler's
            // second stage attaches the metadata payload.
            var input = CreateEmptyDataContract(sourceJob);

            input.SoggettoTitolare = SetupDefaultTitolare(sourceJob, input);
            input.PdIBase = CreatePdI1005(sourceJob);

            return input;
        }

        /// <summary>
        /// Metodo per settare il DataContract con la giusta tipologia
        /// </summary>
        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(
            JobUnit sourceJob,
            ScartoEsitoCommittente_Type scartoEsitoCommittente_Type)
        {
            // Same shape as the NotificaDecorrenzaTermini_Type overload: an empty contract, the
            // owner from SetupDefaultTitolare, and a PdI1005DC; the message is not read.
            var input = CreateEmptyDataContract(sourceJob);

            input.SoggettoTitolare = SetupDefaultTitolare(sourceJob, input);
            input.PdIBase = CreatePdI1005(sourceJob);

            return input;
        }

        /// <summary>
        /// Both fields derive from the acquired notification file name: FileType through
        /// GetFileType and NomeFileOriginale through NotificationFileToNomeFileOriginaleDecode. No
        /// content, date or SdI code is set here; callers that need those cast and fill them
        /// afterwards.
        /// </summary>
        private PdI1005DC CreatePdI1005(
            JobUnit sourceJob)
        {
            return new PdI1005DC()
            {
                FileType = FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName),
                NomeFileOriginale = FileName2PdIFileTypeConverter.NotificationFileToNomeFileOriginaleDecode(sourceJob.AcquiredFileName)
            };
        }

        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(
            JobUnit sourceJob,
            NotificaEsitoCommittente_Type notificaEsitoCommittente_Type)
        {
            // The NotificaEsitoCommittente_Type argument is not read; the result depends only on
            // the job.
            var input = CreateEmptyDataContract(sourceJob);

            input.SoggettoTitolare = SetupDefaultTitolare(sourceJob, input);
            input.PdIBase = CreatePdI1005(sourceJob);

            return input;
        }

        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(
            JobUnit sourceJob,
            MetadatiInvioFile_Type metadatiInvioFile_Type)
        {
            // The MetadatiInvioFile_Type argument is not read; the owner comes from
            // SetupDefaultTitolare and the PdI from the acquired file name.
            var input = CreateEmptyDataContract(sourceJob);

            input.SoggettoTitolare = SetupDefaultTitolare(sourceJob, input);

            input.PdIBase = CreatePdI1005(sourceJob);

            return input;
        }

        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(
            JobUnit sourceJob,
            AttestazioneTrasmissioneFattura_Type attestazioneTrasmissioneFattura_Type)
        {
            // The AttestazioneTrasmissioneFattura_Type argument is not read; the result matches
            // the other 1.1 message overloads.
            var input = CreateEmptyDataContract(sourceJob);

            input.SoggettoTitolare = SetupDefaultTitolare(sourceJob, input);
            input.PdIBase = CreatePdI1005(sourceJob);

            return input;
        }

        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(
            JobUnit sourceJob,
            RicevutaConsegna_Type ricevutaConsegna_Type)
        {
            // Unlike the AdE RicevutaConsegna overload, this one neither copies the producer
            // subject nor sets DataDocumento; the message is not read.
            var input = CreateEmptyDataContract(sourceJob);

            input.SoggettoTitolare = SetupDefaultTitolare(sourceJob, input);

            input.PdIBase = CreatePdI1005(sourceJob);

            return input;
        }

        #endregion Workers Methos and DataManipulator Method
    }
}
