/*
 * Builds the PdIBase payloads for an issued FatturaPA (PdI1001DC) and an issued FatturaPA lot
 * (PdI1003DC). Both read the first body's date and the header's CodiceDestinatario, and both take
 * the recipient subject from CessionarioCommittente. Both derive the file name and file type from
 * the job's AcquiredFileName. After building, both replace an empty VAT number of a non-Italian
 * recipient with the job's ForcedPIVAOnForeignEmptyDests. Only PdI1001DC carries NumeroFattura.
 */
using System;
using System.Xml.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        /// <summary>
        /// Called by CreateDataContractFrom01_XX for PDITypes.FatturaPA_emessa. Values come only
        /// from FatturaElettronicaBody[0]: PeriodoImposta is the Year of the same Data that becomes
        /// DataEmissione.
        /// </summary>
        private PdIBase CreatePdI1001DC(
            JobUnit sourceJob,
            dynamic metadataDocument)
        {
            PdI1001DC pdI;

            // The recipient's tax code uses CodiceFiscaleMode.CodiceFiscale, unlike the
            // PersonaFisica mode used for the titolare.
            pdI = new PdI1001DC
            {
                NomeFileOriginale = FileSystemHelper.GetFileNameWithoutExtension(sourceJob.AcquiredFileName),
                CodiceIPA = metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario,
                PeriodoImposta = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year,
                NumeroFattura = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero,

                // Il TipoCessionario lo lasciamo a 0 'sconosciuto' per scelta della Pubblica Amministrazione.
                SoggettoDestinatario = new SoggettoDC
                {
                    IdPaese = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiIdPaese(),

                    // VEDI dal 18/05/2017 su JIRA SP-1761
                    // PartitaIVA contiene il valore del TAG FatturaElettronicaHeader/CessionarioCommittente/DatiAnagrafici/IdFisc senza il paese
                    // oppure! Se il parner è estero e PartitaIVA davvero non c'è passa il valore di PIVA estera di default (es. 99999999999).
                    PartitaIVA = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiPartitaIva(),

                    // Se è previsto il CodiceFiscale nel TAG FatturaElettronicaHeader/CessionarioCommittente/DatiAnagrafici/CodiceFiscale
                    CodiceFiscale = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.CodiceFiscale),

                    // popola Nome, Cognome e Denominazione.
                    Nome = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiNome(),
                    Cognome = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCognome(),
                    Denominazione = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiDenominazione()
                },
                DataEmissione = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data,

                // Il fileType normalmente è xml o p7m.
                FileType = FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName)
            };

            // Runs after the initializer because it reads the IdPaese and PartitaIVA just
            // extracted. The comparison ignores case, and a null IdPaese counts as non-Italian.
            // Example: IdPaese "fr" with PartitaIVA "  " gets the forced value; IdPaese "it" with
            // an empty PartitaIVA keeps it empty.
            if (!string.Equals(pdI.SoggettoDestinatario.IdPaese, "IT", StringComparison.InvariantCultureIgnoreCase) &&
                string.IsNullOrWhiteSpace(pdI.SoggettoDestinatario.PartitaIVA))
            {
                // Only the empty VAT number is replaced; IdPaese and the other subject fields keep
                // their extracted values.
                pdI.SoggettoDestinatario.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
            }

            // Returned as PdIBase; the caller stores it in the PdIBase of the upload contract.
            return pdI;
        }

        /// <summary>
        /// Called for PDITypes.Lotto_fatturaPA_emesso. Although a lot has several bodies, the date
        /// and tax period come from the first body only, and no invoice number is set.
        /// </summary>
        private PdIBase CreatePdI1003DC(
            JobUnit sourceJob,
            dynamic metadataDocument)
        {
            // Same mapping as PdI1001DC without NumeroFattura; the recipient is read from the
            // single header, so one subject stands for every body of the lot.
            PdI1003DC pdI = new PdI1003DC
            {
                NomeFileOriginale = FileSystemHelper.GetFileNameWithoutExtension(sourceJob.AcquiredFileName),
                CodiceIPA = metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario,
                PeriodoImposta = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year,

                SoggettoDestinatario = new SoggettoDC
                {
                    IdPaese = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiIdPaese(),
                    PartitaIVA = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiPartitaIva(),
                    CodiceFiscale = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.CodiceFiscale),
                    Nome = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiNome(),
                    Cognome = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCognome(),
                    Denominazione = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiDenominazione()
                },
                DataEmissione = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data,

                FileType = FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName)
            };

            // Same foreign-recipient rule as in CreatePdI1001DC, with the same case-insensitive
            // test and the same null handling.
            if (!string.Equals(pdI.SoggettoDestinatario.IdPaese, "IT", StringComparison.InvariantCultureIgnoreCase) &&
                string.IsNullOrWhiteSpace(pdI.SoggettoDestinatario.PartitaIVA))
            {
                pdI.SoggettoDestinatario.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
            }

            return pdI;
        }
    }
}
