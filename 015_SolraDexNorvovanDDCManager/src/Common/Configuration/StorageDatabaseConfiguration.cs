/*
 * Holds the storage database settings as a configuration section, with a lazily loaded current
 * instance shared across the process. Reading Current loads the section on first use under a lock.
 * TryLoadConfiguration and TrySaveConfiguration both replace the cached instance with whatever the
 * generic base methods return, and the Current setter replaces it directly.
 */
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
            // A new instance defaults to the local database configuration until loaded or changed
            // settings replace it.
            Database.UseLocalDBConfiguration = true;
        }
        
        public static readonly string STORAGE_CONFIGURATION_KEY = "STORAGE_CONFIGURATION_KEY";

        #region Singleton Current conf

        private static readonly object lockObject = new object();
        private static StorageDatabaseConfiguration _current;

        /// <summary>
        /// Settings of the storage database, read from file on first use.
        /// </summary>
        public static StorageDatabaseConfiguration Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        // The second null check inside the lock stops two threads that both saw
                        // null from loading twice. If the load returns null, _current stays null
                        // and the next read tries the load again.
                        if (_current == null)
                            TryLoadConfiguration();
                    }
                }
                return _current;
            }
            set
            {
                // Replaces the cached instance without taking the lock and without saving
                // anything.
                _current = value;
            }
        }

        public static StorageDatabaseConfiguration TryLoadConfiguration()
        {
            _current = StorageDatabaseConfiguration.TryLoadConfiguration<StorageDatabaseConfiguration>(STORAGE_CONFIGURATION_KEY);

            return _current;
        }

        public static StorageDatabaseConfiguration TrySaveConfiguration(StorageDatabaseConfiguration configToSave)
        {
            // The cache takes the return value of the save, which is not necessarily configToSave.
            _current = StorageDatabaseConfiguration.TrySaveConfiguration<StorageDatabaseConfiguration>(STORAGE_CONFIGURATION_KEY, configToSave);

            return _current;
        }

        #endregion

        [DataMember]
        public StorageDbConfiguration Database { get; set; }
    }
}
