/*
 * Upgrades the database by running embedded SQL scripts in version order. CheckDatabase reads the
 * current version as the highest DbVersion in VersionInfo, or 0 when the table is empty. It looks
 * up the script from that version to the next, runs it, and repeats until no script exists for the
 * current version. The loop moves forward only if a script raises the highest DbVersion; otherwise
 * the same script is found and run again.
 */
using SolraDex.Norvovan.DDCManager.Common.Log;
using System.IO;
using System.Linq;

namespace SolraDex.Norvovan.DDCManager.Storage.UpdateDb
{
    /// <summary>
    /// DL aggiornamento
    /// </summary>
    public class UpdateDbDL : DataLayerBaseClass
    {
        /// <summary>
        /// Metodo che verifica e aggiorna il db alla versione più recente
        /// </summary>
        public void CheckDatabase()
        {
            LogService.Current.Debug("Avvio della procedura aggiornamento database");

            bool continueUpdate = true;
            
            // cicla fino a quando effettuo aggiornamenti
            while (continueUpdate)
            {
                //Estraggo la versione corrente
                int curVersion = GetCurrentVersion();
                LogService.Current.Debug("Estratta versione corrente, versione: {0}", curVersion);

                // False when no script exists for curVersion, which ends the loop; an exception
                // from the script is not caught here and reaches StorageUpdateService.
                continueUpdate = UpdateDatabase(curVersion);
            }
        }

        private bool UpdateDatabase(int curVersion) 
        {
            //Estraggo lo script successivo
            string script = GetUpdateScript(curVersion, curVersion + 1);

            if (script != null)
            {
                //eseguo
                LogService.Current.Info("Esecuzione script versione {0}", curVersion);
                // The whole script text is sent as one command through the shared context.
                db.Database.ExecuteSqlCommand(script);
                LogService.Current.Info("Esecuzione script versione {0} eseguito correttamente", curVersion);
                return true;
            }
            else
            {
                LogService.Current.Info("Script {0} non trovato, versione massima raggiunta ", curVersion);
                return false;
            }
        }

        /// <summary>
        /// Metodo che restituisce lo script di update successivo alla versione richiesta
        /// </summary>
        /// <param name="curVersion"></param>
        /// <returns></returns>
        private string GetUpdateScript(int curVersion, int nextVersion)
        {
            LogService.Current.Debug("Estrazione script di aggiornamento dalla versione {0} alla versione  {1}", curVersion, nextVersion);

            string resourceName = GetResourceName(curVersion, nextVersion);
            LogService.Current.Debug("Risorsa ricercata: {0}", resourceName);


            // The name list is checked first, so a missing script yields null instead of a stream
            // lookup; that null tells UpdateDatabase the latest version is reached.
            if (typeof(UpdateDbDL).Assembly.GetManifestResourceNames().Contains(resourceName))
            {
                LogService.Current.Info("Script da eseguire " + resourceName);
                var res = typeof(UpdateDbDL).Assembly.GetManifestResourceStream(resourceName);

                if (res != null)
                {
                    using (var sr = new StreamReader(res))
                    {
                        return sr.ReadToEnd();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Metodo che restituisce il nome della risorsa dello script di aggiornamento
        /// </summary>
        /// <returns></returns>
        private string GetResourceName(int curVersion, int toVersion)
        {
            // Example: versions 3 and 4 give update_003_to_004.sql under the SQL resource folder;
            // PadLeft only pads, so version 1000 would stay as 1000 with no leading zeros.
            return string.Format("SolraDex.Norvovan.DDCManager.Storage.SQL.update_{0}_to_{1}.sql",
                                    curVersion.ToString().PadLeft(3, '0'),
                                    toVersion.ToString().PadLeft(3, '0'));
                   
        }

        /// <summary>
        /// Metodo che richiede la versione corrente
        /// </summary>
        /// <returns></returns>
        private int GetCurrentVersion()
        {
            // Any() first because Max over an empty set of non-nullable ints would throw; the
            // empty case means version 0, so the first script sought is update_000_to_001.
            if (db.VersionInfo.Any())
            {
                return db.VersionInfo.Select(v => v.DbVersion).Max();
            }
            else
            {
                //ancora nessun aggiornamento effettuato
                return 0;
            }
        }
    }
}
