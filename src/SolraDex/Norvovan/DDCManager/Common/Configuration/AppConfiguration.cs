/*
 * Exposes process-wide settings as static properties, most of them read from the appSettings
 * section through ConfigurationManager on every access. The two ports are cached in nullable
 * backing fields: the control panel port must be assigned before it is read, while the engine port
 * is parsed from configuration on its first read. Most getters log a failure through
 * LogService.Current and rethrow it, while the string settings fall back to null. The publication
 * check interval depends on LogLevel, so changing the log level also changes which intervals are
 * accepted.
 */
using System;
using System.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.RemoteEngine;
using SolraDex.Norvovan.DDCManager.Common.Log;
namespace SolraDex.Norvovan.DDCManager.Common.Configuration {
    public static class AppConfiguration {

        #region DDC Manager
        private static int? controlPanelChannelPort { get; set; }
        /// <summary>
        /// Has no configuration fallback: a read before any assignment logs the error and throws,
        /// so startup code must set the port first.
        /// </summary>
        public static int ControlPanelChannelPort {
            get {
                try {
                    if (!controlPanelChannelPort.HasValue) {
                        throw new Exception("Servizio non inizializzato correttamente");
                    }
                    return controlPanelChannelPort.Value;
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione della porta per il canale di elaborazione", ex);
                    throw ex;
                }
            }
            set {
                controlPanelChannelPort = value;
            }
        }

        /// <summary>
        /// Cache for the engine port; null means it has not been read yet, so the first successful
        /// get stores the parsed value and later gets skip AppSettings.
        /// </summary>
        private static int? appDomainEngineServiceChannelPort { get; set; }
        public static int AppDomainEngineServiceChannelPort {
            get {
                try {
                    if (!appDomainEngineServiceChannelPort.HasValue) {
                        // A missing key gives null, which int.Parse rejects, as it rejects
                        // non-numeric text; the exception is logged and rethrown and nothing is
                        // cached, so the next read tries again.
                        appDomainEngineServiceChannelPort = int.Parse(ConfigurationManager.AppSettings["AppDomainEngineServiceChannelPort"]);
                    }
                    return appDomainEngineServiceChannelPort.Value;
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione della porta per il canale di gestione elenco aziende", ex);
                    throw ex;
                }
            }
            set {
                appDomainEngineServiceChannelPort = value;
            }
        }

