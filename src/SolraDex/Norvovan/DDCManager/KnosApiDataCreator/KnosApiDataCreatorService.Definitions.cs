using System.Linq;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.KnosApiDataCreator
{
    /// <summary>
    /// Per ogni file XML ricevuto, crea gli attributi base di indicizzazione Knos.
    /// Identifica la tipologia documentale e se è un file appartenente ad una categoria "informativa", crea il conseguente dizionario Knos.
    /// I files sono presi dalla attuale directory di acquisizione (non si sa prima di questo Worker se il processo passa di li')
    /// La gestione degli errori prevede la gestione della stessa coda pubblicando l'elemento corrente in "Error"
    /// in formato opportunamente documentato
    /// </summary>
    public partial class KnosApiDataCreatorService : WorkerBase
    {
        private static object lockObject = new object();
        private static KnosApiDataCreatorService _current = null;

        public static class KnosWellKnownType
        {
            public static string FatturaPAEmessa = "FatturaPA emessa";
            public static string FatturaPARicevuta = "FatturaPA ricevuta";
            public static string LottoFatturaPAEmesso = "Lotto FatturaPA emesso";
            public static string LottoFatturaPARicevuto = "Lotto FatturaPA ricevuto";

            public static string NotificaFatturaPA = "Notifica FatturaPA";
        }

        public static class Events
        {
            public static readonly string AVVIO_LETTURA_METADATI_DA_DOCUMENTO_FEPA = "AVVIO_LETTURA_METADATI_DA_DOCUMENTO_FEPA";
            public static readonly string ERRORE_LETTURA_METADATI_DA_INDICE = "ERRORE_LETTURA_METADATI_DA_INDICE";
            public static readonly string ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "ERRORE_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
            public static readonly string LETTURA_METADATI_DA_INDICE_COMPLETATA = "LETTURA_METADATI_DA_INDICE_COMPLETATA";
            public static readonly string AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO = "AVVIO_ESTRAZIONE_INFORMAZIONI_FILE_DOCUMENTO";
        }

        private string EstraiRiferimento(dynamic metadataDocument)
        {
            return string.Format("Paese:{0} Codice:{1} ProgressivoInvio:{2}", metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.IdTrasmittente.IdPaese, metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.IdTrasmittente.IdCodice, metadataDocument.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio);
        }

        private UploadKnosDataInfo CreateEmptyKnosDataInfo(JobUnit currentJob, string standardConfigurationId)
        {
            UploadKnosDataInfo returnValue = new UploadKnosDataInfo();

            if (!string.IsNullOrWhiteSpace(currentJob.KnosCompanyCode))
                returnValue.SetAttributeString("Azienda", currentJob.KnosCompanyCode).IsAlreadyMapped = true;

            returnValue.SetAttribute(CopyFromXmlToDbConfigurations.Config_FEPA.NOME_FILE_FATTURAPA, currentJob.AcquiredFileName);

            var mappedConfiguration = CopyFromXmlToDbConfigurations.Current.MappedXml.Where(t => t.Id == standardConfigurationId).FirstOrDefault();

            returnValue.IdClass = mappedConfiguration.Destination.IdClass;
            returnValue.KnosMapping = mappedConfiguration;
            
            return returnValue;
        }
    }
}
