/*
 * Declares a WCF service contract through which a client reads the app-domain configuration,
 * tests, adds and deletes office definitions, changes their autostart option, and starts, stops or
 * queries a domain by code.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager
{
    [ServiceContract()]
    public interface IAppDomainConfigurationServices
    {
        [OperationContract()]
        AppDomainConfiguration GetAppDomainConfiguration();
        [OperationContract()]
        void AddAppDomainConfiguration(AppDomainConfig configToAdd);
        /// <summary>
        /// The configuration class's method of this name returns "OK" or an error message, not a
        /// flag.
        /// </summary>
        [OperationContract()]
        string TestNewAppDomainConfiguration(AppDomainConfig configurationToTest);
        [OperationContract()]
        AppDomainStatusReport GetAppDomainStatus(string appDomainCode);
        [OperationContract()]
        AppDomainStatusReport StartAppDomain(string appDomainCode);
        [OperationContract()]
        AppDomainStatusReport StopAppDomain(string appDomainCode);
        [OperationContract()]
        string DeleteConfiguration(string appDomainCode);
        [OperationContract()]
        void ChangeAutoStartConfigurationOption(string configurationCode, bool newAutostartOption);
    }
}
