/*
 * Edits the configuration that imports XML files into database destinations. It loads the
 * configuration from the remote import-engine service, lets the caller add, find and remove
 * entries in its MappedXml collection, and saves it back only after the server accepts every
 * entry. Destination field lists are fetched on demand and attached to entries through the
 * EnsureExportConfig overloads. LoadConfiguration must run first, because every other instance
 * member reads CurrentConfiguration and its collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

using DDCM_Common = SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.WCFService;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class ImportXmlToDbConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        #region Fields

        ImportEngineConfigurationServiceProxy configurationServiceProxy;
        private CopyFromXmlToDbConfigurations currentConfiguration;
        #endregion

        #region Constructors
        public ImportXmlToDbConfigurationBiz()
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
            CopyFromXmlToDbConfigurations instance = configurationServiceProxy.GetImportXmlToDbConfiguration();
            // A null collection is swapped for an empty one, so enumeration and Add work after
            // loading.
            if(instance.MappedXml == null)
            {
                instance.MappedXml = new ObservableCollection<ImportXmlToDbMappingConfig>();
            }
            this.CurrentConfiguration = instance;
        }

        /// <summary>
        /// Save the configuration in the remote server
        /// </summary>
        public bool SaveConfiguration()
        {
            // Validation runs first. Either failure path shows a message box, with only ex.Message
            // for save errors, and returns false.
            if(ValidateAllConfiguration())
            {
                try
                {
                    configurationServiceProxy.SaveImportXmlToDbConfiguration(currentConfiguration);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Il salvataggio della configurazione non è andato a buon fine: " + ex.Message);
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
            // Each entry is tested before the && check, so all of them are tested and their
            // IsValidated flags refreshed even after a failure; an empty collection passes.
            foreach (var item in currentConfiguration.MappedXml)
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
        public string TestConfiguration(ImportXmlToDbMappingConfig configToTest)
        {
            // A thrown exception becomes its full text, so the caller gets a string in every case.
            // Only an exact "OK" sets IsValidated to true.
            var result = "OK";
            try
            {
                result = configurationServiceProxy.TestImportXmlToDbConfiguration(configToTest);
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
        public CopyFromXmlToDbConfigurations CurrentConfiguration
        {
            get { return currentConfiguration; }
            set
            {
                // Change events fire only when object.Equals sees a different value.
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

        DDCM_Common.Configuration.ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }

        #endregion
        #region Style calculation methods

        public List<ExportDestination> GetDestinationType()
        {
            ExportAvailableDestinationResponse response = configurationServiceProxy.GetExportAvailableDestination(new ExportAvailableDestinationRequest());
            // A non-null ErrorMessage in the response is turned into an exception carrying that
            // text, so callers never get a destination list from a reply that reported an error.
            if (response.ErrorMessage != null)
            {
                throw new Exception(response.ErrorMessage);
            }

            return response.Destinations;
        }

        public List<DestinationFieldConfiguration> GetDestinationAvailableField(int idClassRequest)
        {
            return configurationServiceProxy.GetExportDestinationDetails(new ExportAvailableDestinationDetailsRequest() { IdClass = idClassRequest }).DefinedFields;
        }
        #endregion

        internal ImportXmlToDbMappingConfig GetMappedXml(string p)
        {
            // Finds the first entry whose Id equals p, or null if there is none; null passes
            // through EnsureExportConfig unchanged and is returned.
            var myXml = CurrentConfiguration.MappedXml.Where(m => m.Id == p).FirstOrDefault();

            EnsureExportConfig(myXml);
            return myXml;
        }

        internal void EnsureExportConfig(ImportXmlToDbMappingConfig mapConfig)
        {
            // Lazy load: the destination's fields are fetched only once, while AvailableFields is
            // still null, and a missing entry or destination is skipped.
            if (mapConfig != null && mapConfig.Destination != null && mapConfig.Destination.AvailableFields == null)
            {
                mapConfig.Destination.AvailableFields = GetDestinationAvailableField(mapConfig.Destination.IdClass);
            }
        }

        internal void EnsureExportConfig(ExportDestination exportDestination)
        {
            // This overload refetches the field list on every call, overwriting any list already
            // attached.
            if (exportDestination != null)
            {
                exportDestination.AvailableFields = GetDestinationAvailableField(exportDestination.IdClass);
            }
        }

        internal ImportXmlToDbMappingConfig CreateNewConfiguration()
        {
            var instance = new ImportXmlToDbMappingConfig();
            instance.Source = new XmlImportSource();
            instance.Destination = new ExportDestination();
            // The id combines the culture-formatted local time with a new GUID, e.g. "ID :<date
            // time> <guid>", so entries made in the same second still get different ids.
            instance.Id = string.Format("ID :{0} {1}", DateTime.Now.ToString(), Guid.NewGuid()); ;

            this.CurrentConfiguration.MappedXml.Add(instance);

            return instance;
        }

        internal void RemoveXmlConfig(ImportXmlToDbMappingConfig importXmlToDbMappingConfig)
        {
            // The removal is immediately followed by a full save; if validation of the remaining
            // entries or the save fails, the user sees a message box and the entry stays removed
            // in memory.
            this.CurrentConfiguration.MappedXml.Remove(importXmlToDbMappingConfig);
            SaveConfiguration();
        }
    }
}
