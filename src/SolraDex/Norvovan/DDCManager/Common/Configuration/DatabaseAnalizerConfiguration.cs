/*
 * Keeps the list of source databases for data migration as a stored configuration under one fixed
 * key, with a cached process-wide instance. Current loads that instance on first read.
 * TryLoadConfiguration and TrySaveConfiguration each overwrite the cache with what the base load
 * or save returns, so Current shows the result of the last load or save. Each
 * DatabaseConfiguration entry carries the server, the database name, a login and a validation
 * flag.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    /// <summary>
    /// Database da analizzare per la migrazione dati (configurazione salvata).
    /// </summary>
    [DataContract]
    public class DatabaseAnalizerConfiguration : ConfigurationBaseClass
    {
        /// <summary>
        /// The constructor, the load, the save and Exist all use this key, so they all address the
        /// same stored entry.
        /// </summary>
        public static readonly string DATABASE_ANALIZER_CONFIGURATION_KEY = "DATABASE_ANALIZER_CONFIGURATION";

        private static DatabaseAnalizerConfiguration _current;
        private static readonly object lockObject = new object();

        [DataMember]
        public ObservableCollection<DatabaseConfiguration> Databases { get; set; }

        public DatabaseAnalizerConfiguration()
        {
            this.ConfigurationKey = DATABASE_ANALIZER_CONFIGURATION_KEY;
        }

        public static DatabaseAnalizerConfiguration Current
        {
            get
            {
                // Double-checked: the outer test skips the lock once the instance is loaded, and
                // the inner one stops a thread that waited on the lock from loading again. If the
                // load yields null, _current stays null and the next read tries again.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                            TryLoadConfiguration();
                    }
                }
                return _current;
            }
        }

        public static DatabaseAnalizerConfiguration TryLoadConfiguration()
        {
            _current = TryLoadConfiguration<DatabaseAnalizerConfiguration>(DATABASE_ANALIZER_CONFIGURATION_KEY);
            return _current;
        }

        public static DatabaseAnalizerConfiguration TrySaveConfiguration(DatabaseAnalizerConfiguration configToSave)
        {
            _current = TrySaveConfiguration<DatabaseAnalizerConfiguration>(DATABASE_ANALIZER_CONFIGURATION_KEY, configToSave);
            return _current;
        }

        public static bool Exist()
        {
            return Exist(DATABASE_ANALIZER_CONFIGURATION_KEY);
        }
    }

    /// <summary>
    /// Un database sorgente per la migrazione dati.
    /// </summary>
    [DataContract]
    public class DatabaseConfiguration
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string DatabaseUserName { get; set; }

        [DataMember]
        public string DatabasePassword { get; set; }

        [DataMember]
        public bool IsValidated { get; set; }
    }
}
