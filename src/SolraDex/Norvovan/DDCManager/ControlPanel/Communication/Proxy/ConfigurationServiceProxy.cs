/*
 * WCF client for the service's configuration operations, grouped by area: notifications,
 * directories, the Knos service and API, the service configuration type, databases and the storage
 * database, HUB companies, digital signature and the HUB flow filter. Each method is a thin
 * pass-through to Channel with no checks, caching or error handling, so null arguments go to the
 * service and service faults come back to the caller unchanged. Most areas follow a Get, Save and
 * Test pattern: Test sends a candidate configuration and returns the service's string reply as it
 * is, while Save sends the configuration to keep.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy
{
    public class ConfigurationServiceProxy : ClientBase<IConfigurationServices>, IConfigurationServices
    {
        /// <summary>
        /// Endpoint settings come from the IConfigurationServices entry, but the address is
        /// RemoteServiceConfiguration.ManagerRemoteUri as read when the proxy is built, so a proxy
        /// created before that value changes keeps the old address.
        /// </summary>
        public ConfigurationServiceProxy() : base("IConfigurationServices", RemoteServiceConfiguration.ManagerRemoteUri) { }

        public NotificationConfiguration GetNotificationConfiguration()
        {
            return Channel.GetNotificationConfiguration();
        }

        public void SaveNotificationConfiguration(NotificationConfiguration configToSave)
        {
            Channel.SaveNotificationConfiguration(configToSave);
        }

        /// <summary>
        /// Sends the whole configuration under test; nothing on the panel side is changed by the
        /// call.
        /// </summary>
        public string TestNotifierConfiguration(NotificationConfiguration configurationToTest)
        {
            return Channel.TestNotifierConfiguration(configurationToTest);
        }

        public DirectoryAnalizerConfiguration GetDirectoriesConfiguration()
        {
            return Channel.GetDirectoriesConfiguration();
        }

        public void SaveDirectoriesConfiguration(DirectoryAnalizerConfiguration configToSave)
        {
            Channel.SaveDirectoriesConfiguration(configToSave);
        }

        /// <summary>
        /// Takes a full DirectoryAnalizerConfiguration, like SaveDirectoriesConfiguration, rather
        /// than a single directory.
        /// </summary>
        public void UndoTestedDirectoryConfiguration(DirectoryAnalizerConfiguration configToSave)
        {
            Channel.UndoTestedDirectoryConfiguration(configToSave);
        }

        /// <summary>
        /// Tests one directory at a time, while saving and undoing work on the whole list.
        /// </summary>
        public string TestDirectoryConfiguration(DirectoryConfig singleDirectory)
        {
            return Channel.TestDirectoryConfiguration(singleDirectory);
        }

        public KnosServiceConfiguration GetKnosServiceConfiguration()
        {
            return Channel.GetKnosServiceConfiguration();
        }

        public void SaveKnosServiceConfiguration(KnosServiceConfiguration configToSave)
        {
            Channel.SaveKnosServiceConfiguration(configToSave);
        }

        /// <summary>
        /// The Knos service test wraps its input in a request object, whereas the Knos API test
        /// takes the configuration itself.
        /// </summary>
        public string TestKnosServiceConfiguration(TestKnosServiceConfigurationRequest configToTest)
        {
            return Channel.TestKnosServiceConfiguration(configToTest);
        }

        public KnosApiConfiguration GetKnosApiConfiguration()
        {
            return Channel.GetKnosApiConfiguration();
        }

        public void SaveKnosApiConfiguration(KnosApiConfiguration configToSave)
        {
            Channel.SaveKnosApiConfiguration(configToSave);
        }

        public string TestKnosApiConfiguration(KnosApiConfiguration configToTest)
        {
            return Channel.TestKnosApiConfiguration(configToTest);
        }

        public ServiceConfigurationInfo GetServiceConfigurationInfo()
        {
            return Channel.GetServiceConfigurationInfo();
        }

        /// <summary>
        /// Sends the chosen ConfigurationType and returns the service's string reply unchanged.
        /// </summary>
        public string SetServiceConfiguration(ConfigurationType newConfigurationRequest)
        {
            return Channel.SetServiceConfiguration(newConfigurationRequest);
        }

        public DatabaseAnalizerConfiguration GetDatabasesConfiguration()
        {
            return Channel.GetDatabasesConfiguration();
        }

        public void SaveDatabasesConfiguration(DatabaseAnalizerConfiguration configToSave)
        {
            Channel.SaveDatabasesConfiguration(configToSave);
        }

        /// <summary>
        /// Analysed databases are tested one at a time but saved as a whole
        /// DatabaseAnalizerConfiguration.
        /// </summary>
        public string TestDatabaseConfiguration(DatabaseConfiguration singleDatabase)
        {
            return Channel.TestDatabaseConfiguration(singleDatabase);
        }

        /// <summary>
        /// The storage database has a single StorageDatabaseConfiguration and no list form, unlike
        /// the analysed databases.
        /// </summary>
        public string TestStorageDatabaseConfiguration(StorageDatabaseConfiguration singleDatabase)
        {
            return Channel.TestStorageDatabaseConfiguration(singleDatabase);
        }

        public void SaveStorageDatabasesConfiguration(StorageDatabaseConfiguration configToSave)
        {
            Channel.SaveStorageDatabasesConfiguration(configToSave);
        }

        public StorageDatabaseConfiguration GetStorageDatabaseConfiguration()
        {
            return Channel.GetStorageDatabaseConfiguration();
        }

        /// <summary>
        /// The request object goes through unchanged, and the service's response object is returned
        /// as it is.
        /// </summary>
        public HubConfigurationCompanyListResponse GetCompanyList(HubConfigurationCompanyListRequest request)
        {
            return Channel.GetCompanyList(request);
        }

        public DigitalSignServiceConfiguration GetDigitalSignatureConfiguration()
        {
            return Channel.GetDigitalSignatureConfiguration();
        }

        public void SaveDigitalSignatureConfiguration(DigitalSignServiceConfiguration configToSave)
        {
            Channel.SaveDigitalSignatureConfiguration(configToSave);
        }

        public string TestDigitalSignatureConfiguration(DigitalSignServiceConfiguration configToSave)
        {
            return Channel.TestDigitalSignatureConfiguration(configToSave);
        }

        public HubFlowFilterConfiguration GetHubFlowFilterConfiguration()
        {
            return Channel.GetHubFlowFilterConfiguration();
        }

        public void SaveHubFlowFilterConfiguration(HubFlowFilterConfiguration configToSave)
        {
            Channel.SaveHubFlowFilterConfiguration(configToSave);
        }
    }
}
