/*
 * Supplies the shared Entity Framework context for the data-layer classes. The constructor builds
 * a DbStorageEntities from GetConnectionString, which either attaches the local .mdf under the
 * configured database folder or takes a connection string from configuration. Both file paths are
 * computed on first read and cached in static fields, so later changes to the configured folder
 * are not picked up during the process. Dispose releases the context that derived classes query
 * through the protected db field.
 */
using System.Data.Entity;
using System.IO;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.Storage
{
    /// <summary>
    /// Classe DataLayer base
    /// </summary>
    public class DataLayerBaseClass : System.IDisposable
    {
        #region Public Constants 

        /// <summary>
        /// Nome del file mdf che contiene il database 
        /// </summary> 
        public const string DATABASE_FILE_NAME = "DbStorage.mdf";

        /// <summary>
        /// Nome del file Ldf associato al file mdf 
        /// </summary> 
        public const string DATABASE_LOG_FILE_NAME = "DbStorage_log.ldf";

        #endregion

        #region Protected Members 

        /// <summary>
        /// Istanza entity framework
        /// </summary> 
        protected DbStorageEntities db;

        #endregion

        #region Private Members 

        /// <summary>
        /// Null until the matching property is first read, then kept for the rest of the process.
        /// </summary>
        private static string _databaseFilePath;
        private static string _databaseLogFilePath;

        #endregion

        #region Public Properties 

        /// <summary>
        /// Percorso del file di database
        /// </summary> 
        public static string DatabaseFilePath
        {
            get
            {
                // Only the first read combines the folder with the file name; later reads return
                // the cached string.
                if (_databaseFilePath == null)
                {
                    _databaseFilePath = Path.Combine(ConfigurationBaseClass.GetDatabasePath(), DATABASE_FILE_NAME);
                }
                return _databaseFilePath;
            }
        }

        /// <summary>
        /// Percorso del file di log di database
        /// </summary> 
        public static string DatabaseLogFilePath
        {
            get
            {
                if (_databaseLogFilePath == null)
                {
                    _databaseLogFilePath = Path.Combine(ConfigurationBaseClass.GetDatabasePath(), DATABASE_LOG_FILE_NAME);
                }
                return _databaseLogFilePath;
            }
        }

        #endregion

        #region Public Methods 

        /// <summary>
        /// Metodo che restitusce la connection string valorizzata
        /// </summary> 
        /// <returns> Connectionstring</returns> 
        public string GetConnectionString()
        {
            string connectionString = null;
            if (StorageDatabaseConfiguration.Current.Database.UseLocalDBConfiguration)
            {
                // Entity connection string: the metadata part names the embedded model resources,
                // and the provider part attaches the file in {0} to the LocalDB v11.0 instance
                // with integrated security.
                connectionString = "metadata=res://*/DbStorage.csdl|res://*/DbStorage.ssdl|res://*/DbStorage.msl;provider=System.Data.SqlClient;provider connection string=\"data source=(LocalDB)\\v11.0;attachdbfilename={0};integrated security=True;MultipleActiveResultSets=True;App=EntityFramework\"";
                connectionString = string.Format(connectionString, DatabaseFilePath);
            }
            else
            {
                // Outside LocalDB mode the configured string is returned unchanged, and no local
                // file path is involved.
                connectionString = StorageDatabaseConfiguration.Current.Database.GetConnectionString();                
            }
            return connectionString;
        }
        #endregion

        /// <summary>
        /// Costruttore classe
        /// </summary>
        public DataLayerBaseClass()
        {
            // The context lives as long as this object, so every derived data layer runs all its
            // queries and saves on this one instance until Dispose. The model is looked for in its own assembly, not in
            // "res://*/": for "*" EF asks ASP.NET for its assemblies, and under Mono that runs HttpRuntime, whose web
            // configuration system then answers every later appSettings read of this domain from no .exe.config.
            db = new DbStorageEntities(GetConnectionString().Replace("res://*/", "res://" + typeof(DbStorageEntities).Assembly.GetName().Name + "/"));

        }

        #region Dispose Region 

        /// <summary>
        /// Dispose
        /// </summary> 
        public void Dispose()
        {
            this.Dispose(true);
        }
        /// <summary>
        /// Metodo dispose... forzo la deallocazione del db context se settato
        /// </summary> 
        /// <param name="disposing"></param> 
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the context is released; nothing else is held by this class.
                if (this.db != null)
                {
                    this.db.Dispose();
                }
            }
        }
        #endregion
    }
}
