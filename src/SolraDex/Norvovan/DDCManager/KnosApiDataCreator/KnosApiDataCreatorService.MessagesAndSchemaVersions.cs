/*
 * Maps each kind of exchange-system message to an upload record and routes the three invoice
 * schema versions to the shared invoice builder. The message kinds are transmission attestation,
 * delivery receipt, non-delivery, outcome and rejection notices. Every overload follows the same
 * pattern. It creates an empty record for a named configuration, stamps the fixed notice document
 * type and a subject text, and copies scalar fields from the message. Nested groups such as
 * recipient, archive reference or error list are copied only when present. The overload is chosen
 * at compile time by the type the dispatcher casts the metadata to, so a new message kind needs
 * both an overload and a dispatcher branch.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using CopyFromXmlToDbConfigurations = SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine.CopyFromXmlToDbConfigurations;
using SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0100;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0101;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121;


namespace SolraDex.Norvovan.DDCManager.KnosApiDataCreator
{
    public partial class KnosApiDataCreatorService : WorkerBase
    {

        #region Messaggi
        /// <summary>
        /// This overload handles the attestation of transmission with impossible delivery. Its
        /// document date is the reception timestamp carried by the message.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, AttestazioneTrasmissioneFattura_Type attestazioneTrasmissioneFattura_Type)
        {
            // Result
            var uploadKnosDataInfo = this.CreateEmptyKnosDataInfo(sourceJob, CopyFromXmlToDbConfigurations.Config_AT.STANDARD_CONFIG_ATTESTAZIONE_TRASM_FATTURA);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.OGGETTO, "AT - Attestazione di avvenuta trasmissione della fattura con impossibilità di recapito");
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.DATA_DOCUMENTO, attestazioneTrasmissioneFattura_Type.DataOraRicezione);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.TIPO_DOCUMENTO, KnosApiDataCreatorService.KnosWellKnownType.NotificaFatturaPA);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.IDENTIFICATIVO_SDI, attestazioneTrasmissioneFattura_Type.IdentificativoSdI);
            if (attestazioneTrasmissioneFattura_Type.Destinatario != null)
            {
                // The recipient is stored as one value joined with " - ": code X and description Y
                // give "X - Y". When the recipient node is absent, the attribute is not set at
                // all.
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.DESTINATARIO, String.Format("{0} - {1}", attestazioneTrasmissioneFattura_Type.Destinatario.Codice, attestazioneTrasmissioneFattura_Type.Destinatario.Descrizione));
            }
            // MessageId and NomeFile are converted with ToString before storing, whereas the other
            // overloads pass them as they are.
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.MESSAGE_ID, attestazioneTrasmissioneFattura_Type.MessageId.ToString());
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.NOME_FILE, attestazioneTrasmissioneFattura_Type.NomeFile.ToString());
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.NOTE, attestazioneTrasmissioneFattura_Type.Note);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.PEC_MESSAGE_ID, attestazioneTrasmissioneFattura_Type.PecMessageId);

            // The two archive reference fields are copied together, and only when that node
            // exists.
            if (attestazioneTrasmissioneFattura_Type.RiferimentoArchivio != null)
            {
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.RIFERIMENTO_ARCHIVIO_NOMEFILE, attestazioneTrasmissioneFattura_Type.RiferimentoArchivio.NomeFile);
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_AT.RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI, attestazioneTrasmissioneFattura_Type.RiferimentoArchivio.IdentificativoSdI);
            }

            return uploadKnosDataInfo;
        }

        /// <summary>
        /// This overload handles the delivery receipt. The configuration name is a literal string
        /// here rather than a Config_RC constant. Recipient code and description are kept as two
        /// separate attributes instead of one joined value.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, RicevutaConsegna_Type ricevutaConsegna_Type)
        {
            var uploadKnosDataInfo = this.CreateEmptyKnosDataInfo(sourceJob, "FEPA Ricevuta consegna (RC)");
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.TIPO_DOCUMENTO, KnosApiDataCreatorService.KnosWellKnownType.NotificaFatturaPA);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.IDENTIFICATIVO_SDI, ricevutaConsegna_Type.IdentificativoSdI);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.DATA_ORA_CONSEGNA, ricevutaConsegna_Type.DataOraConsegna);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.DATA_ORA_RICEZIONE, ricevutaConsegna_Type.DataOraRicezione);
            // Recipient and archive reference are the only groups checked for null; the scalar
            // fields are copied as they come.
            if (ricevutaConsegna_Type.Destinatario != null)
            {
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.DESTINATARIO_CODICE, ricevutaConsegna_Type.Destinatario.Codice);
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.DESTINATARIO_DESCRIZIONE, ricevutaConsegna_Type.Destinatario.Descrizione);
            }
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.INTERMEDIARIO_DUPLICE_RUOLO, ricevutaConsegna_Type.IntermediarioConDupliceRuolo);

            if (ricevutaConsegna_Type.RiferimentoArchivio != null)
            {
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.RIFERIMENTO_ARCHIVIO_NOMEFILE, ricevutaConsegna_Type.RiferimentoArchivio.NomeFile);
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI, ricevutaConsegna_Type.RiferimentoArchivio.IdentificativoSdI);
            }

            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.PEC_MESSAGE_ID, ricevutaConsegna_Type.PecMessageId);
            // The subject, file name and message id are set after the optional groups. The order
            // has no effect, because each key is written once.
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.OGGETTO, "RC - Ricevuta di consegna");
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.FILENAME, ricevutaConsegna_Type.NomeFile);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_RC.MESSAGE_ID, ricevutaConsegna_Type.MessageId);

            return uploadKnosDataInfo;
        }

        /// <summary>
        /// This overload handles the non-delivery notice. All scalar fields are copied directly,
        /// and only the archive reference is guarded.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, NotificaMancataConsegna_Type notificaMancataConsegna_Type)
        {
            // Result
            var uploadKnosDataInfo = this.CreateEmptyKnosDataInfo(sourceJob, CopyFromXmlToDbConfigurations.Config_MC.STANDARD_NOTIFICA_MANCATA_CONSEGNA);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.TIPO_DOCUMENTO, KnosApiDataCreatorService.KnosWellKnownType.NotificaFatturaPA);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.OGGETTO, "MC - Notifica di mancata consegna");

            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.IDENTIFICATIVO_SDI, notificaMancataConsegna_Type.IdentificativoSdI);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.DATA_ORA_RICEZIONE, notificaMancataConsegna_Type.DataOraRicezione);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.DESCRIZIONE, notificaMancataConsegna_Type.Descrizione);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.MESSAGE_ID, notificaMancataConsegna_Type.MessageId);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.NOME_FILE, notificaMancataConsegna_Type.NomeFile);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.NOTE, notificaMancataConsegna_Type.Note);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.PEC_MESSAGE_ID, notificaMancataConsegna_Type.PecMessageId);
            if (notificaMancataConsegna_Type.RiferimentoArchivio != null)
            {
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.RIFERIMENTO_ARCHIVIO_NOMEFILE, notificaMancataConsegna_Type.RiferimentoArchivio.NomeFile);
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_MC.RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI, notificaMancataConsegna_Type.RiferimentoArchivio.IdentificativoSdI);
            }
            return uploadKnosDataInfo;
        }

        /// <summary>
        /// This overload handles the outcome notice. Its tax period comes from the year in the
        /// customer outcome's invoice reference.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, NotificaEsito_Type notificaEsito_Type)
        {
            // Result
            var uploadKnosDataInfo = this.CreateEmptyKnosDataInfo(sourceJob, CopyFromXmlToDbConfigurations.Config_NE.STANDARD_NOTIFICA_ESITO);
            // annoFattura stays 0 when the outcome or its invoice reference is missing. TryParse
            // also leaves 0 when the year text is not a whole number, so in both cases the period
            // attribute is set to 0 rather than left out.
            int annoFattura = 0;
            if ((notificaEsito_Type.EsitoCommittente != null) && (notificaEsito_Type.EsitoCommittente.RiferimentoFattura != null))
            {
                int.TryParse(notificaEsito_Type.EsitoCommittente.RiferimentoFattura.AnnoFattura, out annoFattura);
            }
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.IDENTIFICATIVO_SDI, notificaEsito_Type.IdentificativoSdI);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.PERIODO_DI_IMPOSTA, annoFattura);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.TIPO_DOCUMENTO, KnosApiDataCreatorService.KnosWellKnownType.NotificaFatturaPA);
            if (notificaEsito_Type.EsitoCommittente != null)
            {
                // The outcome value is stored in its string form, and only when the customer
                // outcome node is present.
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.ESITO_COMMITTENTE, notificaEsito_Type.EsitoCommittente.Esito.ToString());
            }
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.INTERMEDIARIO_CON_DUPLICE_RUOLO, notificaEsito_Type.IntermediarioConDupliceRuolo);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.MESSAGE_ID, notificaEsito_Type.MessageId);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.NOME_FILE, notificaEsito_Type.NomeFile);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.NOTE, notificaEsito_Type.Note);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NE.PEC_MESSAGE_ID, notificaEsito_Type.PecMessageId);
            // The subject is written under the literal key "Oggetto" rather than a Config_NE
            // constant.
            uploadKnosDataInfo.SetAttribute("Oggetto", "NE - Notifica esito cedente / prestatore");

            return uploadKnosDataInfo;
        }

        /// <summary>
        /// This overload handles the rejection notice and flattens the error list into one text
        /// attribute.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFromMessage_01_01(JobUnit sourceJob, NotificaScarto_Type notificaScarto_Type)
        {
            // Result
            var uploadKnosDataInfo = this.CreateEmptyKnosDataInfo(sourceJob, CopyFromXmlToDbConfigurations.Config_NS.STANDARD_NOTIFICA_SCARTO);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.TIPO_DOCUMENTO, KnosApiDataCreatorService.KnosWellKnownType.NotificaFatturaPA);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.IDENTIFICATIVO_SDI, notificaScarto_Type.IdentificativoSdI);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.DATA_ORA_RICEZIONE, notificaScarto_Type.DataOraRicezione);

            if (notificaScarto_Type.ListaErrori != null)
            {
                // Each error appends "Codice errore: {code}, descrizione: {text};". Errors A/x and
                // B/y therefore give "Codice errore: A, descrizione: x;Codice errore: B,
                // descrizione: y;". An empty list stores an empty string, and a null list leaves
                // the attribute unset.
                string listaErrori = "";
                foreach (Errore_Type item in notificaScarto_Type.ListaErrori)
                {
                    listaErrori += String.Format("Codice errore: {0}, descrizione: {1};", item.Codice, item.Descrizione);
                }

                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.LISTA_ERRORI, listaErrori);
            }
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.MESSAGE_ID, notificaScarto_Type.MessageId);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.NOME_FILE, notificaScarto_Type.NomeFile);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.NOTE, notificaScarto_Type.Note);
            uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.PEC_MESSAGE_ID, notificaScarto_Type.PecMessageId);
            if (notificaScarto_Type.RiferimentoArchivio != null)
            {
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.RIFERIMENTO_ARCHIVIO_NOMEFILE, notificaScarto_Type.RiferimentoArchivio.NomeFile);
                uploadKnosDataInfo.SetAttribute(CopyFromXmlToDbConfigurations.Config_NS.RIFERIMENTO_ARCHIVIO_IDENTIFICATIVO_SDI, notificaScarto_Type.RiferimentoArchivio.IdentificativoSdI);
            }
            // The subject is written last, under a literal key, like the outcome notice's subject.
            uploadKnosDataInfo.SetAttribute("Oggetto", "NS - Notifica di scarto");

            return uploadKnosDataInfo;
        }
        #endregion

        #region Fatture
        /// <summary>
        /// The three invoice entry points differ only in the schema type they accept. Each one
        /// forwards to the dynamic builder, so a change to the field mapping belongs there.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFrom01_00(JobUnit sourceJob, KnownSchemas.Schema0100.FatturaElettronicaType metadataDocument)
        {
            return CreateUploadDataFrom01_XX(sourceJob, metadataDocument);
        }

        private UploadKnosDataInfo CreateUploadDataFrom01_01(JobUnit sourceJob, KnownSchemas.Schema0101.FatturaElettronicaType metadataDocument)
        {
            return CreateUploadDataFrom01_XX(sourceJob, metadataDocument);
        }

        /// <summary>
        /// This entry point receives the Schema0121 invoice type, and the dispatcher routes that
        /// type here.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFrom01_02(JobUnit sourceJob, KnownSchemas.Schema0121.FatturaElettronicaType metadataDocument)
        {
            return CreateUploadDataFrom01_XX(sourceJob, metadataDocument);
        }
        #endregion
    }
}
