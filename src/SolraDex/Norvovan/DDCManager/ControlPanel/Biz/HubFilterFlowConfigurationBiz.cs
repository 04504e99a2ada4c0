/*
 * Loads the hub flow filter configuration from the configuration service proxy, holds it in a
 * property that raises change notifications, and sends it back through the same proxy on save. The
 * held configuration stays null until LoadConfiguration runs, and both the public property and the
 * explicit IConfigurationBiz property return that one field.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Collections.ObjectModel;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using SolraDex.Norvovan.DDCManager.KnownSchemas;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class HubFilterFlowConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        #region private fields
        private SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy.ConfigurationServiceProxy configurationServiceProxy;
        private HubFlowFilterConfiguration currentConfiguration;
        #endregion

        #region constructors
        public HubFilterFlowConfigurationBiz() : base()
        {
            this.configurationServiceProxy = new ConfigurationServiceProxy();
        }
        #endregion

        public void LoadConfiguration()
        {
            var config = this.configurationServiceProxy.GetHubFlowFilterConfiguration();
            // A null filter list is replaced with an empty one, so code reading or adding filters
            // gets a list rather than null.
            if(config.HubFlowFilters == null) config.HubFlowFilters = new System.Collections.Generic.List<HubFlowFilter>();
            // Assigning through the property rather than the field raises the changing and changed
            // notifications.
            this.CurrentConfiguration = config;
        }

        public bool SaveConfiguration()
        {
            // ValidateAllConfiguration always returns true, so the save is always attempted.
            if (this.ValidateAllConfiguration())
            {
                try
                {
                    configurationServiceProxy.SaveHubFlowFilterConfiguration(this.currentConfiguration);
                    return true;
                }
                catch (Exception ex)
                {
                    // A failed save shows the exception message in a message box and falls through
                    // to return false; the exception is not rethrown.
                    System.Windows.Forms.MessageBox.Show("Errore durante il salvataggio della configurazione." + ex.Message);
                }
            }

            return false;
        }

        private bool ValidateAllConfiguration()
        {
            return true;
        }

        public string TestConfiguration(HubFlowFilter configToTest)
        {
            return "OK";
        }

        #region public properties
        public HubFlowFilterConfiguration CurrentConfiguration
        {
            get
            {
                return currentConfiguration;
            }
            set
            {
                // object.Equals tolerates null on either side, and an equal value raises no
                // notifications; equality is by reference unless the type overrides Equals.
                if (!object.Equals(currentConfiguration, value))
                {
                    this.OnPropertyChanging("CurrentConfiguration");
                    currentConfiguration = value;
                    this.OnPropertyChanged("CurrentConfiguration");
                }
            }
        }

        public string ConfigurationName
        {
            get
            {
                return "ALBENIX filtro servizi";
            }
        }
        #endregion

        #region IConfigurationBiz implementation
        /// <summary>
        /// Read-only, base-typed access to the same field for callers that only know
        /// IConfigurationBiz.
        /// </summary>
        ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get
            {
                return this.currentConfiguration;
            }
        }
        #endregion
    }
}
