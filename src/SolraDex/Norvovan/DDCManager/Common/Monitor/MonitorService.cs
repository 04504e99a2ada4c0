/*
 * Keeps a process-wide record of activity for each analysed directory and saves it as XML, written
 * by DataContractSerializer under the configuration name DIRECTORY_ACTIVITIES_REPORT_LIST. The
 * first access to Current loads the saved list, or starts an empty one. Every later change goes
 * through that single instance under one static lock, which also keeps file writes from
 * overlapping. Activities, resets and configuration changes update the in-memory list and save it,
 * except plain polls. GetCurrentReport copies the exportable part under the lock, then fills the
 * copy with descriptions and pending-file counts gathered through DirectoryReportRequestEvent,
 * outside the lock.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Log;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    /// <summary>
    /// Registra l'attività delle directory analizzate (DirectoryActivitiesReportList) e la salva
    /// nel file di configurazione DIRECTORY_ACTIVITIES_REPORT_LIST.
    /// </summary>
    public class MonitorService
    {
        public const string DIRECTORY_ACTIVITIES_REPORT_LIST = "DIRECTORY_ACTIVITIES_REPORT_LIST";

        /// <summary>
        /// Guards both the creation of the singleton and every read or change of reportList, so
        /// only one Save runs at a time.
        /// </summary>
        private static readonly object lockObject = new object();
        private static MonitorService _current;
        /// <summary>
        /// Keys of Reports are compared with DirectoryConfig.DirectoryPath elsewhere in this class,
        /// so they hold directory paths.
        /// </summary>
        private DirectoryActivitiesReportList reportList;

        public static MonitorService Current
        {
            get
            {
                // The outer test skips the lock once the instance exists; the inner test stops two
                // threads that both saw null from building two instances.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            var service = new MonitorService();
                            // A missing or unreadable file makes Load return null, and the service
                            // then starts with an empty list instead of failing.
                            service.reportList = Load() ?? new DirectoryActivitiesReportList();
                            _current = service;
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Checks only that saved data exists; it neither loads the data nor creates Current.
        /// </summary>
        public static bool ExistData()
        {
            return ConfigurationBaseClass.Exist(DIRECTORY_ACTIVITIES_REPORT_LIST);
        }

        /// <summary>
        /// Registra un'attività sulla directory; le sole scansioni (DIRECTORY_POLL) aggiornano l'ora di scansione e non vengono salvate.
        /// </summary>
        public void AddDirectoryActivity(string directoryId, ActivityResult result)
        {
            lock (lockObject)
            {
                // Time is the local time at which the call runs.
                reportList.AddDirectoryActivity(directoryId, new DirectoryActivity { Result = result, Time = DateTime.Now });
                // DIRECTORY_POLL updates stay in memory only, so after a restart the poll time is
                // whatever was present at the last save caused by another result.
                if (result != ActivityResult.DIRECTORY_POLL)
                    Save();
            }
        }

        /// <summary>
        /// Copia esportabile del report, con i conteggi dei file in attesa presi dalle directory configurate.
        /// </summary>
        public DirectoryActivitiesReportList GetCurrentReport()
        {
            // The copy is built under the lock and filled in after it, so lockObject is not held
            // while the event handlers run.
            var result = new DirectoryActivitiesReportList();
            lock (lockObject)
            {
                reportList.CopyExportableInfoTo(result);
            }

            var directories = DirectoryAnalizerConfiguration.Current.Directories;
            // With no configured directories, the copy is returned without descriptions or counts.
            if (directories == null)
                return result;

            foreach (var report in result.Reports.Values)
            {
                // Reports for directories that are no longer configured stay in the result, but
                // they get no description or counts.
                var directory = directories.FirstOrDefault(d => d.DirectoryPath == report.DirectoryId);
                if (directory == null)
                    continue;
                report.Description = directory.Description;
                // PairedDirectories holds the other configured entries that share this
                // DirectoryPath, so handlers see the entry and its pairs in one argument.
                var arg = new DirectoryReportArg
                {
                    TestingDirectory = directory,
                    PairedDirectories = directories.Where(d => d != directory && d.DirectoryPath == directory.DirectoryPath).ToList()
                };
                // The counts are read back from arg after the event is raised; if no handler sets
                // them, the report gets arg's initial values.
                DirectoryReportRequestEvent.RaiseEvent(arg);
                report.SourceToProcess = arg.ToProcess;
                report.SourceDirWaiting4Attach = arg.WaitingForAttach;
                report.SourceUnexpected = arg.Unexpected;
            }
            return result;
        }

        /// <summary>
        /// Azzera le statistiche della directory: il report ripartirà vuoto alla prossima attività.
        /// </summary>
        public void RequestDirectoryActivityReset(string directoryId)
        {
            lock (lockObject)
            {
                // A null id is ignored, and the file is rewritten only when a report was actually
                // removed.
                if (directoryId != null && reportList.Reports.Remove(directoryId))
                    Save();
            }
        }

        /// <summary>
        /// Rimuove i report delle directory non più configurate.
        /// </summary>
        public void DirectoryConfigurationChanged(DirectoryAnalizerConfiguration configuration)
        {
            lock (lockObject)
            {
                // A null configuration or a null directory list counts as no directories, which
                // removes every report.
                var configured = configuration == null || configuration.Directories == null
                    ? new string[0]
                    : configuration.Directories.Select(d => d.DirectoryPath).ToArray();
                // The keys are copied with ToList before any removal, so the loop never enumerates
                // the collection it is changing.
                foreach (var id in reportList.Reports.Keys.Where(k => !configured.Contains(k)).ToList())
                    reportList.Reports.Remove(id);
                // Saves even when nothing was removed.
                Save();
            }
        }

        /// <summary>
        /// Returns null both when the file does not exist and when reading fails; in the second
        /// case the error is logged.
        /// </summary>
        private static DirectoryActivitiesReportList Load()
        {
            try
            {
                var path = ConfigurationBaseClass.GetConfigurationPath(DIRECTORY_ACTIVITIES_REPORT_LIST);
                if (!File.Exists(path))
                    return null;
                using (var fs = File.OpenRead(path))
                    return new DataContractSerializer(typeof(DirectoryActivitiesReportList)).ReadObject(fs) as DirectoryActivitiesReportList;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("MonitorService: errore nella lettura del report attività", ex);
                return null;
            }
        }

        /// <summary>
        /// Rewrites the whole file from reportList. Failures are logged and swallowed, so memory
        /// and disk can differ until the next successful save. Every caller in this class holds
        /// lockObject when it calls Save.
        /// </summary>
        private void Save()
        {
            try
            {
                var path = ConfigurationBaseClass.GetConfigurationPath(DIRECTORY_ACTIVITIES_REPORT_LIST);
                using (var writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
                    new DataContractSerializer(typeof(DirectoryActivitiesReportList)).WriteObject(writer, reportList);
            }
            catch (Exception ex)
            {
                LogService.Current.Error("MonitorService: errore nel salvataggio del report attività", ex);
            }
        }
    }
}
