/*
 * Builds the upload record for an electronic invoice from any of the three supported invoice
 * schema versions. It reads the parsed document through dynamic binding, so one method serves all
 * of them. It starts from an empty record made with the standard invoice configuration and copies
 * the recipient code, tax period and registration time. A single invoice then gets its document
 * number, date and type, while a file with several bodies gets only a batch type. Supplier and
 * customer identity fields follow, each taken through Estrai helper calls, and the invoice
 * attachment is added with a SHA-256 hash when the recipient code equals the import code.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.KnosApiInterop;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using System.Collections.Concurrent;

namespace SolraDex.Norvovan.DDCManager.KnosApiDataCreator
{
    public partial class KnosApiDataCreatorService : WorkerBase
    {
        /// <summary>
        /// Takes the invoice as dynamic, so the same member paths bind at run time against
        /// whichever schema type the caller passes. A path that the passed type lacks throws a
        /// runtime binder exception, and the dispatching handler's catch turns that into a job
        /// error.
        /// </summary>
        private UploadKnosDataInfo CreateUploadDataFrom01_XX(JobUnit sourceJob, dynamic metadataDocument)
        {
            // A file with more than one body is treated as a batch: three bodies make isLotto
            // true, and one body makes it false. Every path below reads body 0, so at least one
            // body is expected.
            Boolean isLotto = (dynamic)metadataDocument.FatturaElettronicaBody.Length > 1;

            UploadKnosDataInfo uploadKnosDataContract = CreateEmptyKnosDataInfo(sourceJob, CopyFromXmlToDbConfigurations.Config_FEPA.STANDARD_CONFIG_FEPA);

            uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.CODICE_DESTINATARIO_IPA, (dynamic)metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario);
            #region Attributi DatiGeneraliDocumento (TipoDocumento e NumeroDocumento e DataDocumento)

            // The tax period is the year of the first body's document date, even for a batch, so a
            // batch is filed under the year of its first invoice.
            uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.PERIODO_DI_IMPOSTA, (dynamic)metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year);
            // The registration time is the local clock at processing, not a value read from the
            // document.
            uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.DATA_REGISTRAZIONE, DateTime.Now);
            // A single invoice gets its number and date from body 0. A batch gets neither, only a
            // batch document type.
            if (!isLotto)
            {
                uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.NUMERO_DOCUMENTO, (dynamic)metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero);
                uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.DATA_DOCUMENTO, (dynamic)metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data);

                // IsActiveCicle on the job selects the issued variant of the type, and otherwise
                // the received variant is used. The batch branch below makes the same choice
                // between the two batch types.
                if (sourceJob.IsActiveCicle)
                    uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.TIPO_DOCUMENTO, KnosWellKnownType.FatturaPAEmessa);
                else
                    uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.TIPO_DOCUMENTO, KnosWellKnownType.FatturaPARicevuta);
            }
            else
            {
                if (sourceJob.IsActiveCicle)
                    uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.TIPO_DOCUMENTO, KnosWellKnownType.LottoFatturaPAEmesso);
                else
                    uploadKnosDataContract.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.TIPO_DOCUMENTO, KnosWellKnownType.LottoFatturaPARicevuto);
            }
            #endregion

            #region Attributi CedentePrestatore
            // Supplier fields are read with Estrai helper calls on the personal data node rather
            // than by direct property paths, and each value is stored through SetAttributeString.
            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CED_PREST_ID_PAESE, (dynamic)metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiIdPaese());

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CED_PREST_PARTITA_IVA, (dynamic)metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiPartitaIva());

            // The tax code is requested in CodiceFiscaleMode.Persona, and the customer block below
            // uses the same mode.
            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CED_PREST_CODIFCE_FISCALE, (dynamic)metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.Persona));

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CED_PREST_NOME, (dynamic)metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiNome());

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CED_PREST_COGNOME, (dynamic)metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiCognome());

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CED_PREST_DENOMINAZIONE, (dynamic)metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiDenominazione());

            #endregion


            #region Attributi CessionarioCommittente
            // The customer block mirrors the supplier one field for field. Only the order of the
            // name and company fields differs, which does not change the result, because each key
            // is written once.
            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CESS_COMM_ID_PAESE, (dynamic)metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiIdPaese());

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CESS_COMM_PARTITA_IVA, (dynamic)metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiPartitaIva());

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CESS_COMM_CODICE_FISCALE, (dynamic)metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.Persona));

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CESS_COMM_DENOMINAZIONE, (dynamic)metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiDenominazione());

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CESS_COMM_NOME, (dynamic)metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiNome());

            uploadKnosDataContract.SetAttributeString(CopyFromXmlToDbConfigurations.Config_FEPA.CESS_COMM_COGNOME, (dynamic)metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCognome());

            #endregion

            // The invoice attachment is added here only when the recipient code equals
            // IMPORT_METADATA_IPA_CODE and the job names an attachment. The handler later checks
            // IsAttachAdded by file name, so this entry is not added a second time.
            if (((dynamic)metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario == IMPORT_METADATA_IPA_CODE) && !String.IsNullOrWhiteSpace(sourceJob.AttachFileName))
            {
                AttachData attachData = uploadKnosDataContract.CreataAndAddAttachData();
                attachData.FileName = sourceJob.AttachFileName;
                attachData.FilePath = sourceJob.AttachFileNamePath;
                // The hash is computed over the attachment's payload bytes, not over its name or
                // path.
                attachData.HashValue = HashCodeHelper.CalculateSHA256(sourceJob.SourceAttachPayLoad);
            }

            return uploadKnosDataContract;
        }
    }
}
