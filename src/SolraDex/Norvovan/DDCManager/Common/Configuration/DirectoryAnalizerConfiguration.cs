/*
 * Holds the list of folders the service watches, stored under one fixed key through the base
 * class's generic load and save helpers. Current loads lazily on first read, and
 * TryLoadConfiguration drops HUB syncro folders of the B2B, EMAIL, PEC and POSTEL flows before
 * caching the result. TrySaveConfiguration stores a config and replaces the cached one. It then
 * tells the monitor service and raises an update request event, each guarded so that a failure is
 * only logged. The instance methods edit Directories for the control panel, creating folders on
 * disk and setting IsConfigurationChanged, and leave saving to TrySaveConfiguration.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Monitor;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    [DataContract]
    public class DirectoryAnalizerConfiguration : ConfigurationBaseClass
    {
        #region Singleton Current conf
        /// <summary>
        /// Cached instance shared by every reader of Current; it stays null until a load returns a
        /// config.
        /// </summary>
        private static DirectoryAnalizerConfiguration _current;
        public static DirectoryAnalizerConfiguration Current
        {
            // Double-checked locking: the outer test skips the lock once a config is cached, and
            // the inner test keeps two threads from both loading. If the load yields null, the
            // field stays null and every later read tries again.
            get
            {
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

        /// <summary>
        /// Storage key shared by load, save, Exist and the constructor.
        /// </summary>
        public static readonly string DIRECTORY_ANALIZER_CONFIGURATION_KEY = "DIRECTORY_ANALIZER_CONFIGURATION";

        [DataMember]
        public List<DirectoryConfig> Directories { get; set; }

        /// <summary>
        /// Writes straight to the cached field, so calling this directly also refreshes what
        /// Current returns.
        /// </summary>
        public static DirectoryAnalizerConfiguration TryLoadConfiguration()
        {
            _current = TryLoadConfiguration<DirectoryAnalizerConfiguration>(DIRECTORY_ANALIZER_CONFIGURATION_KEY);
            if(_current != null) //esclusione dei canali HUB B2B, EMAIL, PEC e POSTEL dalle directory monitorate
            {
                if (_current.Directories != null)
                {
                    // The matches are copied with ToList first because removing from Directories
                    // while a Where over it is still being enumerated would throw. Example: of
                    // HUBSyncro/B2B, HUBSyncro/Upload and UploadToHub/EMAIL, only the first is
                    // removed.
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
        /// The value returned by the base helper, not the argument, becomes Current and is what
        /// gets passed on and returned.
        /// </summary>
        public static DirectoryAnalizerConfiguration TrySaveConfiguration(DirectoryAnalizerConfiguration configToSave)
        {
            Current = TrySaveConfiguration<DirectoryAnalizerConfiguration>(DIRECTORY_ANALIZER_CONFIGURATION_KEY, configToSave);

            // Each notification has its own try, so a failure in the monitor service still lets
            // the update request be raised, and neither failure stops the saved config from being
            // returned.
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


        /// <summary>
        /// Sets the key on new instances so the base class stores them under the same entry the
        /// static helpers read.
        /// </summary>
        public DirectoryAnalizerConfiguration()
        {
            this.ConfigurationKey = DIRECTORY_ANALIZER_CONFIGURATION_KEY;
        }

        [DataMember]
        public string DirectoryRootSelected { get; set; }

        #region Editing from the control panel
        /// <summary>
        /// Adds an empty directory configuration to the list and returns it.
        /// </summary>
        public DirectoryConfig CreateNewDirectoryConfig()
        {
            // A deserialized or new config may carry a null list, so the list is created on first
            // use.
            if (Directories == null)
                Directories = new List<DirectoryConfig>();
            var newConfig = new DirectoryConfig();
            Directories.Add(newConfig);
            IsConfigurationChanged = true;
            return newConfig;
        }

        /// <summary>
        /// Creates the standard folders under root, one per chosen kind (HUB ones one per office),
        /// and adds their configurations; with overwrite the current list is replaced.
        /// </summary>
        public void CreateStandardDirectoryConfig(string root, bool overwrite, bool cicloAttivo, bool cicloAttivoSyncro, bool cicloPassivo, bool cicloPassivoSyncro, bool cct, bool cctCsvXlsx, bool knosLocal, bool knosLocalCsv, bool hubUpload, bool hubAutoUpload, bool hubSyncroFolder, List<string> offices)
        {
            // Without overwrite, the existing entries are kept and AddStandardDirectory skips
            // paths already present, so running this again only adds what is missing.
            if (overwrite || Directories == null)
                Directories = new List<DirectoryConfig>();
            DirectoryRootSelected = root;
            if (cicloAttivo) AddStandardDirectory(root, "FEPA_CICLO_ATTIVO", JobMode.UploadToFEPA, true, false, null, null);
            if (cicloAttivoSyncro) AddStandardDirectory(root, "FEPA_CICLO_ATTIVO_SYNCRO", JobMode.FEPASyncro, true, false, null, null);
            if (cicloPassivo) AddStandardDirectory(root, "FEPA_CICLO_PASSIVO", JobMode.UploadToFEPA, false, false, null, null);
            if (cicloPassivoSyncro) AddStandardDirectory(root, "FEPA_CICLO_PASSIVO_SYNCRO", JobMode.FEPASyncro, false, false, null, null);
            if (cct) AddStandardDirectory(root, "CONSERVAZIONE", JobMode.UploadToCs, false, false, null, null);
            if (cctCsvXlsx) AddStandardDirectory(root, "CONSERVAZIONE_CSV_XLSX", JobMode.UploadToCs, false, true, null, null);
            if (knosLocal) AddStandardDirectory(root, "KNOS_LOCALE", JobMode.UploadToCsOnSite, false, false, null, null);
            if (knosLocalCsv) AddStandardDirectory(root, "KNOS_LOCALE_CSV_XLSX", JobMode.UploadToCsOnSite, false, true, null, null);
            // A null office list counts as empty, so no HUB upload folders are made. Example: root
            // C:\DDC with office A01 and hubUpload gives C:\DDC\ALBENIX_UPLOAD\A01 in UploadToHub
            // mode, with office code A01 and flow Upload.
            foreach (string office in offices ?? new List<string>())
            {
                if (hubUpload) AddStandardDirectory(Path.Combine(root, "ALBENIX_UPLOAD"), office, JobMode.UploadToHub, true, false, office, HUBFlow.Upload);
                if (hubAutoUpload) AddStandardDirectory(Path.Combine(root, "ALBENIX_AUTO_UPLOAD"), office, JobMode.UploadToHub, true, false, office, HUBFlow.FromStudioToCompany);
            }
            // The download folder is added once, not once per office.
            if (hubSyncroFolder) AddStandardDirectory(root, "ALBENIX_DOWNLOAD", JobMode.ALBENIXSyncro, false, false, null, null);
            IsConfigurationChanged = true;
        }

        /// <summary>
        /// Skips any path already configured, compared ignoring case; otherwise it creates the
        /// folder, leaving an existing one as it is, before adding its config. The index extension
        /// is csv when conversion is requested and xml otherwise, and the folder name becomes the
        /// description. A disk error propagates and leaves earlier additions in the list.
        /// </summary>
        private void AddStandardDirectory(string root, string name, JobMode jobMode, bool isCicloAttivo, bool sourceToXml, string office, HUBFlow? hubFlow)
        {
            string path = Path.Combine(root, name);
            if (Directories.Any(d => string.Equals(d.DirectoryPath, path, System.StringComparison.OrdinalIgnoreCase)))
                return;
            Directory.CreateDirectory(path);
            Directories.Add(new DirectoryConfig { DirectoryPath = path, JobMode = jobMode, IsCicloAttivo = isCicloAttivo, IsSourceToXmlConversionRequired = sourceToXml, IndexFileExtension = sourceToXml ? "csv" : "xml", HUBOfficeCode = office, HUBFlow = hubFlow, Description = name });
        }

        /// <summary>
        /// The ALBENIX download folders that replace the HUB syncro folders, one line each.
        /// </summary>
        public string EvaluateMigratedHubToALBENIXConfigDir()
        {
            // Preview only: nothing on disk or in the list changes. HUB syncro folders under the
            // same parent produce the same line more than once.
            var sb = new System.Text.StringBuilder();
            foreach (DirectoryConfig dir in (Directories ?? new List<DirectoryConfig>()).Where(d => d.JobMode == JobMode.HUBSyncro))
                sb.AppendLine(MigratedHubToALBENIXPath(dir));
            return sb.ToString();
        }

        /// <summary>
        /// Turns every HUB syncro folder into an ALBENIX download folder beside it.
        /// </summary>
        public void CreateHubToALBENIXMigratedConfigDir()
        {
            // Each folder is created before its entry is rewritten to the new path and
            // ALBENIXSyncro mode. Entries that share a parent end up pointing at one download
            // folder.
            foreach (DirectoryConfig dir in (Directories ?? new List<DirectoryConfig>()).Where(d => d.JobMode == JobMode.HUBSyncro).ToList())
            {
                string path = MigratedHubToALBENIXPath(dir);
                Directory.CreateDirectory(path);
                dir.DirectoryPath = path;
                dir.JobMode = JobMode.ALBENIXSyncro;
            }
            IsConfigurationChanged = true;
        }

        private static string MigratedHubToALBENIXPath(DirectoryConfig dir)
        {
            // Trailing separators are trimmed so GetDirectoryName returns the real parent.
            // Example: C:\DDC\HUB\A01\ becomes C:\DDC\HUB\A01, whose parent C:\DDC\HUB gives
            // C:\DDC\HUB\ALBENIX_DOWNLOAD. When GetDirectoryName gives null, the configured path
            // itself is used; a null DirectoryPath throws here.
            string parent = Path.GetDirectoryName(dir.DirectoryPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)) ?? dir.DirectoryPath;
            return Path.Combine(parent, "ALBENIX_DOWNLOAD");
        }
        #endregion
    }
}
