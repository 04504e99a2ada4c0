/*
 * Builds the PdI2001DC contract for an invoice. Period, number and issue date come from the first
 * FatturaElettronicaBody, and the recipient comes from CessionarioCommittente in the dynamic
 * metadata document. A foreign recipient without a VAT number gets the job's forced value. When
 * CodiceDestinatario equals IMPORT_METADATA_IPA_CODE, the job's attachment, if named, becomes the
 * file to send; without a name only FileType is set.
 */
using System;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        PdIBase CreatePdI2001DC(JobUnit sourceJob, dynamic metadataDocument)
        {
            // metadataDocument is dynamic, so every member path here is bound at run time, and a
            // missing member throws then rather than at compile time. PeriodoImposta is the year
            // of the first body's document date.
            PdI2001DC result = new PdI2001DC
            {
                PeriodoImposta=metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year,
                NumeroFattura=metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero,
                SoggettoDestinatario=new SoggettoDC
                {
                    IdPaese=metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiIdPaese(),
                    PartitaIVA=metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiPartitaIva(),
                    CodiceFiscale= metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCodiceFiscale(KnownSchemas.Interfaces.CodiceFiscaleMode.AutodetectIfEmptyUseP),
                    Nome=metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiNome(),
                    Cognome=metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCognome(),
                    Denominazione=metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiDenominazione()
                    
                },
                DataEmissione=metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data
            };

            // Any IdPaese other than IT, in any letter case and including null, combined with a
            // blank PartitaIVA takes the job's forced value: IdPaese "FR" with PartitaIVA "" ends
            // up with ForcedPIVAOnForeignEmptyDests.
            if (!string.Equals(result.SoggettoDestinatario.IdPaese, "IT",StringComparison.InvariantCultureIgnoreCase) && string.IsNullOrWhiteSpace(result.SoggettoDestinatario.PartitaIVA))
            {
                result.SoggettoDestinatario.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
            }

            if (metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario == IMPORT_METADATA_IPA_CODE)
            {
                if (!string.IsNullOrWhiteSpace(sourceJob.AttachFileName))
                {
                    result.FileName = sourceJob.AttachFileName;
                    result.FileSize = (int)sourceJob.SourceAttachPayLoad.LongLength;
                    result.FileContent = sourceJob.SourceAttachPayLoad;
                    // Size, content and SHA-256 hash all come from the same SourceAttachPayLoad
                    // bytes, so they describe exactly the file that is sent.
                    result.HashValue = Common.Helper.HashCodeHelper.CalculateSHA256(sourceJob.SourceAttachPayLoad);

                    result.FileType = WCF.DDCSender.FileName2PdIFileTypeConverter.GetFileType(sourceJob.AttachFileName);
                }
                else
                {
                    // Without an attachment name only FileType is set, from the acquired file
                    // name, and FileContent stays unset here.
                    result.FileType = WCF.DDCSender.FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName);
                }
            }
            
            
            return result;
        }
    }
}
