/*
 * Edits the configuration that maps publication sources to export destinations. It loads the main
 * configuration from the remote import-engine service and lets the caller add, remove and enrich
 * entries in its MappedPubbTypes collection. It saves the configuration back only after every
 * entry passes a server-side test. LoadConfiguration must run before any member that touches
 * CurrentConfiguration, because it makes sure the collection exists. Lookup methods wrap single
 * service calls for destinations, sources and their field lists, and the static
 * MandatoryInfoByType lists the fields each document type requires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

using DDCM_Common = SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.KnownSchemas.IndicePdI_0100;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class ExportKnosToCCTConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        #region Fields
        /// <summary>
        /// Shared labels passed as the first argument of the two-argument AddField calls in
        /// MandatoryInfoByType; each label is given to several alternative fields.
        /// </summary>
        private static string Soggetto_IdFiscale = "(Codice fiscale o Partita Iva)";
        private static string Soggetto_Persona = "(Nome + Cognome o / denominazione)";
		
        ImportEngineConfigurationServiceProxy configurationServiceProxy;
        private CopyFromKnosToCCTMainConfiguration currentConfiguration;
        #endregion

        #region Constructors
        public ExportKnosToCCTConfigurationBiz()
        {
            configurationServiceProxy = new ImportEngineConfigurationServiceProxy();
        }

        #endregion
        #region Base class implementation
        /// <summary>
        /// Load configuration from the remote server
        /// </summary>
        public void LoadConfiguration()
        {
            CopyFromKnosToCCTMainConfiguration instance = configurationServiceProxy.GetExportKnosToIndexConfiguration();
            // A missing collection is replaced with an empty one, so ValidateAllConfiguration can
            // enumerate it and CreateNewConfiguration can add to it.
            if(instance.MappedPubbTypes == null)
            {
                instance.MappedPubbTypes = new ObservableCollection<ExportKnosToDbMappingConfig>();
            }
            this.CurrentConfiguration = instance;
        }

        /// <summary>
        /// Save the configuration in the remote server
        /// </summary>
        public bool SaveConfiguration()
        {
            // The configuration is sent only when every mapping validates. A failed validation and
            // an exception from the save call are both shown in a message box and yield false
            // rather than throwing.
            if(ValidateAllConfiguration())
            {
                try
                {
                    configurationServiceProxy.SaveExportKnosToCCTConfiguration(currentConfiguration);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Si è verificato un errore durante il salvataggio della configurazione. Errore:" + ex.ToString());
                }
            }
            else
            {
                MessageBox.Show("La validazione delle directory non è andata a buon fine, correggere gli errori e riprovare.");
            }

            return false;
        }

        /// <summary>
        /// Calls the remote server to validate all the configurations
        /// </summary>
        /// <returns></returns>
        private bool ValidateAllConfiguration()
        {
            bool result = true;
            // Every entry is tested even after one has failed, because TestConfiguration runs
            // before the && check; this refreshes each entry's IsValidated flag. An empty
            // collection yields true.
            foreach (var item in currentConfiguration.MappedPubbTypes)
            {
                string validationResult = TestConfiguration(item);
                result = result && validationResult == "OK";
            }

            return result;
        }

        /// <summary>
        /// Calls the remote server to validate only the specified configuration
        /// </summary>
        /// <returns></returns>
        public string TestConfiguration(ExportKnosToDbMappingConfig configToTest)
        {
            // The result is the service's reply, or the exception's full text when the call
            // throws, so failures come back as strings. Only an exact "OK" marks the entry as
            // validated; any other reply, including null, sets IsValidated to false.
            var result = "OK";
            try
            {
                result = configurationServiceProxy.TestExportXmlToDbConfiguration(configToTest);
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }
            configToTest.IsValidated = result == "OK";
            return result;
        }

        /// <summary>
        /// Actual kind of configuration
        /// </summary>
        public CopyFromKnosToCCTMainConfiguration CurrentConfiguration
        {
            get { return currentConfiguration; }
            set
            {
                // Notifications are raised only for a value that object.Equals considers
                // different, so re-assigning the loaded instance is silent.
                if (!object.Equals(currentConfiguration, value))
                {
                    OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    OnPropertyChanged("CurrentConfiguration");
                }
            }
        }

        /// <summary>
        /// The configuration user friendly name
        /// </summary>
        public string ConfigurationName
        {
            get { return "Importazione XML"; }
        }
        #endregion
        #region IConfigurationBiz Members

        /// <summary>
        /// Explicit interface member that exposes the same configuration through the common base
        /// type, for code that works with any IConfigurationBiz.
        /// </summary>
        DDCM_Common.Configuration.ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }

        #endregion
        #region Style calculation methods

        /// <summary>
        /// Each lookup below builds a request, calls the service once and returns one list from the
        /// response. Nothing is cached, and exceptions from the proxy reach the caller.
        /// </summary>
        public List<ExportDestination> GetDestinationType()
        {
            return configurationServiceProxy.GetExportAvailableDestination(new ExportAvailableDestinationRequest()).Destinations;
        }
        public List<ExportPubblicationSource> GetAvailableExportSourceType()
        {
            return configurationServiceProxy.GetAvailableSourceDestination(new ExportAvailableSourcesRequest()).AvailableSources;
        }

        public List<ExportToIndiceDaConservare> GetExportToCCDDestinationDetails()
        {
            return configurationServiceProxy.GetExportToCCDDestinationDetails(new ExportToCCDDestinationListRequest()).DefinedTypes;
        }

        public List<DestinationFieldConfiguration> GetDestinationAvailableField(int idClassRequest)
        {
            return configurationServiceProxy.GetExportDestinationDetails(new ExportAvailableDestinationDetailsRequest() { IdClass = idClassRequest }).DefinedFields;
        }

        public List<SourceDataFieldConfiguration> GetExportSourceDestinationDetails(int idClassRequest)
        {
            return configurationServiceProxy.GetExportSourceDestinationDetails(new ExportAvailableSourceDetailsRequest() { IdClass = idClassRequest }).DefinedFields;
        }

        private DDCM_Common.DataDecoder.DataDecoderConfig GetDataDecoderAvailableConfig()
        {
            // Create access to the ControlPanel - Import Engine wcf service 
            return configurationServiceProxy.GetDataDecoderAvailableConfig(new DataDecoderAvailableConfigRequest()).CurrentConfig;
        }

        internal void EnsureExportSourceConfig(ExportKnosToDbMappingConfig mapConfig)
        {
            // The decoder configuration is refreshed on every call, while source fields are
            // fetched only when a source exists and has none yet. When they are fetched, any
            // existing copy patterns are cleared together with the fetch.
            if (mapConfig != null)
            {
                mapConfig.DataDecoderConfig = GetDataDecoderAvailableConfig();
                if (mapConfig.Source != null && mapConfig.Source.AvailableFields == null)
                {
                    mapConfig.Source.AvailableFields = GetExportSourceDestinationDetails(mapConfig.Source.IdClass);
                    if (mapConfig.CopyFieldPattern != null)
                    {
                        mapConfig.CopyFieldPattern.Clear();
                    }
                }
            }
        }

        internal void EnsureExportSourceConfig(ExportPubblicationSource exportPubblicationSource)
        {
            // Unlike the mapping overload, this one fetches the field list every time and replaces
            // whatever AvailableFields already holds.
            if (exportPubblicationSource != null)
            {
                exportPubblicationSource.AvailableFields = GetExportSourceDestinationDetails(exportPubblicationSource.IdClass);
            }
        }

        internal ExportKnosToDbMappingConfig CreateNewConfiguration()
        {
            var instance = new ExportKnosToDbMappingConfig();
            // Only Destination is initialised here; Source keeps the default of the new mapping
            // object.
            instance.Destination = new ExportDestination();
            // The id joins the current local time, formatted by the current culture, with a new
            // GUID, for example "ID :<date time> <guid>"; the GUID keeps ids distinct even for
            // entries created in the same second.
            instance.Id = string.Format("ID :{0} {1}", DateTime.Now.ToString(), Guid.NewGuid()); ;

            // The entry joins the loaded configuration at once, before any save, so it is
            // validated and sent by the next SaveConfiguration; this needs LoadConfiguration to
            // have run.
            this.CurrentConfiguration.MappedPubbTypes.Add(instance);

            return instance;
        }

        internal void RemoveKnosToDbConfig(ExportKnosToDbMappingConfig importXmlToDbMappingConfig)
        {
            // The entry is removed in memory first, and then the whole configuration is saved. If
            // validation of the remaining entries or the save fails, the removal still stands
            // locally and the caller only sees a message box, because the return value is dropped.
            this.CurrentConfiguration.MappedPubbTypes.Remove(importXmlToDbMappingConfig);
            SaveConfiguration();
        }

        #endregion

        public static MandatoryInfo MandatoryInfoByType(PdIDocumentType destinationType)
        {
            // SoggettoTitolare.IdPaese is required for every type. FA adds Esercizio and the
            // SoggettoDestinazione fields, FP adds Esercizio and the SoggettoOrigine fields, and
            // any other type returns that single field. Within each branch, CodiceFiscale and
            // PartitaIVA share one label, while Nome, Cognome and Denominazione share the other.
            MandatoryInfo val = new MandatoryInfo();

            val.AddField("SoggettoTitolare.IdPaese");

            if (destinationType == PdIDocumentType.FA)
            {
                val.AddField("Esercizio");
                val.AddField("SoggettoDestinazione.IdPaese");
                val.AddField(Soggetto_IdFiscale, "SoggettoDestinazione.CodiceFiscale");
                val.AddField(Soggetto_IdFiscale, "SoggettoDestinazione.PartitaIVA");
                val.AddField(Soggetto_Persona, "SoggettoDestinazione.Nome");
                val.AddField(Soggetto_Persona, "SoggettoDestinazione.Cognome");
                val.AddField(Soggetto_Persona, "SoggettoDestinazione.Denominazione");
            }
            else if (destinationType == PdIDocumentType.FP)
            {
                val.AddField("Esercizio");
                val.AddField("SoggettoOrigine.IdPaese");
                val.AddField(Soggetto_IdFiscale, "SoggettoOrigine.CodiceFiscale");
                val.AddField(Soggetto_IdFiscale, "SoggettoOrigine.PartitaIVA");
                val.AddField(Soggetto_Persona, "SoggettoOrigine.Nome");
                val.AddField(Soggetto_Persona, "SoggettoOrigine.Cognome");
                val.AddField(Soggetto_Persona, "SoggettoOrigine.Denominazione");
            }
            
            return val;
        }

        private static List<string> MandatoryFieldByType(PdIDocumentType destinationType)
        {
            List<string> retValue = new List<string>();
            retValue.Add("SoggettoTitolare.IdPaese");
            retValue.Add("SoggettoDestinazione.IdPaese");
            retValue.Add("SoggettoOrigine.IdPaese");
            retValue.Add("Esercizio");

            if (destinationType == PdIDocumentType.FAFE)
            {
                retValue.Add("NumeroFatturaFornitore");
                retValue.Add("DataEmissioneFornitore");
            }
            else
            {
                retValue.Add("NumeroDocumento");
                retValue.Add("DataDocumento");
            }

            if (destinationType == PdIDocumentType.RC)
            {
                retValue.Add("PaginaIniziale");
                retValue.Add("PaginaFinale");
                retValue.Add("DataInizio");
                retValue.Add("DataFine");

            }
            return retValue;
        }
    }
}
