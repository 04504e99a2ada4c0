/*
 * Entry points that pick a contract build by input kind: three notification message types and
 * several invoice schema versions. Each notification overload builds a PdI1005 payload and takes
 * the titolare from the job's SoggettoProduttore through SetupDefaultTitolare. Each invoice
 * overload forwards to CreateDataContractFrom01_XX, and they differ only in the
 * emessoDaCessionario flag they compute. The overload is chosen at compile time from the static
 * type of the message or schema object.
 */
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
namespace SolraDex.Norvovan.DDCManager.FEPA.DDCreator
{
    public partial class FEPADDCDatacontractCreatorService : WorkerBase
    {
        /// <summary>
        /// Same body as the two overloads below; the PdI1005 payload and the titolare both come
        /// from sourceJob.
        /// </summary>
        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(JobUnit sourceJob, NotificaMancataConsegna_Type notificaMancataConsegna_Type)
        {
            UploadTypedPdIInputDC res = CreateEmptyDataContract(sourceJob);
            res.SoggettoTitolare = SetupDefaultTitolare(sourceJob, res);
            res.PdIBase = this.CreatePdI1005(sourceJob);
            return res;
        }

        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(JobUnit sourceJob, NotificaEsito_Type notificaEsito_Type)
        {
            UploadTypedPdIInputDC res = CreateEmptyDataContract(sourceJob);
            res.SoggettoTitolare = SetupDefaultTitolare(sourceJob, res);
            res.PdIBase = this.CreatePdI1005(sourceJob);
            return res;
        }
        private UploadTypedPdIInputDC CreateDataContractFromMessage_01_01(JobUnit sourceJob, NotificaScarto_Type notificaScarto_Type)
        {
            UploadTypedPdIInputDC res = CreateEmptyDataContract(sourceJob);
            res.SoggettoTitolare = SetupDefaultTitolare(sourceJob, res);
            res.PdIBase = this.CreatePdI1005(sourceJob);
            return res;
        }

        /// <summary>
        /// Takes the six identity values of the job's SoggettoProduttore into a new SoggettoDC, so
        /// a notification's titolare is the producer recorded on the job rather than a party named
        /// in the message.
        /// </summary>
        private static SoggettoDC SetupDefaultTitolare(JobUnit sourceJob, UploadTypedPdIInputDC res)
        {
            return new SoggettoDC()
            {
                IdPaese = sourceJob.Soggetti.SoggettoProduttore.IdPaese,
                PartitaIVA = sourceJob.Soggetti.SoggettoProduttore.PartitaIVA,
                CodiceFiscale = sourceJob.Soggetti.SoggettoProduttore.CodiceFiscale,
                Denominazione = sourceJob.Soggetti.SoggettoProduttore.Denominazione,
                Nome = sourceJob.Soggetti.SoggettoProduttore.Nome,
                Cognome = sourceJob.Soggetti.SoggettoProduttore.Cognome
            };
        }

        /// <summary>
        /// These versions always pass false for emessoDaCessionario, so the invoice is never
        /// classified as issued by the buyer.
        /// </summary>
        private UploadTypedPdIInputDC CreateDataContractFrom01_00(JobUnit sourceJob, KnownSchemas.Schema0100.FatturaElettronicaType metadataDocument)
        {
            return CreateDataContractFrom01_XX(sourceJob, metadataDocument, false);
        }
        private UploadTypedPdIInputDC CreateDataContractFrom01_01(JobUnit sourceJob, KnownSchemas.Schema0101.FatturaElettronicaType metadataDocument)
        {
            return CreateDataContractFrom01_XX(sourceJob, metadataDocument, false);
        }
        /// <summary>
        /// Takes the same schema type as CreateDataContractFromSemp01_01 but always passes false,
        /// whereas that method reads SoggettoEmittente.
        /// </summary>
        private UploadTypedPdIInputDC CreateDataContractFrom01_01(JobUnit sourceJob, KnownSchemas.SchemaFESem0101.FatturaElettronicaType metadataDocument)
        {
            return CreateDataContractFrom01_XX(sourceJob,  metadataDocument, false);
        }
        private UploadTypedPdIInputDC CreateDataContractFrom01_02(JobUnit sourceJob, KnownSchemas.Schema0121.FatturaElettronicaType fatturaElettronicaType)
        {
            // SoggettoEmittenteSpecified follows the XmlSerializer pattern: when the optional
            // element is absent it is false and SoggettoEmittente holds the enum default, so the
            // value is trusted only when specified. Example: a header with no SoggettoEmittente
            // element yields false even if the default enum member were CC.
            bool hasAuto = fatturaElettronicaType.FatturaElettronicaHeader.SoggettoEmittenteSpecified
                && 
                fatturaElettronicaType.FatturaElettronicaHeader.SoggettoEmittente == KnownSchemas.Schema0121.SoggettoEmittenteType.CC;

            return CreateDataContractFrom01_XX(sourceJob, fatturaElettronicaType, hasAuto);
        }


        private UploadTypedPdIInputDC CreateDataContractFromSemp01_01(JobUnit sourceJob, KnownSchemas.SchemaFESem0101.FatturaElettronicaType fatturaElettronicaType)
        {
            // Same rule as the Schema0121 version, checked against the SchemaFESem0101 enum; only
            // a specified CC yields true.
            bool hasAuto = fatturaElettronicaType.FatturaElettronicaHeader.SoggettoEmittenteSpecified
                && fatturaElettronicaType.FatturaElettronicaHeader.SoggettoEmittente == KnownSchemas.SchemaFESem0101.SoggettoEmittenteType.CC;
            
            return CreateDataContractFrom01_XX(sourceJob, fatturaElettronicaType, hasAuto);
        }
    }
}
