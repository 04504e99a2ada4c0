/*
 * Builds the PdI2004DC contract for a supplier invoice. Tax period, supplier invoice number and
 * issue date come from the first FatturaElettronicaBody, and the supplier comes from
 * CedentePrestatore, all reached through the Data member of the dynamic metadata document. The VAT
 * and attachment rules are the same as in CreatePdI2001DC: a foreign supplier without a VAT number
 * gets the job's forced value, and the IMPORT_METADATA_IPA_CODE recipient code decides whether the
 * job's attachment becomes the file.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        private PdIBase CreatePdI2004DC(JobUnit sourceJob, dynamic metadataDocument)
        {
            PdI2004DC toReturn = new PdI2004DC();

            // Every access here goes through metadataDocument.Data, while CreatePdI2001DC reads
            // header and body directly, so the two builders expect differently shaped arguments.
            // Members are bound at run time, and a missing one throws when reached.
            toReturn.PeriodoImposta = metadataDocument.Data.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year;

            toReturn.NumeroFatturaFornitore = metadataDocument.Data.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero;

            toReturn.SoggettoFornitore = new SoggettoDC();

            // NOTA BENE : questi campi, benchè siano facoltativi in SDI vengono resi obbligatori nel sistema di fornitura.
            toReturn.SoggettoFornitore.IdPaese = metadataDocument.Data.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiIdPaese();
            toReturn.SoggettoFornitore.PartitaIVA = metadataDocument.Data.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiPartitaIva();

            // CodiceFiscaleMode.Default is passed for the supplier, whereas the recipient in
            // CreatePdI2001DC uses AutodetectIfEmptyUseP.
            toReturn.SoggettoFornitore.CodiceFiscale = metadataDocument.Data.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.Default);

            toReturn.SoggettoFornitore.Nome = metadataDocument.Data.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiNome();
            toReturn.SoggettoFornitore.Cognome = metadataDocument.Data.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiCognome();
            toReturn.SoggettoFornitore.Denominazione = metadataDocument.Data.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiDenominazione();

            // A null or non-IT IdPaese (compared case-insensitively) with a blank PartitaIVA gets
            // ForcedPIVAOnForeignEmptyDests, while an Italian supplier keeps a blank value.
            if (!string.Equals(toReturn.SoggettoFornitore.IdPaese, "IT", StringComparison.InvariantCultureIgnoreCase) && string.IsNullOrWhiteSpace(toReturn.SoggettoFornitore.PartitaIVA))
            {
                toReturn.SoggettoFornitore.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
            }

            toReturn.DataEmissioneFornitore = metadataDocument.Data.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data;

            if (metadataDocument.Data.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario == IMPORT_METADATA_IPA_CODE)
            {
                if (!String.IsNullOrWhiteSpace(sourceJob.AttachFileName))
                {
                    toReturn.FileName = sourceJob.AttachFileName;
                    // The array's long length is cast to int for FileSize; size, content and hash
                    // all derive from the same SourceAttachPayLoad.
                    toReturn.FileSize = (int)sourceJob.SourceAttachPayLoad.LongLength;
                    toReturn.FileContent = sourceJob.SourceAttachPayLoad;
                    toReturn.HashValue = SolraDex.Norvovan.DDCManager.Common.Helper.HashCodeHelper.CalculateSHA256(sourceJob.SourceAttachPayLoad);

                    toReturn.FileType = SolraDex.Norvovan.DDCManager.WCF.DDCSender.FileName2PdIFileTypeConverter.GetFileType(sourceJob.AttachFileName);
                }
                else
	            {
                    // Without an attachment name only FileType is set, from the acquired file
                    // name, leaving FileContent for later handling.
                    toReturn.FileType = WCF.DDCSender.FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName);
	            }
            }

            return toReturn;
        }

    }
}
