/*
 * Loads, holds, saves and tests the digital signature configuration through a
 * ConfigurationServiceProxy created per instance. Save and test both send currentConfiguration,
 * which stays null until LoadConfiguration runs or a value is assigned. Changes go through
 * CurrentConfiguration so change notifications fire. The explicit interface property exposes the
 * same object as ConfigurationBaseClass.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
  public class DigitalSignServerConfiguragionBiz : BaseBiz, IConfigurationBiz
    {
        private ConfigurationServiceProxy configurationServiceProxy ;
        private DigitalSignServiceConfiguration currentConfiguration;
        public DigitalSignServerConfiguragionBiz()
        {
            configurationServiceProxy = new ConfigurationServiceProxy();
        }
        /// <summary>
        /// There is no try block here: a failing proxy call propagates to the caller and
        /// CurrentConfiguration keeps its previous value.
        /// </summary>
        public void LoadConfiguration()
        {
            var inner = configurationServiceProxy.GetDigitalSignatureConfiguration();
            CurrentConfiguration = inner;
        }

        /// <summary>
        /// Returns true only when the proxy call returns without throwing; any exception is shown
        /// in a message box and turns into false.
        /// </summary>
        public bool SaveConfiguration()
        {
            try
            {
                configurationServiceProxy.SaveDigitalSignatureConfiguration(currentConfiguration);
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Errore durante il salvataggio della configurazione: " + ex.Message);
            }
            return false;
        }

        public DigitalSignServiceConfiguration CurrentConfiguration
        {
            get
            {
                return currentConfiguration;
            }
            set
            {
                // Object.Equals handles null on either side, so assigning the same object, or null
                // over null, raises no notifications.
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
                return "Firma digitale";
            }
        }

        /// <summary>
        /// Exceptions from the proxy are not caught here, unlike in SaveConfiguration.
        /// </summary>
        internal  string TestCurrentConfiguration()
        {
          return  configurationServiceProxy.TestDigitalSignatureConfiguration(currentConfiguration);
        }

        ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }
    }
}
