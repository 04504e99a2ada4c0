/*
 * Loads, validates, tests and saves the internal database configuration of the directory analyzer
 * through ConfigurationServiceProxy. Saving validates first. A local database is checked only by
 * the service test. A server database must have server, database, user and password filled in
 * before the service test runs. Validation writes its verdict into Database.IsValidated on the
 * current configuration, so even a failed save changes that flag.
 */
using System;
using System.Windows.Forms;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class StorageDatabaseConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        private ConfigurationServiceProxy configurationServiceProxy;
        private  StorageDatabaseConfiguration currentConfiguration;
        public StorageDatabaseConfigurationBiz()
        {
            configurationServiceProxy = new ConfigurationServiceProxy();
        }
        public void LoadConfiguration()
        {
            var inner = configurationServiceProxy.GetStorageDatabaseConfiguration();
            CurrentConfiguration = inner;
        }



        /// <summary>
        /// Any exception, from validation or from the save call, is swallowed without a message and
        /// yields false; only an invalid configuration gets a message box.
        /// </summary>
        public bool SaveConfiguration()
        {
            try
            {
                if (ValidateConfiguration())
                {
                    configurationServiceProxy.SaveStorageDatabasesConfiguration(currentConfiguration);
                    return true;
                }
                else
                {
                    MessageBox.Show("Configurazione del database del directory analyzer non valida");
                }
            }
            catch { }
            return false;
        }


        private bool ValidateConfiguration()
        {
            // Reads CurrentConfiguration without a null check, so a save before any load or
            // assignment ends in the swallowing catch and returns false.
            if (CurrentConfiguration.Database.UseLocalDBConfiguration)
            {
                // The flag is set true before the test call, so the configuration sent to the
                // service carries it as validated; the service reply then decides the final value,
                // and only the exact text "OK" counts as success.
                CurrentConfiguration.Database.IsValidated = true;
                string localResult = configurationServiceProxy.TestStorageDatabaseConfiguration(CurrentConfiguration);
                CurrentConfiguration.Database.IsValidated = localResult == "OK";
                return CurrentConfiguration.Database.IsValidated;
            }
            else
            {
                CurrentConfiguration.Database.IsValidated = false;
                // Any blank field fails without contacting the service: a filled server, database
                // and user with an empty or whitespace password gives false.
                CurrentConfiguration.Database.IsValidated = !string.IsNullOrWhiteSpace(CurrentConfiguration.Database.ServerName)
                    && !string.IsNullOrWhiteSpace(CurrentConfiguration.Database.DatabaseName)
                    && !string.IsNullOrWhiteSpace(CurrentConfiguration.Database.DatabaseUserName)
                    && !string.IsNullOrWhiteSpace(CurrentConfiguration.Database.DatabasePassword);

                if (CurrentConfiguration.Database.IsValidated)
                {
                    string inner = configurationServiceProxy.TestStorageDatabaseConfiguration(currentConfiguration);
                    currentConfiguration.Database.IsValidated = inner == "OK";
                    return currentConfiguration.Database.IsValidated;
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike validation, this tests whatever configuration is passed in and does not set
        /// IsValidated itself; a thrown exception comes back as its full text instead of "OK".
        /// </summary>
        public string TestConfiguration(StorageDatabaseConfiguration configToTest)
        {
            string inner = "OK";
            try
            {
                 inner = configurationServiceProxy.TestStorageDatabaseConfiguration(configToTest);
            }
            catch (Exception ex)
            {
                inner = ex.ToString();
            }
            return inner;
        }

        public StorageDatabaseConfiguration CurrentConfiguration
        {
            get
            {
                return currentConfiguration;
            }
            set
            {
                if (!Object.Equals(currentConfiguration, value))
                {
                    OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    OnPropertyChanged("CurrentConfiguration");
                }
            }
        }

        public string ConfigurationName
        {
            get 
            {
                return "Database interno del directory analyzer";
            }
        }
        ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }
    }
}
