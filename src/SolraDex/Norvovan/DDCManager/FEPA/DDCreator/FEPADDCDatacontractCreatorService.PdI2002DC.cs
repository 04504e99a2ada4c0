/*
 * Builds a PdI2002DC data contract from a dynamically typed invoice metadata document. It reads
 * the first body entry and the header, and fills in the period, note number, issue date and
 * recipient. When the header's destination code matches IMPORT_METADATA_IPA_CODE, it also fills in
 * the job's attachment details.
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
		private PdIBase CreatePdI2002DC(JobUnit sourceJob, dynamic metadataDocument)
		{
			PdI2002DC pdI2002DC = new PdI2002DC();
			// Only FatturaElettronicaBody[0] is read, and the tax period is just the year of the
			// document date. A missing member fails only at runtime, because metadataDocument is
			// dynamic.
			pdI2002DC.PeriodoImposta = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data.Year;
			pdI2002DC.NumeroNota = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Numero;
			pdI2002DC.SoggettoDestinatario = new SoggettoDC();
			pdI2002DC.SoggettoDestinatario.IdPaese = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiIdPaese();
			pdI2002DC.SoggettoDestinatario.PartitaIVA = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiPartitaIva();
			pdI2002DC.SoggettoDestinatario.CodiceFiscale = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.Default);
			pdI2002DC.SoggettoDestinatario.Nome = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiNome();
			pdI2002DC.SoggettoDestinatario.Cognome = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiCognome();
			pdI2002DC.SoggettoDestinatario.Denominazione = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici.EstraiDenominazione();
			// A null IdPaese also counts as not "IT", so a recipient with no country and a blank
			// PartitaIVA also gets the job's forced value. For example, "it" with a blank
			// PartitaIVA keeps the blank, because the comparison ignores case.
			if (!string.Equals(pdI2002DC.SoggettoDestinatario.IdPaese, "IT", StringComparison.InvariantCultureIgnoreCase) && string.IsNullOrWhiteSpace(pdI2002DC.SoggettoDestinatario.PartitaIVA))
			{
				pdI2002DC.SoggettoDestinatario.PartitaIVA = sourceJob.ForcedPIVAOnForeignEmptyDests;
			}
			pdI2002DC.DataEmissione = metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data;
			if (metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario == IMPORT_METADATA_IPA_CODE)
			{
				if (!string.IsNullOrWhiteSpace(sourceJob.AttachFileName))
				{
					pdI2002DC.FileName = sourceJob.AttachFileName;
					// FileSize is the payload's byte length, and HashValue is the SHA-256 of those
					// same bytes.
					pdI2002DC.FileSize = (int)sourceJob.SourceAttachPayLoad.Length;
					pdI2002DC.FileContent = sourceJob.SourceAttachPayLoad;
					pdI2002DC.HashValue = HashCodeHelper.CalculateSHA256(sourceJob.SourceAttachPayLoad);
					pdI2002DC.FileType = FileName2PdIFileTypeConverter.GetFileType(sourceJob.AttachFileName);
				}
				else
				{
					// Without an attachment name, only FileType is set, from the acquired file
					// name. FileName, FileSize, FileContent and HashValue keep their defaults.
					pdI2002DC.FileType = FileName2PdIFileTypeConverter.GetFileType(sourceJob.AcquiredFileName);
				}
			}
			return pdI2002DC;
		}
	}
}
