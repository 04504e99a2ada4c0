/*
 * Loads, checks and saves the KnosApi settings through the general configuration service proxy.
 * Before saving, it only checks locally that a user name is set. TestConfiguration is a separate,
 * explicit call that asks the server to try the settings. LoadConfiguration must run before
 * SaveConfiguration, because validation reads CurrentConfiguration.
 */
using System;
using System.Linq;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

using DDCM_Common = SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using System.Windows.Forms;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class KnosApiServiceConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        #region Fields

        ConfigurationServiceProxy configurationServiceProxy;
        private KnosApiConfiguration currentConfiguration;
        #endregion

        #region Constructors
        public KnosApiServiceConfigurationBiz()
        {
            configurationServiceProxy = new ConfigurationServiceProxy();
        }

        #endregion
        #region Base class implementation
        /// <summary>
        /// Load configuration from the remote server
        /// </summary>
        public void LoadConfiguration()
        {
            // The service result is used as it is, with no substitute for a null value.
            KnosApiConfiguration configuration = configurationServiceProxy.GetKnosApiConfiguration();
            this.CurrentConfiguration = configuration;
        }

        /// <summary>
        /// Save the configuration in the remote server
        /// </summary>
        public bool SaveConfiguration()
        {
            // The try also covers validation, so an exception there, such as reading the user name
            // of a configuration that was never loaded, is shown in a message box and yields
            // false.
            try
            {
                if (ValidateConfiguration())
                {
                    configurationServiceProxy.SaveKnosApiConfiguration(currentConfiguration);
                    return true;
                }
                else
                {
                    MessageBox.Show("La configurazione inserita non appare corretta");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore durante il salvataggio della configurazione: " + ex.Message);
            }
            return false;
        }

        private bool ValidateConfiguration()
        {
            // Only a non-blank KnosUserName is required: null, "" and "   " all fail, while any
            // other setting is accepted as it is.
            return ! string.IsNullOrWhiteSpace(CurrentConfiguration.KnosUserName);
        }

        /// <summary>
        /// Calls the remote server to validate only the specified configuration
        /// </summary>
        /// <returns></returns>
        public string TestConfiguration(KnosApiConfiguration configToTest)
        {
            // Not called by SaveConfiguration. The server's reply is returned, or the exception
            // text if the call throws, and no validation flag is set.
            var result = "OK";
            try
            {
                result = configurationServiceProxy.TestKnosApiConfiguration(configToTest);
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Actual kind of configuration
        /// </summary>
        public KnosApiConfiguration CurrentConfiguration
        {
            get { return currentConfiguration; }
            set
            {
                // Notifications are raised only when object.Equals reports a change.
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
            get { return "Configurazione DMS locale"; }
        }
        #endregion
        #region IConfigurationBiz Members

        DDCM_Common.Configuration.ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }

        #endregion
    }
}
