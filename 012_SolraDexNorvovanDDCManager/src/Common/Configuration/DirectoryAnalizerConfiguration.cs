using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Monitor;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    /// <summary>
    /// Settings for all watched folders, stored under a single configuration key.
    /// </summary>
    [DataContract]
    public class DirectoryAnalizerConfiguration : ConfigurationBaseClass
    {
        #region Singleton Current conf
        private static DirectoryAnalizerConfiguration _current;
        /// <summary>
        /// Loads on first read using double-checked locking. If the load returns null, every later
        /// read tries to load again.
        /// </summary>
        public static DirectoryAnalizerConfiguration Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        // TryLoadConfiguration assigns _current itself, so its return value is not
                        // needed here.
                        if (_current == null)
                            TryLoadConfiguration();
                    }
                }
                return _current;
            }
            private set
            {
                lock (lockObject)
                {
                    _current = value;
                }
            }
        }
        private static readonly object lockObject = new object();
        #endregion

        public static readonly string DIRECTORY_ANALIZER_CONFIGURATION_KEY = "DIRECTORY_ANALIZER_CONFIGURATION";

        [DataMember]
        public List<DirectoryConfig> Directories { get; set; }

        /// <summary>
        /// Not locked by itself, so a direct call can race with the lazy load in Current.
        /// </summary>
        public static DirectoryAnalizerConfiguration TryLoadConfiguration()
        {
            _current = TryLoadConfiguration<DirectoryAnalizerConfiguration>(DIRECTORY_ANALIZER_CONFIGURATION_KEY);
            if(_current != null) //esclusione dei canali HUB B2B, EMAIL, PEC e POSTEL dalle directory monitorate
            {
                if (_current.Directories != null)
                {
                    // Hub sync folders on the B2B, EMAIL, PEC and POSTEL channels are dropped from
                    // the loaded list. They are materialized first so the list is not changed
                    // while it is being enumerated.
                    List<DirectoryConfig> directoryConfigToRemove = _current.Directories.Where(d => d.JobMode == JobMode.HUBSyncro && (d.HUBFlow == Common.Configuration.HUBFlow.B2B || d.HUBFlow == Common.Configuration.HUBFlow.EMAIL || d.HUBFlow == Common.Configuration.HUBFlow.PEC || d.HUBFlow == Common.Configuration.HUBFlow.POSTEL)).ToList();
                    foreach (var dc in directoryConfigToRemove)
                    {
                        _current.Directories.Remove(dc);
                    }
                }
            }
            return _current;
        }

        /// <summary>
        /// Stores the saved result as Current, then notifies the monitor and raises the registry
        /// update. Each step is guarded separately, so a failure in one is logged and does not stop
        /// the other or the return.
        /// </summary>
        public static DirectoryAnalizerConfiguration TrySaveConfiguration(DirectoryAnalizerConfiguration configToSave)
        {
            // Current becomes whatever the base save returns, which may be a different object from
            // configToSave.
            Current = TrySaveConfiguration<DirectoryAnalizerConfiguration>(DIRECTORY_ANALIZER_CONFIGURATION_KEY, configToSave);

            try
            {
                MonitorService.Current.DirectoryConfigurationChanged(DirectoryAnalizerConfiguration.Current);
            }
            catch(System.Exception ex)
            {
                LogService.Current.Error("DirectoryConfig.TrySaveConfiguration: errore nel salvataggio configurazione ", ex);
            }

            try
            {
                AlbenixRegistryManagedUpdateRequest.RaiseEvent(new AlbenixRegistryManagedUpdateRequestArg());
            }
            catch (System.Exception ex)
            {
                LogService.Current.Error("DirectoryConfig.TrySaveConfiguration: errore nella creazione cartelle", ex);
            }
            return Current;
        }

        public static bool Exist()
        {
            return Exist(DIRECTORY_ANALIZER_CONFIGURATION_KEY);
        }


        public DirectoryAnalizerConfiguration()
        {
            this.ConfigurationKey = DIRECTORY_ANALIZER_CONFIGURATION_KEY;
        }

        [DataMember]
        public string DirectoryRootSelected { get; set; }
    }
}
