/*
 * Declares the WCF service contract through which a client reads, saves and tries out the settings
 * of several configuration areas: notifications, directories, the Knos service and API, analysed
 * databases, the storage database, digital signature and hub flow filters. Most areas have a Get,
 * a Save and a Test operation. The Test operations take a configuration, or a single entry of one,
 * and report their outcome as a string. The contract also covers reading and switching the service
 * configuration type and fetching a company list. Every member carries OperationContract, so all
 * of them are exposed on the endpoint.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;


namespace SolraDex.Norvovan.DDCManager.WCFService
{
    /// <summary>
    /// No name or namespace is given, so WCF uses the interface name and its default namespace;
    /// renaming the interface changes the contract that clients see.
    /// </summary>
    [ServiceContract()]
    public interface IConfigurationServices
    {        
        [OperationContract]
        NotificationConfiguration GetNotificationConfiguration();

        [OperationContract]
        void SaveNotificationConfiguration(NotificationConfiguration configToSave);

        [OperationContract]
        string TestNotifierConfiguration(NotificationConfiguration configurationToTest);


        [OperationContract]
        DirectoryAnalizerConfiguration GetDirectoriesConfiguration();

        [OperationContract]
        void SaveDirectoriesConfiguration(DirectoryAnalizerConfiguration configToSave);

        /// <summary>
        /// Takes the whole directory configuration, while the test below takes a single
        /// DirectoryConfig. Parameter names become element names in the WCF message, so renaming
        /// configToSave changes the contract.
        /// </summary>
        [OperationContract]
        void UndoTestedDirectoryConfiguration(DirectoryAnalizerConfiguration configToSave);

        [OperationContract]
        string TestDirectoryConfiguration(DirectoryConfig singleDirectory);



        [OperationContract]
        KnosServiceConfiguration GetKnosServiceConfiguration();

        [OperationContract]
        void SaveKnosServiceConfiguration(KnosServiceConfiguration configToSave);

        /// <summary>
        /// Unlike the other tests, this one takes a dedicated request type rather than the
        /// configuration it checks.
        /// </summary>
        [OperationContract]
        string TestKnosServiceConfiguration(TestKnosServiceConfigurationRequest configToTest);



        [OperationContract]
        KnosApiConfiguration GetKnosApiConfiguration();

        [OperationContract]
        void SaveKnosApiConfiguration(KnosApiConfiguration configToSave);

        [OperationContract]
        string TestKnosApiConfiguration(KnosApiConfiguration configToTest);

        [OperationContract]
        ServiceConfigurationInfo GetServiceConfigurationInfo();

        /// <summary>
        /// Pairs with GetServiceConfigurationInfo above: it receives the requested
        /// ConfigurationType and answers with a string instead of void.
        /// </summary>
        [OperationContract]
        string SetServiceConfiguration(ConfigurationType newConfigurationRequest);



        [OperationContract]
        DatabaseAnalizerConfiguration GetDatabasesConfiguration();

        [OperationContract]
        void SaveDatabasesConfiguration(DatabaseAnalizerConfiguration configToSave);

        [OperationContract]
        string TestDatabaseConfiguration(DatabaseConfiguration singleDatabase);



        /// <summary>
        /// The analysed databases save a DatabaseAnalizerConfiguration but test a single
        /// DatabaseConfiguration, whereas the storage database uses one
        /// StorageDatabaseConfiguration type for test, save and get.
        /// </summary>
        [OperationContract]
        string TestStorageDatabaseConfiguration(StorageDatabaseConfiguration singleDatabase);

        [OperationContract]
        void SaveStorageDatabasesConfiguration(StorageDatabaseConfiguration configToSave);

        [OperationContract]
        StorageDatabaseConfiguration GetStorageDatabaseConfiguration();

        [OperationContract]
        HubConfigurationCompanyListResponse GetCompanyList(HubConfigurationCompanyListRequest request);


        [OperationContract]
        DigitalSignServiceConfiguration GetDigitalSignatureConfiguration();

        [OperationContract]
        void SaveDigitalSignatureConfiguration(DigitalSignServiceConfiguration configToSave);

        [OperationContract]
        string TestDigitalSignatureConfiguration(DigitalSignServiceConfiguration configToSave);

        /// <summary>
        /// The hub flow filter area has only a get and a save operation; it has no test operation.
        /// </summary>
        [OperationContract]
        HubFlowFilterConfiguration GetHubFlowFilterConfiguration();

        [OperationContract]
        void SaveHubFlowFilterConfiguration(HubFlowFilterConfiguration configToSave);





    }
}
