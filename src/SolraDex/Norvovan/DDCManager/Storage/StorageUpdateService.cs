/*
 * Prepares the embedded database at startup. CheckDatabaseAndUpdate first, in LocalDB mode only,
 * writes the .mdf and .ldf from embedded resources when either file is missing, then runs
 * UpdateDbDL to apply upgrade scripts. The order matters because the update queries attach
 * DatabaseFilePath, so the files must be in place first. Any failure in either step is logged and
 * not passed to the caller. Access goes through the Current singleton.
 */
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Storage.UpdateDb;
using System.IO;

namespace SolraDex.Norvovan.DDCManager.Storage
{
    /// <summary>
    /// Classe per la gestione del nuovo db interno
    /// </summary>
    public class StorageUpdateService
    {
        #region Private Members 

        private static StorageUpdateService _current;
        #endregion

        #region Public Properties 

        /// <summary>
        /// Singleton
        /// </summary> 
        public static StorageUpdateService Current
        {
            get
            {
                if (_current == null)
                {
                    // Created on the first read and reused afterwards; the class holds no other
                    // state.
                    _current = new StorageUpdateService();
                }
                return _current;
            }
        }

        #endregion

        #region Public Methods 
        /// <summary>
        /// Metodo che valuta la presenza del db e ne attiva la creazione in caso di assenza
        /// </summary>
        public void CheckDatabaseAndUpdate()
        {
            try
            {
                LogService.Current.Debug("Avvio CheckDatabaseAndUpdate");
                //Verifica presenza MDF
                VerifyOrCreateDB();

                // aggiorno db
                UpdateDbDL updateDb = new UpdateDbDL();
                // Runs only if VerifyOrCreateDB returned normally, since its rethrown exceptions
                // jump straight to the catch below.
                updateDb.CheckDatabase();

            }
            catch (System.Exception ex)
            {

                // Errors end here: the caller continues with no exception and with the database
                // possibly not created or not upgraded.
                LogService.Current.Error("Impossibile avviare il database interno", ex);
            }
        }
        #endregion

        #region Private Methods 


        /// <summary>
        /// Metodo che verifica l'esistenza del file mdf ed in caso di assenza lo crea
        /// </summary>
        private void VerifyOrCreateDB()
        {
            // se il server non è il locale, non devo verificare l'esistenza del database
            if (!StorageDatabaseConfiguration.Current.Database.UseLocalDBConfiguration)
            { return; }

            LogService.Current.Debug("Avvio VerifyOrCreateDB");
            #region Creazione file MDF
            bool fileMdfCreato = false;
            try
            {
                LogService.Current.Debug("Avvio verifica file MDF");
                // Reading DatabaseFilePath here fixes the cached path for the rest of the process.
                LogService.Current.Debug("Verifica file {0}", DataLayerBaseClass.DatabaseFilePath);

                // se il file non esiste
                if (!File.Exists(DataLayerBaseClass.DatabaseFilePath))
                {
                    LogService.Current.Debug("File {0} non esistente, creazione file ", DataLayerBaseClass.DatabaseFilePath);
                    // creo il file anche se non esiste risorsa
                    using (var fileStream = File.Create(DataLayerBaseClass.DatabaseFilePath))
                    {
                        fileMdfCreato = true;
                        // File.Create has already made the target file before this copy, so a
                        // failure during the copy goes to the catch below with the file already on
                        // disk.
                        var emptyDB = typeof(StorageUpdateService).Assembly.GetManifestResourceStream("SolraDex.Norvovan.DDCManager.Storage.EmpyDB.EmptyDB.mdf");
                        emptyDB.CopyTo(fileStream);
                        fileStream.Close();
                        emptyDB.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogService.Current.Error("Errore durante la verifica esistenza del file database MDF", ex);
                if (fileMdfCreato)
                {
                    File.Delete(DataLayerBaseClass.DatabaseFilePath);
                }
                // Rethrown after logging, so the log file step is skipped and
                // CheckDatabaseAndUpdate skips the upgrade.
                throw ex;
            }

            #endregion

            #region Creazione file LDF
            bool fileLdfCreato = false;
            try
            {
                LogService.Current.Debug("Avvio verifica file LDF");
                LogService.Current.Debug("Verifica file {0}", DataLayerBaseClass.DatabaseLogFilePath);

                // se il file non esiste
                if (!File.Exists(DataLayerBaseClass.DatabaseLogFilePath))
                {
                    LogService.Current.Debug("File {0} non esistente, creazione file ", DataLayerBaseClass.DatabaseLogFilePath);
                    // Checked separately from the .mdf, so a missing log file alone is recreated
                    // even when the data file already exists.
                    using (var fileStream = File.Create(DataLayerBaseClass.DatabaseLogFilePath))
                    {
                        fileLdfCreato = true;
                        var emptyDB = typeof(StorageUpdateService).Assembly.GetManifestResourceStream("SolraDex.Norvovan.DDCManager.Storage.EmpyDB.EmptyDB_log.ldf");
                        emptyDB.CopyTo(fileStream);
                        fileStream.Close();
                        emptyDB.Close();
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogService.Current.Error("Errore durante la verifica esistenza del file database LDF", ex);
                if (fileLdfCreato)
                {
                    File.Delete(DataLayerBaseClass.DatabaseLogFilePath);
                }
                // Rethrown so CheckDatabaseAndUpdate skips the upgrade.
                throw ex;
            }

            #endregion
        }
        #endregion

    }


}
