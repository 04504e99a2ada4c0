/*
 * Builds a PdI2003DC data contract for one acquired job by reading fields from a dynamically typed
 * invoice metadata document. The file name and file type come from the job's acquired file name,
 * the recipient code and supplier identity come from the document header, and the tax period,
 * invoice number and issue date come from the first body entry. A supplier VAT number that is
 * blank for a country other than IT is then replaced with a value carried on the job.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        /// <summary>
        /// Every member path on metadataDocument is bound at runtime, so a path the document lacks
        /// fails only when this method runs. Only FatturaElettronicaBody[0] is read, so any further
        /// body entries are ignored.
        /// </summary>
        private PdIBase CreatePdI2003DC(JobUnit sourceJob, dynamic metadataDocument)
        {
            // PeriodoImposta is only the year of the first body's document date, so a date in 2003
            // gives 2003, while DataEmissioneFornitore keeps the full date.
            var pdi = new PdI2003DC
            {
                FileName = FileSystemHelper.GetFileNameWithoutExtension(sourceJob.AcquiredFileName),

                // CODICE DESTINATARIO
                CodiceDestinatario =
                    metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario,


                // PDI 2003 SPECIFIC
                PeriodoImposta =
                    metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year,

                NumeroFatturaFornitore =
                    metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero,

                SoggettoFornitore = new SoggettoDC
                {
                    IdPaese =
                        metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA
                            .EstraiIdPaese(),

                    PartitaIVA =
                        metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA
                            .EstraiPartitaIva(),

                    CodiceFiscale =
                        metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.CodiceFiscale
                            .EstraiCodiceFiscale(CodiceFiscaleMode.BestEffort),

                    Nome = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Nome
                        .EstraiNome(),

                    Cognome =
                        metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica.Cognome
                            .EstraiCognome(),

                    Denominazione =
                        metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.Anagrafica
                            .Denominazione
                            .EstraiDenominazione()
                },

                // Common
                DataEmissioneFornitore =
                    metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data,

                FileType = FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName)
            };

            // Rimozione impossibile da circuiare da passare alle bll. Se la P.Iva Fornitore è vuota, se il paese è diverso dall'italia, inseriamo una P.Iva forzata
            if (!string.Equals(pdi.SoggettoFornitore.IdPaese, "IT", StringComparison.InvariantCultureIgnoreCase)
                && string.IsNullOrWhiteSpace(pdi.SoggettoFornitore.PartitaIVA))
            {
                // A null IdPaese does not equal "IT", so a blank VAT number is also replaced when
                // the country is missing.
                pdi.SoggettoFornitore.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
            }

            // The concrete PdI2003DC is returned as its PdIBase base type.
            return pdi;
        }
    }
}