        public static LogLevel LogLevel {
            get {
                try {
                    LogLevel tempResult;
                    // Enum.TryParse is case-sensitive here, so a value such as "debug" fails and
                    // yields Info, as does a missing key.
                    if (Enum.TryParse<LogLevel>(ConfigurationManager.AppSettings["LogLevel"], out tempResult)) {
                        return tempResult;
                    } else {
                        return LogLevel.Info;
                    }
                } catch {
                    // Only an exception while reading the settings lands here, and it selects
                    // Debug rather than Info.
                    return LogLevel.Debug;
                }
            }
            set {
                // The in-memory AppSettings are read-only: the value is written to this domain's .config
                // file, which is then reread.
                System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
                // Removing first leaves a single LogLevel entry holding just the new value,
                // whether or not the key already existed.
                config.AppSettings.Settings.Remove("LogLevel");
                config.AppSettings.Settings.Add("LogLevel", value.ToString());
                config.Save(ConfigurationSaveMode.Modified);
                // Without this refresh the cached appSettings section would keep serving the old
                // value to the getter.
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

        /// <summary>
        /// bool.Parse accepts True or False in any letter case; a missing key or any other text is
        /// logged and rethrown, so there is no default of false.
        /// </summary>
        public static bool EnableDirectoryAnalizerService {
            get {
                try {
                    return bool.Parse(ConfigurationManager.AppSettings["EnableDirectoryAnalizerService"]);
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione EnableDirectoryAnalizerService", ex);
                    throw ex;
                }
            }
        }

        public static bool EnableDirectorSyncronizerService {
            get {
                try {
                    return bool.Parse(ConfigurationManager.AppSettings["EnableDirectorSyncronizerService"]);
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione EnableDirectorSyncronizerService", ex);
                    throw ex;
                }
            }
        }

        public static bool EnableKnosExporter {
            get {
                try {
                    return bool.Parse(ConfigurationManager.AppSettings["EnableKnosExporter"]);
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione EnableKnosExporter", ex);
                    throw ex;
                }
            }
        }

        public static bool EnableFEPA2CSCSyncronizerService {
            get {
                try {
                    return bool.Parse(ConfigurationManager.AppSettings["EnableFEPA2CSCSyncronizerService"]);
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione EnableDirectorSyncronizerService", ex);
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns null when the key is absent, because the AppSettings indexer yields null, and
        /// also when reading the settings throws.
        /// </summary>
        public static string KnosMainFolderPath {
            get {
                try {
                    return ConfigurationManager.AppSettings["KnosMainFolderPath"];
                } catch {
                    return null;
                }
            }
        }

        /// <summary>
        /// These three are plain in-memory values shared across the AppDomain; nothing here loads
        /// them from configuration, so they stay null until some caller assigns them.
        /// </summary>
        public static string CurrentCompanyCode { get; set; }
        public static string CurrentCompanyDescription { get; set; }
        public static string OfficeHexColor { get; set; }

        public static bool EnableDataDecoder {
            get {
                try {
                    return bool.Parse(ConfigurationManager.AppSettings["EnableDataDecoder"]);
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione EnableDataDecoder", ex);
                    throw ex;
                }
            }
            set {
            }

        }

        public static bool EnableDatabaseSupport {
            get {

                try {
                    return bool.Parse(ConfigurationManager.AppSettings["EnableDatabaseSupport"]);
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione EnableDataDecoder", ex);
                    throw ex;
                }
            }
            set {
            }

        }

        public static bool EnableHubService {
            get {

                try {
                    return bool.Parse(ConfigurationManager.AppSettings["EnableHubService"]);
                } catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione EnableDataDecoder", ex);
                    throw ex;
                }
            }
            set {
            }
        }

        /// <summary>
        /// Interval.PublicationStatusCheckSec 
        /// </summary>
        public static int Interval_PublicationStatusCheckSec {
            // Reads the interval in seconds, then clamps it: anything below 60 becomes 60, and
            // outside Debug logging anything below the 14400 default becomes 14400. For example,
            // 300 stays 300 under Debug but becomes 14400 under Info.
            get {
                int defVal = 14400;
                int result = defVal;
                try {
                    // On a failed parse TryParse sets result to 0, not to defVal, so a missing or
                    // non-numeric key ends up as 60 under Debug and 14400 otherwise.
                    if (!int.TryParse(ConfigurationManager.AppSettings["Interval.PublicationStatusCheckSec"], out result)) {
                        LogService.Current.Error("Errore, il valore estratto dal file di configurazione dalla chiave non è un valore intero valido");
                    }
                }
                catch (Exception ex) {
                    LogService.Current.Error("Errore durante l'estrazione della configurazione EnableDirectorSyncronizerService", ex);
                }
                finally {
                    // The finally block runs whether parsing succeeded, failed or threw, so both
                    // clamps apply in every case before the value is logged and returned.
                    if (result < 60) {
                        LogService.Current.Error(string.Format("Il valore del timing impostato nel web config {0} è inferiore al minuto, impostato al valore minimo 1 minuto", result));
                        result = 60;
                    }

                    // LogLevel is reread from configuration here, so changing it through its
                    // setter changes the accepted minimum on the next read.
                    if (AppConfiguration.LogLevel != LogLevel.Debug && result < defVal) {
                        LogService.Current.Info(string.Format("La configurazione del log non è di DEBUG, il valore estratto {0} è inferiore al minimo timing possibile in produzione.", result));
                        result = defVal;
                    }
                }

                LogService.Current.Info(string.Format("Intervallo impostato per il check dello stato delle pubblicazioni n°secondi: {0}", result));
                return result;

            }
        }

        public static string Albenix_UserAgent {
            get {
                try {
                    return ConfigurationManager.AppSettings["Albenix_UserAgent"];
                } catch {
                    return null;
                }
            }
        }
         
        public static string Albenix_XAppName {
            get {
                try {
                    return ConfigurationManager.AppSettings["Albenix_XAppName"];
                } catch {
                    return null;
                }
            }
        }

        /// <summary>
        /// Built on each read from the file version of the assembly containing
        /// ConfigurationBaseClass, keeping major, minor and build and dropping the revision.
        /// </summary>
        public static Ver CurrentVersion {
            get {
                var res = System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(ConfigurationBaseClass).Assembly.Location);
                var result = new Ver(res.FileMajorPart, res.FileMinorPart, res.FileBuildPart);

                return result;
            }
        }
        #endregion

    }
}
