/*
 * Loads, tests, saves and switches the service activation configuration through a
 * ConfigurationServiceProxy. LoadConfiguration fetches both the configuration and the service
 * configuration info. SaveConfiguration sends currentConfiguration back, and TestConfiguration
 * sends any given configuration together with the test to run. Load and save failures appear in
 * message boxes, while a test failure comes back as the exception text instead of the service's
 * answer.
 */
using System;
using System.Windows.Forms;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class KnosServiceConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        private ConfigurationServiceProxy configurationServiceProxy;
        private KnosServiceConfiguration currentConfiguration;
        public KnosServiceConfigurationBiz()
        {
            configurationServiceProxy = new ConfigurationServiceProxy();
           
        }

        public void LoadConfiguration()
        {
            // Both fetches share one delegate handed to AutoRetryHelper.Execute with a count of 3
            // and a handler that shows the error, so whatever the helper repeats or reports covers
            // the pair together.
            AutoRetryHelper.Execute(() => 
            {
                var inner = configurationServiceProxy.GetKnosServiceConfiguration();
              CurrentConfiguration = inner;
              CurrentServiceConfigurationInfo = configurationServiceProxy.GetServiceConfigurationInfo();
            },3,e =>{
                MessageBox.Show("Errore durante il caricamento della configurazione" + e.Message);
            });
        }

        /// <summary>
        /// Returns true only after the proxy save returns; an exception is shown in a message box
        /// and yields false.
        /// </summary>
        public bool SaveConfiguration()
        {
            try
            {
                if (ValidateConfiguration())
                {
                    configurationServiceProxy.SaveKnosServiceConfiguration(currentConfiguration);
                    return true;
                }
                else
                {
                    MessageBox.Show("Username o password non inserite correttamente.");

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
            return true;
        }

        /// <summary>
        /// Callers get either the service's reply or the full exception text, never an exception;
        /// the initial "OK" is always replaced, by the reply or by the error text.
        /// </summary>
        public string TestConfiguration(KnosServiceConfiguration configToTest, TestToDo testToDo, bool ignoreKnownWrongPassword= false)
        {
            string inner = "OK";
            try
            {
                inner = configurationServiceProxy.TestKnosServiceConfiguration(new TestKnosServiceConfigurationRequest { TestingConfiguration = configToTest, TestToRun = testToDo, IgnoreKnownWrongPassword = ignoreKnownWrongPassword });
            }
            catch (Exception ex)
            {
                inner = ex.ToString();
            }
            return inner;
        }

        public KnosServiceConfiguration CurrentConfiguration
        {
            get
            {
                return currentConfiguration;
            }
            set
            {
                // Notifications fire only when the null-safe Object.Equals finds the new value
                // different.
                if (!Object.Equals(currentConfiguration, value))
                {
                    OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    OnPropertyChanged("CurrentConfiguration");
                }
            }
        }

        public ServiceConfigurationInfo CurrentServiceConfigurationInfo { get; set; }

        /// <summary>
        /// Proxy exceptions pass straight through to the caller.
        /// </summary>
        internal string  SetServiceConfiguration(ConfigurationType configurationType)
        {
       return  configurationServiceProxy.SetServiceConfiguration(configurationType);
        }

        public string ConfigurationName
        {
            get
            {
                return "Attivazione servizi";
            }
        }

        ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }
    }
}
