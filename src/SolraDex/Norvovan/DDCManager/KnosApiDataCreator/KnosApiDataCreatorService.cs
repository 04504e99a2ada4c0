/*
 * A singleton worker that turns a job's parsed metadata into the upload record sent onward, driven
 * by an event rather than by direct calls. After RegisterService subscribes it, each
 * create-request event is handled in two guarded phases. First, the metadata's runtime type
 * selects a builder overload, whose result is stored in the job's DataContract. Second, the source
 * metadata file and any invoice attachment are added to that record with SHA-256 hashes. Missing
 * metadata or a failure in either phase writes a job history entry, raises the job error event and
 * stops, and only a run through both phases raises the completion event.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Exceptions;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.KnosApiInterop;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using static SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.CopyFromXmlToDbConfigurations;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0100;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0101;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121;

namespace SolraDex.Norvovan.DDCManager.KnosApiDataCreator
{
    public partial class KnosApiDataCreatorService : WorkerBase
    {
        /// <summary>
        /// Compared with the invoice's CodiceDestinatario to decide whether the invoice builder
        /// adds the attachment itself.
        /// </summary>
        private const string IMPORT_METADATA_IPA_CODE  = "******";

        /// <summary>
        /// Lazy singleton. The null check is repeated inside the lock so that threads passing the
        /// first check together still create one instance, and later reads skip the lock entirely.
        /// </summary>
        static public KnosApiDataCreatorService Current
        {
            get
            {
                if (_current==null)
                {
                    lock(lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new KnosApiDataCreatorService();
                        }
                    }
                }
                return _current;
            }
        }
        /// <summary>
        /// The constructor is private, so Current is the only way to obtain the service; the name
        /// string is handed to the worker base.
        /// </summary>
        private KnosApiDataCreatorService() : base("KnosApiDataCreatorService")
        {

        }
        /// <summary>
        /// Base registration runs first, then the request event is subscribed. Until this method is
        /// called, create-request events reach no handler in this service.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            WellKnownNorvovanUploadDataCreateRequestEvent.SubScribeEvent(OnWellKnownKnosUploadDataCreateRequestEvent);
        }

        /// <summary>
        /// Handles one create request from start to end. Every path ends either with the job error
        /// event or with the completion event, never both.
        /// </summary>
        private void OnWellKnownKnosUploadDataCreateRequestEvent(WellKnownNorvovanUploadDataCreateArg obj)
        {
            // Missing metadata is logged with the error flag set and ends the job with an error
            // event before any mapping is tried.
            if (obj.JobUnit.Metadata==null)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_DOCUMENTO_FEPA,
                    string.Format("Errore durante la lettura del file dei metadati, il file è null"), true);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }
            // The start entry embeds the metadata object's string form in its message text.
            JobHistoryService.Current.AppendEventToJobHistory(false,
                obj.JobUnit, SERVICE_NAME, Events.AVVIO_LETTURA_METADATI_DA_DOCUMENTO_FEPA,
                string.Format("Avvio deserializzazione dei metadati del tipo {0}", obj.JobUnit.Metadata
                ));

            // Identifico gli attributi 
            try
            {
                // The first branch whose type matches wins. If no type matches, DataContract keeps
                // its previous value, no exception is raised, and the handler goes on.
                if (obj.JobUnit.Metadata is RicevutaConsegna_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as RicevutaConsegna_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaMancataConsegna_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as NotificaMancataConsegna_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaEsito_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as NotificaEsito_Type);
                }
                else if (obj.JobUnit.Metadata is AttestazioneTrasmissioneFattura_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as AttestazioneTrasmissioneFattura_Type);
                }
                else if (obj.JobUnit.Metadata is MetadatiInvioFile_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as MetadatiInvioFile_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaEsitoCommittente_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as NotificaEsitoCommittente_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaDecorrenzaTermini_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as NotificaDecorrenzaTermini_Type);
                }
                else if (obj.JobUnit.Metadata is SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0100.FatturaElettronicaType )
                {
                    obj.JobUnit.DataContract = CreateUploadDataFrom01_00(obj.JobUnit, obj.JobUnit.Metadata as SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0100.FatturaElettronicaType);
                }
                else if(obj.JobUnit.Metadata is SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0101.FatturaElettronicaType)
                {
                        obj.JobUnit.DataContract = CreateUploadDataFrom01_01(obj.JobUnit, obj.JobUnit.Metadata as SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0101.FatturaElettronicaType);
                }
                else if (obj.JobUnit.Metadata is SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121.FatturaElettronicaType)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFrom01_02(obj.JobUnit, obj.JobUnit.Metadata as SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121.FatturaElettronicaType);
                }
                else if (obj.JobUnit.Metadata is ScartoEsitoCommittente_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as ScartoEsitoCommittente_Type);
                }
                else if (obj.JobUnit.Metadata is NotificaScarto_Type)
                {
                    obj.JobUnit.DataContract = CreateUploadDataFromMessage_01_01(obj.JobUnit, obj.JobUnit.Metadata as NotificaScarto_Type);
                }
            }
            catch (Exception ex)
            {
                // Any exception from a builder is logged against the job and ends it with an
                // error, and the completion event is not raised. This includes a runtime binding
                // failure in the dynamic invoice builder.
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_LETTURA_METADATI_DA_INDICE,
                    ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);

                return;
            }

            JobHistoryService.Current.AppendEventToJobHistory(false,
                obj.JobUnit, SERVICE_NAME, Events.AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO);
           

            try
            {
                //Qui aggiungo le informazioni del file sorgente 
                if (obj.JobUnit.DataContract is UploadKnosDataInfo)
                {
                    UploadKnosDataInfo knosData = obj.JobUnit.DataContract as UploadKnosDataInfo;

                    // The source metadata file is attached when nothing is attached yet or when
                    // the job asks for it. An invoice sent to the import code with an attachment
                    // already holds one entry, so it gets the metadata file only if
                    // AppendMetadataFile is true. A message record starts with no entries, so it
                    // always gets the metadata file.
                    if (knosData.Attaches.Count==0 || obj.JobUnit.AppendMetadataFile)
                    {
                        AttachData voceFile = knosData.CreataAndAddAttachData();
                        voceFile.FileName = obj.JobUnit.AcquiredFileName;
                        voceFile.FilePath = obj.JobUnit.AcquiredFileNamePath;
                        voceFile.HashValue = HashCodeHelper.CalculateSHA256(obj.JobUnit.SourceMetadataPayLoad);
                    }

                    // The invoice attachment is added when the job has both a name and a payload
                    // for it and no entry with that file name exists. This keeps one already added
                    // by the invoice builder from being duplicated.
                    if (!string.IsNullOrWhiteSpace(obj.JobUnit.AttachFileName) && obj.JobUnit.SourceAttachPayLoad!=null && !knosData.IsAttachAdded(obj.JobUnit.AttachFileName))
                    {
                        AttachData voceFileDaFattura = knosData.CreataAndAddAttachData();
                        voceFileDaFattura.FileName = obj.JobUnit.AttachFileName;
                        voceFileDaFattura.FilePath = obj.JobUnit.AttachFileNamePath;
                        voceFileDaFattura.HashValue = HashCodeHelper.CalculateSHA256(obj.JobUnit.SourceAttachPayLoad);
                    }
                    // The phase-completed history entry is written only inside this branch, so a
                    // non-record result leaves no entry for this phase.
                    JobHistoryService.Current.AppendEventToJobHistory(false,
                    obj.JobUnit, SERVICE_NAME, Events.LETTURA_METADATI_DA_INDICE_COMPLETATA);
                }
            }
            catch (Exception ex)
            {
                // A failure while hashing or adding entries is logged under the extraction error,
                // and the handler stops before completion.
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO,
                ex);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }

            // This is reached only after both phases succeed. Downstream work is triggered by this
            // event, not by a return value.
            WellKnownNorvovanUploadDataCreateCompleteEvent.RaiseEvent(new WellKnownNorvovanUploadDataCreateCompleteArg(obj.JobUnit));
        }
        /// <summary>
        /// This builder handles the term-expiry notice. Its tax period defaults to the current
        /// year, not to 0 as in the outcome builders.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, NotificaDecorrenzaTermini_Type notificaDecorrenzaTermini_Type)
        {
            UploadKnosDataInfo result = CreateEmptyKnosDataInfo(sourceJob, "FEPA Notifica decorrenza termini (DT)");
 
            int anno = DateTime.Now.Year;
            if (notificaDecorrenzaTermini_Type.RiferimentoFattura != null)
            {
                // TryParse sets anno to 0 on failure, so the current year has to be restored here.
                // Text "abc" gives 0 and then becomes the current year, while a missing reference
                // keeps the initial current year.
                if (!int.TryParse(notificaDecorrenzaTermini_Type.RiferimentoFattura.AnnoFattura, out anno))
                {
                    anno = DateTime.Now.Year;
                }
            }

            // The keys come from Config_DT through the static import of
            // CopyFromXmlToDbConfigurations.
            result.SetAttribute(Config_DT.OGGGETTO, "DT - Notifica decorrenza termini");
            result.SetAttribute(Config_DT.TIPO_DOCUMENTO, KnosWellKnownType.NotificaFatturaPA);
            result.SetAttribute(Config_DT.PERIODO_DI_IMPOSTA, anno);
            result.SetAttribute(Config_DT.IDENTIFICATIVO_SDI, notificaDecorrenzaTermini_Type.IdentificativoSdI);
            result.SetAttribute(Config_DT.DESCRIZIONE, notificaDecorrenzaTermini_Type.Descrizione);
            result.SetAttribute(Config_DT.INTERMEDIARIO_CON_DUPLICE_RUOLO, notificaDecorrenzaTermini_Type.IntermediarioConDupliceRuolo);
            result.SetAttribute(Config_DT.MESSAGE_ID, notificaDecorrenzaTermini_Type.MessageId);
            result.SetAttribute(Config_DT.NOME_FILE, notificaDecorrenzaTermini_Type.NomeFile);
            result.SetAttribute(Config_DT.NOTE, notificaDecorrenzaTermini_Type.Note);
            result.SetAttribute(Config_DT.PECMESSAGEID, notificaDecorrenzaTermini_Type.PecMessageId);
            if (notificaDecorrenzaTermini_Type.RiferimentoFattura != null)
            {
                // The raw year text is also stored, unparsed, alongside the parsed period
                // attribute.
                result.SetAttribute(Config_DT.ANNO_RIFERIMENTO_FATTURA, notificaDecorrenzaTermini_Type.RiferimentoFattura.AnnoFattura);
                result.SetAttribute(Config_DT.NUMERO_RIFERIMENTO_FATTURA, notificaDecorrenzaTermini_Type.RiferimentoFattura.NumeroFattura);
                result.SetAttribute(Config_DT.POSIZIONE_RIFERIMENTO_FATTURA, notificaDecorrenzaTermini_Type.RiferimentoFattura.PosizioneFattura);
            }

            return result;
        }
        /// <summary>
        /// This builder handles the outcome rejection. It sets no subject and no tax period, and it
        /// copies the invoice reference fields only when the reference is present.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, ScartoEsitoCommittente_Type scartoEsitoCommittente_Type)
        {
            UploadKnosDataInfo result = CreateEmptyKnosDataInfo(sourceJob, Config_SE.STANDARD_SCARTO_ESITO_COMMITTENTE);

            result.SetAttribute(Config_SE.IDENTIFICATIVO_SDI, scartoEsitoCommittente_Type.IdentificativoSdI);
            result.SetAttribute(Config_SE.MESSAGE_ID, scartoEsitoCommittente_Type.MessageId);
            result.SetAttribute(Config_SE.MESSAGE_ID_COMMITTENTE, scartoEsitoCommittente_Type.MessageIdCommittente);
            result.SetAttribute(Config_SE.NOTE, scartoEsitoCommittente_Type.Note);
            result.SetAttribute(Config_SE.PECMESSAGEID, scartoEsitoCommittente_Type.PecMessageId);
            result.SetAttribute(Config_SE.TIPO_DOCUMENTO, KnosWellKnownType.NotificaFatturaPA);
            if (scartoEsitoCommittente_Type.RiferimentoFattura != null)
            {
                result.SetAttribute(Config_SE.ANNO_RIFERIMENTO_FATTURA, scartoEsitoCommittente_Type.RiferimentoFattura.AnnoFattura);
                result.SetAttribute(Config_SE.NUMERO_RIFERIMENTO_FATTURA, scartoEsitoCommittente_Type.RiferimentoFattura.NumeroFattura);
                result.SetAttribute(Config_SE.POSIZIONE_RIFERIMENTO_FATTURA, scartoEsitoCommittente_Type.RiferimentoFattura.PosizioneFattura);
            }
            // Scarto is stored in its string form and is read without a null check.
            result.SetAttribute(Config_SE.SCARTO, scartoEsitoCommittente_Type.Scarto.ToString());
          
            return result;
        }

        /// <summary>
        /// This builder handles the customer outcome notice. All of its attribute keys are literal
        /// strings rather than Config constants.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, NotificaEsitoCommittente_Type notificaEsitoCommittente_Type)
        {
            UploadKnosDataInfo result = CreateEmptyKnosDataInfo(sourceJob, "FEPA Notifica Esito committente (EC)");

            result.SetAttribute("Tipo documento", KnosWellKnownType.NotificaFatturaPA);
            result.SetAttribute("Identificativo SdI", notificaEsitoCommittente_Type.IdentificativoSdI);

            // When the invoice reference is absent, the defaults hold: period 0 and an empty
            // number. An unparsable year also gives 0 through TryParse.
            int anno=0;
            string numeroFattura = "";
            if (notificaEsitoCommittente_Type.RiferimentoFattura != null)
            {
                int.TryParse(notificaEsitoCommittente_Type.RiferimentoFattura.AnnoFattura, out anno);
                numeroFattura = notificaEsitoCommittente_Type.RiferimentoFattura.NumeroFattura;
            }

            result.SetAttribute("Periodo di imposta", anno);
            result.SetAttribute("Numero documento", numeroFattura);
            // Esito is stored in its string form and is read without a null check.
            result.SetAttribute("Esito", notificaEsitoCommittente_Type.Esito.ToString());
            result.SetAttribute("Descrizione", notificaEsitoCommittente_Type.Descrizione);
            result.SetAttribute("Oggetto", "EC - Notifica di esito cessionario / committente");
            
            return result;
        }
        /// <summary>
        /// This builder handles the metadata file message. It copies the recipient code and format
        /// along with the identifiers, all under literal keys.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, MetadatiInvioFile_Type metadatiInvioFile_Type)
        {
            UploadKnosDataInfo result = CreateEmptyKnosDataInfo(sourceJob,"FEPA File metadati (MT)");

            result.SetAttribute("Tipo documento", KnosWellKnownType.NotificaFatturaPA);
            result.SetAttribute("Identificativo SdI", metadatiInvioFile_Type.IdentificativoSdI);
            result.SetAttribute("Codice Destinatario", metadatiInvioFile_Type.CodiceDestinatario);
            result.SetAttribute("Formato", metadatiInvioFile_Type.Formato);
            result.SetAttribute("Message Id", metadatiInvioFile_Type.MessageId);
            result.SetAttribute("Nome File", metadatiInvioFile_Type.NomeFile);
            result.SetAttribute("Oggetto", "MT - File dei metadati");

            return result;
        }
    }
}
