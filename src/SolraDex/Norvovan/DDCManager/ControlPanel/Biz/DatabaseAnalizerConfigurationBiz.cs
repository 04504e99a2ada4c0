/*
 * Loads the database-analysis settings from the configuration service, tests each database entry
 * through the service and saves them only when every test passes. LoadConfiguration must run
 * first: it sets CurrentConfiguration, which SaveConfiguration, ValidateAllConfiguration and the
 * interface property all read, and saving throws while it is null. Failures are reported to the
 * user in message boxes.
 */
using System;
using System.Windows.Forms;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using System.Collections.ObjectModel;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class DatabaseAnalizerConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        private ConfigurationServiceProxy configurationServiceProxy;
        private DatabaseAnalizerConfiguration currentConfiguration;

        public DatabaseAnalizerConfigurationBiz():base()
        {
            configurationServiceProxy = new ConfigurationServiceProxy();
        }

        #region IConfigurationBiz Members

        public void LoadConfiguration()
        {
            var configuration = configurationServiceProxy.GetDatabasesConfiguration();
            // An empty collection replaces a missing list so validation can loop over it; with no
            // databases, validation passes and saving proceeds.
            if (configuration.Databases == null)
                configuration.Databases = new ObservableCollection<DatabaseConfiguration>();

            CurrentConfiguration = configuration;
        }
        
        public bool SaveConfiguration()
        {
            if (ValidateAllConfiguration())
            {
                try
                {

                    this.configurationServiceProxy.SaveDatabasesConfiguration(this.currentConfiguration);
                    return true;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Errore durante il salvataggio della configurazione." + ex.Message);
                }
            }
            else
                System.Windows.Forms.MessageBox.Show("La validazione delle directory non è andata a buon fine, correggere gli errori e riprovare.");

            return false;
        }

        private bool ValidateAllConfiguration()
        {
            bool valid = true;
            foreach (var configToTest in currentConfiguration.Databases)
            {
                // The test runs before the && check, so every entry is tested and gets its
                // IsValidated flag even after an earlier one fails.
                var result = TestConfiguration(configToTest);
                valid = valid && result == "OK";
            }

            return valid;
        }

        /// <summary>
        /// Returns "OK" or the service's error text; a thrown exception becomes its full text, so
        /// IsValidated is true only for an exact "OK".
        /// </summary>
        public string TestConfiguration(DatabaseConfiguration configToTest)
        {
            var result = "OK";
            try
            {
                result = configurationServiceProxy.TestDatabaseConfiguration(configToTest);
            }
            catch(Exception ex)
            {
                result = ex.ToString();
            }

            configToTest.IsValidated = result == "OK";

            return result;
        }
        
        public DatabaseAnalizerConfiguration CurrentConfiguration
        {
            get { return currentConfiguration; }
            set
            {
                // Change notifications fire only when object.Equals reports a different value, so
                // reassigning the same instance raises nothing.
                if (!object.Equals(currentConfiguration, value))
                {
                    OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    OnPropertyChanged("CurrentConfiguration");
                }
            }
        }


        #endregion

        #region IConfigurationBiz Members

        public string ConfigurationName
        {
            get { return "Database analizer"; }
        }

        /// <summary>
        /// Exposes the same instance as the base configuration type for code working through
        /// IConfigurationBiz.
        /// </summary>
        ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }

        #endregion
    }
}
