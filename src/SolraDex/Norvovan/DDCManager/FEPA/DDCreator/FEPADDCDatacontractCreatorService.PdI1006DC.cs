/*
 * Builds the PdI1006DC payload for PDITypes.Fattura_emessa_per_conto_di. Unlike the other
 * builders, it fills two subjects: the buyer from CessionarioCommittente and the supplier from
 * CedentePrestatore. Each subject is extracted with
 * CodiceFiscaleMode.PersonaFisicaSenzaIDFiscaleEstero and gets its own foreign-empty VAT fallback.
 * The invoice number, date and tax period come from the first body.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        private PdIBase CreatePdI1006DC(JobUnit sourceJob, dynamic metadataDocument)
        {
            PdI1006DC itemRisp = new PdI1006DC();
            itemRisp.NomeFileOriginale = FileSystemHelper.GetFileNameWithoutExtension(sourceJob.AcquiredFileName);

            itemRisp.CodiceIPA = metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario;
            // The explicit cast converts the dynamic Year at runtime; unlike an implicit
            // assignment, it also accepts numeric types that need an explicit conversion to int.
            itemRisp.PeriodoImposta = (int)metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year;
            itemRisp.NumeroFattura = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero;

            // Soggetto destinatario_acquirente
            itemRisp.SoggettoDestinatarioAcquirente = new SoggettoDC();

            // Every buyer field comes from the same DatiAnagrafici block, so IdPaese and
            // PartitaIVA describe one party for the check below.
            itemRisp.SoggettoDestinatarioAcquirente.IdPaese = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiIdPaese();
            itemRisp.SoggettoDestinatarioAcquirente.PartitaIVA = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiPartitaIva();
            itemRisp.SoggettoDestinatarioAcquirente.CodiceFiscale = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.PersonaFisicaSenzaIDFiscaleEstero);
            itemRisp.SoggettoDestinatarioAcquirente.Nome = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiNome();
            itemRisp.SoggettoDestinatarioAcquirente.Cognome = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCognome();
            itemRisp.SoggettoDestinatarioAcquirente.Denominazione = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiDenominazione();

            // Checked per subject: a non-Italian buyer with a blank VAT number gets
            // ForcedPIVAOnForeignEmptyDests regardless of the supplier's result. Example: a buyer
            // with IdPaese "DE" and an empty PartitaIVA, and a supplier with IdPaese "IT" and an
            // empty PartitaIVA; only the buyer gets the forced value.
            if(!string.Equals(itemRisp.SoggettoDestinatarioAcquirente.IdPaese, "IT", StringComparison.InvariantCultureIgnoreCase) && string.IsNullOrWhiteSpace(itemRisp.SoggettoDestinatarioAcquirente.PartitaIVA))
            {
                itemRisp.SoggettoDestinatarioAcquirente.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
            }

            // Soggetto fornitore
            itemRisp.SoggettoFornitore = new SoggettoDC();

            // The supplier fields mirror the buyer block above, read from CedentePrestatore
            // instead of CessionarioCommittente.
            itemRisp.SoggettoFornitore.IdPaese = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiIdPaese();
            itemRisp.SoggettoFornitore.PartitaIVA = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiPartitaIva();
            itemRisp.SoggettoFornitore.CodiceFiscale = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.PersonaFisicaSenzaIDFiscaleEstero);
            itemRisp.SoggettoFornitore.Nome = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiNome();
            itemRisp.SoggettoFornitore.Cognome = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiCognome();
            itemRisp.SoggettoFornitore.Denominazione = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.EstraiDenominazione();

            // Same rule as for the buyer; a null IdPaese also counts as non-Italian because
            // string.Equals with a null argument returns false.
            if (!string.Equals(itemRisp.SoggettoFornitore.IdPaese, "IT", StringComparison.InvariantCultureIgnoreCase) && string.IsNullOrWhiteSpace(itemRisp.SoggettoFornitore.PartitaIVA))
            {
                itemRisp.SoggettoFornitore.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
            }

            // DataEmissione is the same first-body Data whose Year became PeriodoImposta.
            itemRisp.DataEmissione = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data;
            itemRisp.FileType = FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName);

            return itemRisp;
        }

    }
}
