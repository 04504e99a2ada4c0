/*
 * Holds the storage database settings as a serializable object that raises change notifications,
 * and turns the server settings into an Entity Framework connection string. Every property setter
 * follows one pattern: compare the new value with the backing field, and only on a difference
 * write the field and raise PropertyChanged with the property's name. GetConnectionString reads
 * the four server properties into an inner provider string, then nests that string inside an outer
 * one that also carries the model metadata and provider name. The event is not serialized, so only
 * the DataMember properties travel or persist.
 */
using System.ComponentModel;
using System.Data.Common;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    /// <summary>
    /// Connection settings of the storage database (part 011): either the local database file
    /// (UseLocalDBConfiguration) or a database server reached with server, database, user and
    /// password. GetConnectionString gives the Entity Framework connection string of the server
    /// case: the DbStorage model resources with the MySQL/MariaDB provider.
    /// </summary>
    [DataContract]
    public class StorageDbConfiguration : INotifyPropertyChanged
    {
        /// <summary>
        /// Invariant name of the ADO.NET provider the model (DbStorage.ssdl) is written for.
        /// </summary>
        public const string PROVIDER_NAME = "MySql.Data.MySqlClient";

        /// <summary>
        /// Model resources of DbStorageEntities (database-first).
        /// </summary>
        public const string MODEL_METADATA = "res://*/DbStorage.csdl|res://*/DbStorage.ssdl|res://*/DbStorage.msl";

        #region campi privati
        private bool useLocalDBConfiguration;
        private string serverName;
        private string databaseName;
        private string databaseUserName;
        private string databasePassword;
        /// <summary>
        /// Serialized with the other settings; GetConnectionString reads neither this flag nor
        /// UseLocalDBConfiguration.
        /// </summary>
        private bool isValidated;
        #endregion

        #region Properties

        [DataMember]
        public bool UseLocalDBConfiguration
        {
            get { return useLocalDBConfiguration; }
            set
            {
                // The static object.Equals boxes both bools and compares their values, so
                // assigning the current value raises no event.
                if (!Equals(useLocalDBConfiguration, value))
                {
                    useLocalDBConfiguration = value;
                    OnPropertyChanged("UseLocalDBConfiguration");
                }
            }
        }

        [DataMember]
        public string ServerName
        {
            get { return serverName; }
            set
            {
                // The static object.Equals treats two nulls as equal and compares strings by
                // content, so setting the same text again, or null over null, raises no event.
                if (!Equals(serverName, value))
                {
                    serverName = value;
                    OnPropertyChanged("ServerName");
                }
            }
        }

        [DataMember]
        public string DatabaseName
        {
            get { return databaseName; }
            set
            {
                if (!Equals(databaseName, value))
                {
                    databaseName = value;
                    OnPropertyChanged("DatabaseName");
                }
            }
        }

        [DataMember]
        public string DatabaseUserName
        {
            get { return databaseUserName; }
            set
            {
                if (!Equals(databaseUserName, value))
                {
                    databaseUserName = value;
                    OnPropertyChanged("DatabaseUserName");
                }
            }
        }

        [DataMember]
        public string DatabasePassword
        {
            get { return databasePassword; }
            set
            {
                if (!Equals(databasePassword, value))
                {
                    databasePassword = value;
                    OnPropertyChanged("DatabasePassword");
                }
            }
        }

        [DataMember]
        public bool IsValidated
        {
            get { return isValidated; }
            set
            {
                if (!Equals(isValidated, value))
                {
                    isValidated = value;
                    OnPropertyChanged("IsValidated");
                }
            }
        }

        #endregion

        /// <summary>
        /// Entity connection string for the configured server:
        /// metadata=(DbStorage resources);provider=MySql.Data.MySqlClient;provider connection string="server=…;database=…;user id=…;password=…"
        /// </summary>
        public string GetConnectionString()
        {
            // The indexer removes a key when given null, so an unset property leaves its keyword
            // out of the string instead of writing an empty value.
            var providerConnection = new DbConnectionStringBuilder();
            providerConnection["server"] = ServerName;
            providerConnection["database"] = DatabaseName;
            providerConnection["user id"] = DatabaseUserName;
            providerConnection["password"] = DatabasePassword;

            var entityConnection = new DbConnectionStringBuilder();
            entityConnection["metadata"] = MODEL_METADATA;
            entityConnection["provider"] = PROVIDER_NAME;
            // The whole provider string becomes one value of the outer builder, which quotes it
            // because it contains ';' and '='. Without the quoting its semicolons would split the
            // outer string into bogus keywords.
            entityConnection["provider connection string"] = providerConnection.ConnectionString;
            return entityConnection.ConnectionString;
        }

        /// <summary>
        /// Applies the attribute to the compiler-generated delegate field, so serializers that walk
        /// fields skip the subscriber list.
        /// </summary>
        [field: System.NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only by the setters, after the field has changed, so handlers reading the
        /// property see the new value.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the invocation on the same delegate, even if
            // a handler unsubscribes between them.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
