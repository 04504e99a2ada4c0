/*
 * Builds the PdI1002DC payload for a received FatturaPA; CreateDataContractFrom01_XX uses it for
 * PDITypes.FatturaPA_ricevuta. The counterpart recorded here is the supplier from
 * CedentePrestatore, while the caller takes the titolare from CessionarioCommittente. The invoice
 * number, date and tax period come from the first body only.
 */
namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    #region

    using System;
    using System.Collections.Concurrent;
    using System.Net.Mail;

    using SolraDex.Norvovan.DDCManager.Common;
    using SolraDex.Norvovan.DDCManager.Common.Helper;
    using SolraDex.Norvovan.DDCManager.Common.Model;
    using SolraDex.Norvovan.DDCManager.Common.Workers;
    using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
    using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
    using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload;
    using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

    #endregion

    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        #region Methods

        private PdIBase CreatePdI1002DC(JobUnit sourceJob, dynamic metadataDocument)
        {
            // The name is stripped of its extension; FileType below is derived from the same
            // AcquiredFileName.
            var dataContract = new PdI1002DC { NomeFileOriginale = FileSystemHelper.GetFileNameWithoutExtension(sourceJob.AcquiredFileName) };

            dataContract.CodiceIPA =
                metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario;

            // The tax period is the Year of the same first-body Data that is assigned to
            // DataEmissioneFornitore below.
            dataContract.PeriodoImposta = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year;

            dataContract.NumeroFatturaFornitore =
                metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero;

            // Must be created before the field assignments below, which write into it.
            dataContract.SoggettoFornitore = new SoggettoDC();

            dataContract.SoggettoFornitore.IdPaese = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiIdPaese();

            dataContract.SoggettoFornitore.PartitaIVA =
                metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiPartitaIva();

            // The supplier's tax code uses CodiceFiscaleMode.Persona, a different mode from the
            // issued-invoice builders.
            dataContract.SoggettoFornitore.CodiceFiscale =
                metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.Persona);

            dataContract.SoggettoFornitore.Nome = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiNome();

            dataContract.SoggettoFornitore.Cognome =
                metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiCognome();

            dataContract.SoggettoFornitore.Denominazione =
                metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiDenominazione();

            // Must follow the IdPaese and PartitaIVA assignments it reads. A non-Italian supplier
            // (compared case-insensitively, with null counting as non-Italian) whose PartitaIVA is
            // null or blank gets sourceJob.ForcedPIVAOnForeignEmptyDests. An Italian supplier
            // keeps the extracted value even if it is blank.
            if (!string.Equals(dataContract.SoggettoFornitore.IdPaese, "IT", StringComparison.InvariantCultureIgnoreCase)
                && string.IsNullOrWhiteSpace(dataContract.SoggettoFornitore.PartitaIVA))
            {
                dataContract.SoggettoFornitore.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
            }

            dataContract.DataEmissioneFornitore =
                metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data;

            dataContract.FileType = FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName);

            return dataContract;
        }

        #endregion

    }
}
