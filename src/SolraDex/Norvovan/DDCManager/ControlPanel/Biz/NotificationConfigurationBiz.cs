/*
 * Loads, saves and tests the notification configuration through a ConfigurationServiceProxy, and
 * keeps the loaded object in currentConfiguration for binding and for the later save and test
 * calls. SaveConfiguration sends the object without any local validation and turns any exception
 * into a false result with no message. TestCurrentConfiguration returns the service's string
 * directly and does not catch exceptions.
 */
using System;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class NotificationConfigurationBiz : BaseBiz, IConfigurationBiz
    {
        private ConfigurationServiceProxy configurationServiceProxy;

        private NotificationConfiguration currentConfiguration;

        public NotificationConfigurationBiz()
        {
            this.configurationServiceProxy = new ConfigurationServiceProxy();
        }

        public void LoadConfiguration()
        {
            NotificationConfiguration loadedConfiguration = configurationServiceProxy.GetNotificationConfiguration();
            // Going through the property raises the change notifications, but only if the loaded
            // object differs by Object.Equals.
            CurrentConfiguration = loadedConfiguration;
        }

        public bool SaveConfiguration()
        {
            try
            {
                configurationServiceProxy.SaveNotificationConfiguration(this.currentConfiguration);
                return true;
            }
            catch 
            {
                return false;
            }
        }

        internal string TestCurrentConfiguration()
        {
            // Before the first LoadConfiguration, currentConfiguration is still null when it is
            // passed here.
            return configurationServiceProxy.TestNotifierConfiguration(this.currentConfiguration);
        }

        #region IConfigurationBiz implementation
        public NotificationConfiguration CurrentConfiguration
        {
            get { return currentConfiguration; }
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
            get { return "Notifiche e email"; }
        }

        /// <summary>
        /// The explicit interface member exposes the same instance as ConfigurationBaseClass for
        /// code that only knows IConfigurationBiz.
        /// </summary>
        ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return currentConfiguration; }
        }
        #endregion
    }
}
