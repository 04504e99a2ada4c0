/*
 * Stores settings objects as indented XML through DataContractSerializer, one file per
 * configuration key, under a machine-wide application folder that gets a sub-folder for the
 * current company code. Log and database folders are built the same way. Derived classes pass
 * their key to TrySaveConfiguration and TryLoadConfiguration. Saving rewrites the file and then
 * reads it back. Loading falls back to a fresh object flagged IsNewConfiguration when the file is
 * missing or unreadable. Every path reads AppConfiguration.CurrentCompanyCode at call time, so the
 * company code must be set before loading, or the files of the shared folder are used.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml;

    /// <summary>
    /// Declares no DataMember of its own, so IsConfigurationChanged, ConfigurationKey and
    /// IsNewConfiguration are never written to the file; since DataContractSerializer runs no
    /// constructor when reading, a loaded object holds only the values stored as DataMember by the
    /// derived class.
    /// </summary>
    [DataContract]
    public class ConfigurationBaseClass : INotifyPropertyChanged
    {
        public const string SOLRADEX_FOLDER = "SolraDex";
        public const string APPLICATION_CONFIG_DIR = "Syncro FEPA - CS";
        public const string APPLICATION_CONFIG_LOGDIR = "_LOG";

        /// <summary>
        /// Flag che indica se la configurazione corrente è stata modificata, e quindi è necessiario salvarla nuovamente
        /// </summary>
        public virtual bool IsConfigurationChanged { get; set; }

        /// <summary>
        /// Chiave della configurazioe con cui la classe viene salvata e recuperata
        /// </summary>
        /// <value>
        /// The configuration key.
        /// </value>
        public string ConfigurationKey { get; set; }

        /// <summary>
        /// Indica se la configurazione ancora non è mai stata salvata in locale (primo avvio/recupero di configurazione corretta)
        /// In questo caso non va fatto il salvataggio nelle sezioni da ignorare, ma verranno ignorate le estensioni di default finchè la configurazione non verrà salvata
        /// </summary>
        public bool IsNewConfiguration { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The flag is set before any handler runs and even when nobody is subscribed, so any
        /// setter that calls this marks the object for saving; the shown setters call it only when
        /// the value really changes.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            //Signal the configuration has been modified
            IsConfigurationChanged = true;
            if(PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region Protected methods
        /// <summary>
        /// Metodo da utilizzare per scrivere le proprietà di configurazione
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected String SafeValue(
            String value)
        {
            // A null value passes through unchanged; otherwise surrounding white space is cut,
            // e.g. "  C01 " becomes "C01".
            return value == null ? value : value.Trim();
        }
        #endregion

        /// <summary>
        /// Writes the object to the file of configurationKey and returns what reading that file
        /// back gives, so the caller receives the stored state rather than its own instance; if
        /// anything throws, the error is logged and the unsaved input object is returned.
        /// </summary>
        public static T TrySaveConfiguration<T>(string configurationKey, T configurationToSave) where T : ConfigurationBaseClass, new()
        {
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                string configurationPath = GetConfigurationPath(configurationKey);
                //Check if configuration file exists and delete it
                if (File.Exists(configurationPath))
                {
                    // FileMode.OpenOrCreate does not truncate an existing file, so the old file is
                    // removed first; otherwise a shorter new document would be followed by
                    // leftover bytes of the previous one and fail to parse.
                    File.Delete(configurationPath);
                }
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings {
                    Indent = true
                };
                using (FileStream fileStream = new FileStream(configurationPath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite))
                {
                    using (XmlWriter writer = XmlWriter.Create(fileStream, xmlWriterSettings))
                    {
                        serializer.WriteObject(writer, configurationToSave);
                    }
                }
                // The reloaded copy has IsNewConfiguration false because that flag is not stored;
                // if reading fails, TryLoadConfiguration logs it and a fresh default object comes
                // back instead.
                return TryLoadConfiguration<T>(configurationKey);
            }
            catch (Exception exception)
            {
                Common.Log.LogService.Current.Error(string.Format("Errore nel salvataggio della configurazione di tipo {0}", typeof(T)), exception);
                return configurationToSave;
            }
        }

        /// <summary>
        /// Returns the deserialized object when the file exists, otherwise a new T flagged
        /// IsNewConfiguration; a read or parse error gives the same fallback after logging, so file
        /// errors reach callers only as a log entry.
        /// </summary>
        protected static T TryLoadConfiguration<T>(string configurationKey) where T : ConfigurationBaseClass, new()
        {
            try
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(T));
                string configurationPath = GetConfigurationPath(configurationKey);
                if (File.Exists(configurationPath))
                {
                    using (FileStream fileStream = new FileStream(configurationPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        return serializer.ReadObject(fileStream) as T;
                    }
                }
                return CreateNewConfiguration<T>();
            }
            catch (Exception exception)
            {
                Common.Log.LogService.Current.Error(string.Format("Errore nel caricamento della configurazione di tipo {0}", typeof(T)), exception);
                return CreateNewConfiguration<T>();
            }
        }

        private static T CreateNewConfiguration<T>() where T : ConfigurationBaseClass, new()
        {
            T t = new T();
            t.IsNewConfiguration = true;
            return t;
        }

        public static string GetConfigurationPath(string configurationKey)
        {
            // For key HUB_FLOW_FILTER_CONFIGURATION_KEY and company code C01 this gives
            // CommonApplicationData\SOLRADEX_FOLDER\APPLICATION_CONFIG_DIR\C01\HUB_FLOW_FILTER_CONFIGURATION_KEY.xml,
            // with the constants' values as folder names.
            return Path.Combine(GetConfigurationBasePath(), configurationKey) + ".xml";
        }

        /// <summary>
        /// Builds the folder level by level under the machine-wide CommonApplicationData folder and
        /// creates each missing level, so even a pure lookup creates directories.
        /// </summary>
        public static string GetConfigurationBasePath()
        {
            //Recupera il percorso di configurazione. Se non esiste lo crea
            string SyncroFEPATestoAvvisi = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, ConfigurationBaseClass.SOLRADEX_FOLDER);
            Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);
            SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, ConfigurationBaseClass.APPLICATION_CONFIG_DIR);
            Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);


            // Without a company code the configuration files sit directly in the application
            // folder and are shared by every company.
            if (!String.IsNullOrEmpty(AppConfiguration.CurrentCompanyCode))
            {
                SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, AppConfiguration.CurrentCompanyCode);
                Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);
            }
            return SyncroFEPATestoAvvisi;
        }

        /// <summary>
        /// Same layout as the configuration folder but rooted in the per-user ApplicationData
        /// folder, so each Windows user gets their own database folder while settings are
        /// machine-wide; each step is logged at debug level and any failure is logged and thrown
        /// again to the caller.
        /// </summary>
        public static string GetDatabasePath()
        {
            try
            {
                //Recupera il percorso di configurazione. Se non esiste lo crea
                string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                tempPath = Path.Combine(tempPath, ConfigurationBaseClass.SOLRADEX_FOLDER);
                Log.LogService.Current.Debug("Verifica directory 1- {0}", tempPath);
                Helper.FileSystemHelper.EnsureDirectoryExist(tempPath);
                tempPath = Path.Combine(tempPath, ConfigurationBaseClass.APPLICATION_CONFIG_DIR);
                Log.LogService.Current.Debug("Verifica directory 2-{0}", tempPath);
                Helper.FileSystemHelper.EnsureDirectoryExist(tempPath);

                if (!String.IsNullOrEmpty(AppConfiguration.CurrentCompanyCode))
                {
                    tempPath = Path.Combine(tempPath, AppConfiguration.CurrentCompanyCode);
                    Log.LogService.Current.Debug("Verifica directory 3-{0}", tempPath);
                    Helper.FileSystemHelper.EnsureDirectoryExist(tempPath);
                }
                return tempPath;

            }
            catch (Exception ex)
            {
                Log.LogService.Current.Error("Estrazione path database ", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Adds the APPLICATION_CONFIG_LOGDIR level before the company code, e.g.
        /// ...\APPLICATION_CONFIG_DIR\_LOG\C01, so each company's logs stay apart from its
        /// configuration files.
        /// </summary>
        public static string GetLogPath()
        {
            string SyncroFEPATestoAvvisi = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, ConfigurationBaseClass.SOLRADEX_FOLDER);
            Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);
            SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, ConfigurationBaseClass.APPLICATION_CONFIG_DIR);
            Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);


            SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR);
            Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);

            if (!String.IsNullOrEmpty(AppConfiguration.CurrentCompanyCode))
            {
                SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, AppConfiguration.CurrentCompanyCode);
                Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);
            }
            return SyncroFEPATestoAvvisi;


        }

        /// <summary>
        /// Builds exactly the same path as GetLogPath, so both kinds of log end up in one folder.
        /// </summary>
        public static string GetSyncroLogPath()
        {
            string SyncroFEPATestoAvvisi = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, ConfigurationBaseClass.SOLRADEX_FOLDER);
            Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);
            SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, ConfigurationBaseClass.APPLICATION_CONFIG_DIR);
            Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);

            SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, ConfigurationBaseClass.APPLICATION_CONFIG_LOGDIR);
            Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);

            if (!String.IsNullOrEmpty(AppConfiguration.CurrentCompanyCode))
            {
                SyncroFEPATestoAvvisi = Path.Combine(SyncroFEPATestoAvvisi, AppConfiguration.CurrentCompanyCode);
                Helper.FileSystemHelper.EnsureDirectoryExist(SyncroFEPATestoAvvisi);
            }
            return SyncroFEPATestoAvvisi;
        }

        /// <summary>
        /// Tells whether the key's file exists for the current company; building the path creates
        /// the folder chain as a side effect.
        /// </summary>
        public static bool Exist(string configurationKey)
        {
            string configurationPath = GetConfigurationPath(configurationKey);
            return File.Exists(configurationPath);
        }
    }
}
