/*
 * WCF client for the service's app-domain (office) management. Each method passes its arguments
 * unchanged to the operation of the same name on Channel and returns that operation's result.
 * Unlike the other proxies, it gives only the endpoint configuration name, so both address and
 * binding come from the IAppDomainConfigurationServices entry in the application configuration and
 * do not follow RemoteServiceConfiguration.ManagerRemoteUri. Service errors reach the caller as
 * WCF exceptions, because nothing here catches them.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy
{
    /// <summary>
    /// Client dell'AppDomainEngineService del servizio (gestione uffici); endpoint "IAppDomainConfigurationServices" nel .config del pannello
    /// </summary>
    public class AppDomainConfigurationServiceProxy : ClientBase<IAppDomainConfigurationServices>, IAppDomainConfigurationServices
    {
        /// <summary>
        /// A ClientBase that has faulted cannot be reused, so after a communication error a new
        /// proxy must be created.
        /// </summary>
        public AppDomainConfigurationServiceProxy() : base("IAppDomainConfigurationServices") { }

        public AppDomainConfiguration GetAppDomainConfiguration()
        {
            return Channel.GetAppDomainConfiguration();
        }

        public void AddAppDomainConfiguration(AppDomainConfig configToAdd)
        {
            Channel.AddAppDomainConfiguration(configToAdd);
        }

        public string TestNewAppDomainConfiguration(AppDomainConfig configurationToTest)
        {
            return Channel.TestNewAppDomainConfiguration(configurationToTest);
        }

        public AppDomainStatusReport GetAppDomainStatus(string appDomainCode)
        {
            return Channel.GetAppDomainStatus(appDomainCode);
        }

        public AppDomainStatusReport StartAppDomain(string appDomainCode)
        {
            return Channel.StartAppDomain(appDomainCode);
        }

        public AppDomainStatusReport StopAppDomain(string appDomainCode)
        {
            return Channel.StopAppDomain(appDomainCode);
        }

        public string DeleteConfiguration(string appDomainCode)
        {
            return Channel.DeleteConfiguration(appDomainCode);
        }

        public void ChangeAutoStartConfigurationOption(string configurationCode, bool newAutostartOption)
        {
            Channel.ChangeAutoStartConfigurationOption(configurationCode, newAutostartOption);
        }
    }
}
