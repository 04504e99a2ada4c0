/*
 * Maps invoice documents to the PdI type codes of the archive upload, as one part of the
 * data-contract creator service. Four ConvertFEPATypeToNonFepaDDCType overloads, one per invoice
 * schema enum, choose a PDITypes code. Each checks the job's cycle (issued or received), then
 * whether the document is FEPA and a batch, and looks at TipoDocumento only for non-FEPA
 * documents. The later schemas also weigh whether the cessionario issued the invoice.
 * ConvertFEPATypeToPdiType instead parses a type string into the transfer service enum. The part
 * also holds the singleton fields, the event codes, a transmission reference builder and an empty
 * upload contract factory.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Exceptions;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnownSchemas;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0121;
using SolraDex.Norvovan.DDCManager.KnownSchemas.SchemaFESem0101;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        /// <summary>
        /// Singleton state shared by the whole partial class.
        /// </summary>
        private static object lockObject = new object();
        private static FEPADDCDatacontractCreatorService _current = null;

        /// <summary>
        /// Event codes used as job history event names; readonly so they cannot be reassigned at
        /// run time.
        /// </summary>
        public static class Events
        {
            public static readonly string AVVIO_LETTURA_METADATI_DA_DOCUMENTO_FEPA = "AVVIO_LETTURA_METADATI_DA_DOCUMENTO_FEPA";
            public static readonly string ERRORE_LETTURA_METADATI_DA_INDICE = "ERRORE_LETTURA_METADATI_DA_INDICE";
            public static readonly string ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
            public static readonly string LETTURA_METADATI_DA_INDICE_COMPLETATA = "LETTURA_METADATI_DA_INDICE_COMPLETATA";
            public static readonly string AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
        }

        /// <summary>
        /// Because the argument is dynamic, the member path is resolved at run time: any header
        /// type with this path works, and a missing member throws at run time rather than failing
        /// compilation. Example output: "Paese:IT Codice:123 ProgressivoInvio:1".
        /// </summary>
        private string EstraiRiferimento(dynamic metadataDocument)
        {
            return string.Format("Paese:{0} Codice:{1} ProgressivoInvio:{2}",
                metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.IdTrasmittente.IdPaese,
                metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.IdTrasmittente.IdCodice,
                metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio
                );
        }

        /// <summary>
        /// SoggettoTitolare is created up front so callers can set its fields without a null check;
        /// every other member keeps its default value.
        /// </summary>
        private UploadTypedPdIInputDC CreateEmptyDataContract(JobUnit currentJob)
        {
            return new UploadTypedPdIInputDC()
            {
                SoggettoTitolare = new SoggettoDC()
            };
        }

        #region Function ConvertFEPATypeToNonFepaDDCType
        /// <summary>
        /// Schema0100: FEPA documents map by cycle and batch flag alone. Otherwise TD04/TD05 become
        /// a variation note, and every other type falls to the default invoice code, so this
        /// overload never throws.
        /// </summary>
        private int ConvertFEPATypeToNonFepaDDCType(JobUnit sourceJob, bool isFepa, bool isLotto, KnownSchemas.Schema0100.TipoDocumentoType tipoDocumentoType)
        {
            if (sourceJob.IsActiveCicle)
            {
                if (isFepa)
                {
                    if (isLotto) return PDITypes.Lotto_fatturaPA_emesso;
                    else return PDITypes.FatturaPA_emessa;
                }
                else
                {
                    switch (tipoDocumentoType)
                    {
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD04:
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD05:
                            return PDITypes.Nota_di_variazione_emessa;

                        case KnownSchemas.Schema0100.TipoDocumentoType.TD01:
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD02:
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD03:
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD06:
                        default:
                            return PDITypes.Fattura_emessa;
                    }
                }
            }
            else
            {
                if (isFepa)
                {
                    if (isLotto) return PDITypes.Lotto_fatturaPA_ricevuto;
                    else return PDITypes.FatturaPA_ricevuta;
                }
                else
                {
                    switch (tipoDocumentoType)
                    {
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD04:
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD05:
                            return PDITypes.Nota_di_variazione_ricevuta;

                        case KnownSchemas.Schema0100.TipoDocumentoType.TD01:
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD02:
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD03:
                        case KnownSchemas.Schema0100.TipoDocumentoType.TD06:
                        default:
                            return PDITypes.Fattura_ricevuta;
                    }
                }
            }
        }

        /// <summary>
        /// Schema0101: same decisions as above, but the switches have no default. A non-FEPA
        /// document whose type is not listed falls through to the exception at the end.
        /// </summary>
        private int ConvertFEPATypeToNonFepaDDCType(JobUnit sourceJob, bool isFepa, bool isLotto, KnownSchemas.Schema0101.TipoDocumentoType tipoDocumentoType)
        {
            if (sourceJob.IsActiveCicle)
            {
                if (isFepa)
                {
                    if (!isLotto) return PDITypes.FatturaPA_emessa;
                    else return PDITypes.Lotto_fatturaPA_emesso;
                }
                else
                {
                    switch (tipoDocumentoType)
                    {
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD04:
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD05:
                            return PDITypes.Nota_di_variazione_emessa;

                        case KnownSchemas.Schema0101.TipoDocumentoType.TD01:
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD02:
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD03:
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD06:
                            return PDITypes.Fattura_emessa;
                    }
                }
            }
            else
            {
                if (isFepa)
                {
                    if (!isLotto) return PDITypes.FatturaPA_ricevuta;
                    else return PDITypes.Lotto_fatturaPA_ricevuto;
                }
                else
                {
                    switch (tipoDocumentoType)
                    {
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD04:
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD05:
                            return PDITypes.Nota_di_variazione_ricevuta;

                        case KnownSchemas.Schema0101.TipoDocumentoType.TD01:
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD02:
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD03:
                        case KnownSchemas.Schema0101.TipoDocumentoType.TD06:
                            return PDITypes.Fattura_ricevuta;
                    }
                }
            }

            // Reached only by a non-FEPA document whose type matches no case in its cycle's
            // switch.
            throw new Exception("Impossibile determinare il tipo documento");
        }

        /// <summary>
        /// Schema0121: emessoDaCessionario matters only for issued, non-batch FEPA documents.
        /// Example: active cycle, FEPA, not a batch, flag true gives Fattura_emessa_per_conto_di,
        /// while the batch flag wins when set. Received documents ignore the flag. Both switches
        /// default, so this overload never throws.
        /// </summary>
        private int ConvertFEPATypeToNonFepaDDCType(JobUnit sourceJob, bool isFepa, bool isLotto, KnownSchemas.Schema0121.TipoDocumentoType tipoDocumentoType, bool emessoDaCessionario)
        {
            if (sourceJob.IsActiveCicle)
            {
                if (isFepa)
                {
                    if (isLotto) return PDITypes.Lotto_fatturaPA_emesso;
                    else
                    {
                        if (emessoDaCessionario) return PDITypes.Fattura_emessa_per_conto_di;
                        else return PDITypes.FatturaPA_emessa;
                    }
                }
                else
                {
                    switch (tipoDocumentoType)
                    {
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD04:
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD05:
                            return PDITypes.Nota_di_variazione_emessa;

                        case KnownSchemas.Schema0121.TipoDocumentoType.TD01:
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD02:
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD03:
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD06:
                        default:
                            return PDITypes.Fattura_emessa;
                    }
                }
            }
            else
            {
                if (isFepa)
                {
                    if (isLotto) return PDITypes.Lotto_fatturaPA_ricevuto;
                    else return PDITypes.FatturaPA_ricevuta;
                }
                else
                {
                    switch (tipoDocumentoType)
                    {
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD04:
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD05:
                            return PDITypes.Nota_di_variazione_ricevuta;

                        case KnownSchemas.Schema0121.TipoDocumentoType.TD01:
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD02:
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD03:
                        case KnownSchemas.Schema0121.TipoDocumentoType.TD06:
                        default:
                            return PDITypes.Fattura_ricevuta;
                    }
                }
            }
        }

        /// <summary>
        /// FESem0101: for non-FEPA documents only TD01, TD04 and TD05 are mapped; any other type
        /// reaches the exception at the end. FEPA handling matches the Schema0121 overload.
        /// </summary>
        private int ConvertFEPATypeToNonFepaDDCType(JobUnit sourceJob, bool isFepa, bool isLotto, KnownSchemas.SchemaFESem0101.TipoDocumentoType tipoDocumentoType, bool emessoDaCessionario)
        {
            if (sourceJob.IsActiveCicle)
            {
                if (isFepa)
                {
                    if (isLotto) return PDITypes.Lotto_fatturaPA_emesso;
                    else
                    {
                        if (emessoDaCessionario) return PDITypes.Fattura_emessa_per_conto_di;
                        else return PDITypes.FatturaPA_emessa;
                    }
                }
                else
                {
                    switch (tipoDocumentoType)
                    {
                        case KnownSchemas.SchemaFESem0101.TipoDocumentoType.TD01:
                            return PDITypes.Fattura_emessa;

                        case KnownSchemas.SchemaFESem0101.TipoDocumentoType.TD04:
                        case KnownSchemas.SchemaFESem0101.TipoDocumentoType.TD05:
                            return PDITypes.Nota_di_variazione_emessa;
                    }
                }
            }
            else
            {
                if (isFepa)
                {
                    if (isLotto) return PDITypes.Lotto_fatturaPA_ricevuto;
                    else return PDITypes.FatturaPA_ricevuta;
                }
                else
                {
                    switch (tipoDocumentoType)
                    {
                        case KnownSchemas.SchemaFESem0101.TipoDocumentoType.TD01:
                            return PDITypes.Fattura_ricevuta;

                        case KnownSchemas.SchemaFESem0101.TipoDocumentoType.TD04:
                        case KnownSchemas.SchemaFESem0101.TipoDocumentoType.TD05:
                            return PDITypes.Nota_di_variazione_ricevuta;
                    }
                }
            }

            throw new Exception("Impossibile determinare il tipo documento");
        }
        #endregion

        /// <summary>
        /// Hyphens become underscores and the name is parsed case-insensitively, so "a-b" matches
        /// an enum member named A_B. Enum.TryParse also accepts numeric strings, and a null
        /// argument fails at Replace before parsing.
        /// </summary>
        private  WCF.DDCSender.FepaCscSyncro.FileTransfer.PdIDocumentType ConvertFEPATypeToPdiType(JobUnit sourceJob, string tipoDocumentoType)
        {
            tipoDocumentoType = tipoDocumentoType.Replace('-', '_');

            WCF.DDCSender.FepaCscSyncro.FileTransfer.PdIDocumentType result;
            if (Enum.TryParse(tipoDocumentoType, true, out result)) return result;
            else throw new Exception("Impossibile determinare il tipo documento");
        }
    }
}
