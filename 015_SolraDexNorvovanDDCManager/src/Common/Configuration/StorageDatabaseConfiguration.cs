using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    [DataContract]
    public class StorageDatabaseConfiguration : ConfigurationBaseClass
    {
        public StorageDatabaseConfiguration()
        {
            ConfigurationKey = STORAGE_CONFIGURATION_KEY;
            Database = new StorageDbConfiguration();
            Database.UseLocalDBConfiguration = true;
        }
        
        public static readonly string STORAGE_CONFIGURATION_KEY = "STORAGE_CONFIGURATION_KEY";

        [DataMember]
        public StorageDbConfiguration Database { get; set; }
    }
}
