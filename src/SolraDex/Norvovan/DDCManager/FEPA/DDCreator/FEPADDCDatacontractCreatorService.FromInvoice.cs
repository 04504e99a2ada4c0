/*
 * Builds the upload data contract for an electronic invoice. It classifies the invoice, hands it
 * to one per-type builder for the PdIBase payload, and then fills SoggettoTitolare from the party
 * on the owner's side of the invoice. The metadata document is dynamic, so members are resolved at
 * runtime. Any schema version that exposes the same member names (FatturaElettronicaHeader,
 * FatturaElettronicaBody and their children) passes through the same code. The per-type builders
 * read only the first body; extra bodies affect only the classification.
 */
namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    #region UsingDirectives

    using System.Linq;
    using SolraDex.Norvovan.DDCManager.Common.Model;
    using SolraDex.Norvovan.DDCManager.Common.Workers;
    using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
    using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

    #endregion UsingDirectives

    /// <summary>
    /// A worker that takes a FEPA document as input and returns a serialized PdIxxxDC structure
    /// as output.
    /// </summary>
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        #region PRIVATE METHODS


        /// <summary>
        /// Creates the data contract from the source XML file.
        /// </summary>
        /// <param name="sourceJob">The source job.</param>
        /// <param name="metadataDocument">The metadata doc.</param>
        /// <param name="emessoDaCessionario">Whether the document was issued by the buyer.</param>
        /// <returns>UploadTypedPdIInputDC.</returns>
        private UploadTypedPdIInputDC CreateDataContractFrom01_XX(JobUnit sourceJob, dynamic metadataDocument, bool emessoDaCessionario = false)
        {
            // Starts from the contract CreateDataContractFrom01_XX's helper
            // CreateEmptyDataContract builds for this job; the steps below add SoggettoTitolare
            // and PdIBase to it.
            var disData = CreateEmptyDataContract(sourceJob);

            // The classification gets four facts: whether CodiceDestinatario differs from
            // IMPORT_METADATA_IPA_CODE, whether there is more than one body, the first body's
            // TipoDocumento, and the emessoDaCessionario flag. The bool casts turn the dynamic
            // comparison results into static bool arguments. Example: a file with three
            // FatturaElettronicaBody elements has Length 3, so true is passed for the second fact.
            int typeofDocument = ConvertFEPATypeToNonFepaDDCType(sourceJob, (bool)(metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.CodiceDestinatario != IMPORT_METADATA_IPA_CODE), (bool)(metadataDocument.FatturaElettronicaBody.Length > 1), metadataDocument.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.TipoDocumento, emessoDaCessionario);

            // Created before the switch so the six assignments after it fill a fresh subject.
            disData.SoggettoTitolare = new SoggettoDC();

            // Holds the personal-data block whose values become the titolare; each handled case
            // points it at the side of the invoice that its type belongs to.
            IFEPADatiAnagrafici FEPADatiAnagrafici = null;

            switch (typeofDocument)
            {
                // Issued types (this one, the issued lot, Fattura_emessa and the issued variation
                // note) take the titolare from CedentePrestatore, the seller.
                case PDITypes.FatturaPA_emessa:

                    disData.PdIBase = CreatePdI1001DC(sourceJob, metadataDocument);
                    FEPADatiAnagrafici = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici;
                    
                    break;
                case PDITypes.Lotto_fatturaPA_emesso:

                    disData.PdIBase = CreatePdI1003DC(sourceJob, metadataDocument);
                    FEPADatiAnagrafici = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici;
                    break;
                case PDITypes.Fattura_emessa:

                    disData.PdIBase = CreatePdI2001DC(sourceJob, metadataDocument);
                    FEPADatiAnagrafici = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici;
                    break;
                case PDITypes.Nota_di_variazione_emessa:

                    disData.PdIBase = CreatePdI2002DC(sourceJob, metadataDocument);
                    FEPADatiAnagrafici = metadataDocument.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici;
                    break;
                // Received types take the titolare from CessionarioCommittente, the buyer, and
                // Fattura_emessa_per_conto_di does the same.
                case PDITypes.FatturaPA_ricevuta:

                    disData.PdIBase = CreatePdI1002DC(sourceJob, metadataDocument);
                    FEPADatiAnagrafici = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici;
                    break;
                case PDITypes.Fattura_ricevuta:

                    disData.PdIBase = CreatePdI2003DC(sourceJob, metadataDocument);
                    FEPADatiAnagrafici = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici;
                    break;
                case PDITypes.Nota_di_variazione_ricevuta:

                    disData.PdIBase = CreatePdI2004DC(sourceJob, metadataDocument);
                    FEPADatiAnagrafici = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici;
                    break;
                case PDITypes.Fattura_emessa_per_conto_di:

                    disData.PdIBase = CreatePdI1006DC(sourceJob, metadataDocument);
                    FEPADatiAnagrafici = metadataDocument.FatturaElettronicaHeader.CessionarioCommittente.DatiAnagrafici;
                    break;

                // These two types set neither PdIBase nor the personal-data block.
                case PDITypes.Lotto_fatturaPA_ricevuto:
                    break;
                case PDITypes.Notifica_FatturaPA:
                    break;
            }





            // The six values are read from whichever block the switch chose.
            disData.SoggettoTitolare.IdPaese = FEPADatiAnagrafici.EstraiIdPaese();
            disData.SoggettoTitolare.PartitaIVA = FEPADatiAnagrafici.EstraiPartitaIva();
            // The titolare's tax code uses CodiceFiscaleMode.PersonaFisica, a different mode from
            // the ones the per-type builders use for the subjects they fill.
            disData.SoggettoTitolare.CodiceFiscale = FEPADatiAnagrafici.EstraiCodiceFiscale(CodiceFiscaleMode.PersonaFisica);
            disData.SoggettoTitolare.Nome = FEPADatiAnagrafici.EstraiNome();
            disData.SoggettoTitolare.Cognome = FEPADatiAnagrafici.EstraiCognome();
            disData.SoggettoTitolare.Denominazione = FEPADatiAnagrafici.EstraiDenominazione();



            return disData;
        }
        

        #endregion PRIVATE METHODS
    }
}
