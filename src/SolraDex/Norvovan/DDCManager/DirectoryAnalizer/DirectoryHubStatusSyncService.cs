/*
 * Keeps local folders in step with a remote hub, driven by a timer and by events. The singleton's
 * timer, or a forced request, runs TryDoWork. For each ALBENIXSyncro directory, Syncronize checks
 * the hub and then raises one changed-status search per company, starting from that company's last
 * change time. Each changed-document event sets a folder path from cycle, party, flow and status,
 * and raises a download request. The download response writes the file, raises confirm, message
 * and metadata requests, and moves the stored change time forward. Per-company state lives in
 * SyncHubFile.info inside the synced directory, read and written with DataContractSerializer.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Timers;
using System.Xml;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Events.SoftwareControl;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.HubModel;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DDCManager.Common.Workers;

#endregion

#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class DirectoryHUBStatusSyncService : WorkerBase
    {
        /// <summary>
        /// One lock guards two things: creating the singleton and the check-and-set of IsWorking in
        /// TryDoWork.
        /// </summary>
        private static object lockObject = new object();

        private static DirectoryHUBStatusSyncService _current = null;

        /// <summary>
        /// Double-checked lazy singleton. Initialize starts the timer before the instance is
        /// published, so no caller gets an instance without a running timer.
        /// </summary>
        public static DirectoryHUBStatusSyncService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            var instance = new DirectoryHUBStatusSyncService();
                            instance.Initialize();
                            _current = instance;
                        }
                    }
                }
                return _current;
            }
        }
        private Timer looperTimer;
        /// <summary>
        /// Timer intervals in milliseconds: 30000 is 30 s for the first tick, 1800000 is 30 min
        /// between normal runs, and 3600000 is 1 h after a failed hub test or unconfirmed setup.
        /// TryDoWork and Syncronize switch between the last two at run time.
        /// </summary>
        public int INIT_INTERVAL = 30000;
        public int LONG_INTERVAL = 3600000;
        public int SHORT_INTERVAL = 1800000;

        private DirectoryHUBStatusSyncService()
            : base("DirectoryHUBStatusSyncService")
        { }

        public override void RegisterService()
        {
            // Subscribes every handler this service answers. Nothing reaches these handlers until
            // this method has run.
            base.RegisterService();
            DirectoryHUBSyncConfigurationTestEvent.SubScribeEvent(OnDirectorySyncConfigurationTestEvent);
            Document_HUB_ChangedStatusEvent.SubScribeEvent(OnDocumentChangedStatusEvent);
            FileDownload_HUB_ResponseEvent.SubScribeEvent(OnFileDownloadResponseEvent);
            MessageDownload_HUB_ResponseEvent.SubScribeEvent(OnMessageDownloadResponseEvent);
            DyrectoryHUB_SyncroReportRequestEvent.SubScribeEvent(OnDyrectoryHUB_SyncroReportRequestEvent);
            DirectorySyncronizationForced_HUB_Request.SubScribeEvent(OnDirectorySyncronizationForced_Request);
            EvaluateLastChangeDateReceivedEvent.SubScribeEvent(OnEvaluateLastChangeDateReceived);
            LorbeZoSyncronizationStopEvent.SubScribeEvent(OnLorbeZoSyncronizationStopEvent);
        }

        private void OnLorbeZoSyncronizationStopEvent(LorbeZoSyncronizationStopArg obj)
        {
            // Stops the periodic runs. IsDisabled is read by TryDoWork, which then logs a notice
            // on each later call.
            looperTimer.Stop();
            IsDisabled = true;
            LogService.Current.Info("Il software è stato disattivato da configurazione remota.  La sincronizzazione con LorbeZo è disattiva. E' necessario aggiornare il software con la versione più recente.");
        }

        private void OnDyrectoryHUB_SyncroReportRequestEvent(DyrectoryHUB_SyncroReportRequestArg obj)
        {
            // A new report is attached to the argument each time. When Directories is null,
            // IsDirectorySyncroEnabled keeps its default value.
            obj.Report = new DirectoryHUBSyncroReport();
            if (DirectoryAnalizerConfiguration.Current.Directories != null)
            {
                // Sync counts as enabled when at least one configured directory uses
                // JobMode.ALBENIXSyncro.
                DirectoryConfig syncDirectory = DirectoryAnalizerConfiguration.Current.Directories.Where(d => d.JobMode == JobMode.ALBENIXSyncro).FirstOrDefault();
                obj.Report.IsDirectorySyncroEnabled = syncDirectory != null;
            }
        }

        /// <summary>
        /// Fills TestMessageResult on the argument instead of throwing. It starts as "OK" and each
        /// later failing check overwrites it. The flow check runs last, so its message replaces any
        /// earlier error.
        /// </summary>
        internal void OnDirectorySyncConfigurationTestEvent(DirectorySyncConfigurationTestArg obj)
        {
            if (obj == null)
                return;
            if (obj.DirectoryToTest == null)
            {
                obj.TestMessageResult = "Errore nei parametri da testare, configurazione non valida per il server.";
                return;
            }
            obj.TestMessageResult = "OK";

            // A missing folder is created here. An error while creating it ends the test with that
            // error.
            if (!Directory.Exists(obj.DirectoryToTest.DirectoryPath))
            {
                try
                {
                    Directory.CreateDirectory(obj.DirectoryToTest.DirectoryPath);
                }
                catch (Exception ex)
                {
                    obj.TestMessageResult = string.Format("La directory {0} non esiste e non è possibile crearla errore {1}", obj.DirectoryToTest.DirectoryPath, ex.Message);
                    return;
                }
            }
            try
            {
                // Listing the files proves read access. The result itself is thrown away.
                Directory.GetFiles(obj.DirectoryToTest.DirectoryPath);
            }
            catch (Exception ex)
            {
                obj.TestMessageResult = string.Format("L'accesso alla directory {0} ha causato un errore {1}", obj.DirectoryToTest.DirectoryPath, ex.Message);
                return;
            }

            //Creo le directory di gestione errori ma prima controllo che sia online
            StringBuilder strBuilder = new StringBuilder();
            // Goes over the existing immediate subfolders and makes sure each one can be ensured.
            // Failures pile up in the builder, so several of them can appear in one message.
            foreach (var item in this.GetSyncFolders(obj.DirectoryToTest.DirectoryPath))
            {
                try
                {
                    var path = FileSystemHelper.EnsureDirectoryExist(item.FullPath);
                    if (!Directory.Exists(path))
                    {
                        strBuilder.AppendLine(string.Format("Impossibile creare la directory {0}", path));
                        obj.TestMessageResult = strBuilder.ToString();
                    }
                }
                catch (Exception ex)
                {
                    obj.TestMessageResult = string.Format("Eccezione durante la creazione della directory gestione errori {0}", ex);
                }
            }

            if (!obj.DirectoryToTest.HUBFlow.HasValue)
            {
                obj.TestMessageResult = string.Format("Errore, la directory {0} è configurata per l'HUB ma non ha il flusso definito", obj.DirectoryToTest.DirectoryPath);
            }
        }

        /// <summary>
        /// Turns a changed-status notice into a download request. Active cycle: root/Ciclo
        /// Attivo/sender/flow[/status]. Passive cycle: root/Ciclo Passivo/recipient/flow[/status].
        /// Messages always go to flow/MESSAGGI. Example: a passive FEPA unit with status X and
        /// separate folders gives root/Ciclo Passivo/&lt;recipient&gt;/FEPA/X. Any exception is
        /// logged and not rethrown.
        /// </summary>
        private void OnDocumentChangedStatusEvent(DocumentHubChangedStatusArg obj)
        {
            try
            {
                // A unit without a user file name cannot become a target file, so it is dropped.
                if (String.IsNullOrWhiteSpace(obj.SyncUnit.UserFileName))
                    return;
                // Uses the first ALBENIXSyncro directory as the root for every unit, whatever
                // directory produced the unit.
                DirectoryConfig syncDirectory = DirectoryAnalizerConfiguration.Current.Directories.Where(d => d.JobMode == JobMode.ALBENIXSyncro).FirstOrDefault();
                string path = syncDirectory.DirectoryPath;
                bool downloadOriginaFileOverride = false;

                if (obj.SyncUnit.IsActiveCicle)
                {
                    downloadOriginaFileOverride = false;
                    path = FileSystemHelper.EnsureDirectoryExist(path, "Ciclo Attivo");
                    path = EnsureSubDirectory(path, obj.SyncUnit.AlbenixSenderId);
                }
                else
                {
                    path = FileSystemHelper.EnsureDirectoryExist(path, "Ciclo Passivo");
                    path = EnsureSubDirectory(path, obj.SyncUnit.AlbenixRecipientId);
                    // The original file is requested only for passive-cycle units whose flow is
                    // FEPA, CARCIRI_FEPA or DOCUMENTI_CRITTOGRAFATI, and only when the unit asks
                    // for it.
                    downloadOriginaFileOverride = obj.SyncUnit.DownloadOriginalFile && (obj.SyncUnit.SourceFlow == HUBFlow.FEPA || obj.SyncUnit.SourceFlow == HUBFlow.CARCIRI_FEPA || obj.SyncUnit.SourceFlow == HUBFlow.DOCUMENTI_CRITTOGRAFATI);
                }
                var baseFolderDirectory = path;
                path = FileSystemHelper.EnsureDirectoryExist(path, obj.SyncUnit.SourceFlow.ToString());
                // The flow folder is kept as the base. RemoveFileOnOtherFolders later scans its
                // status siblings.
                baseFolderDirectory = path;

                var messageFolder = FileSystemHelper.EnsureDirectoryExist(path, "MESSAGGI");

                // An empty StatusName leaves the file in the flow folder. The status subfolder is
                // also skipped when all files go to one directory.
                var isAnyStatus = true;
                if (!string.IsNullOrWhiteSpace(obj.SyncUnit.StatusName))
                {
                    isAnyStatus = false;
                    if (!obj.SyncUnit.DownloadAllfilesInSameDirectory)
                        path = EnsureSubDirectory(path, obj.SyncUnit.StatusName);
                }
                // una volta calcolate tutte le informazioni faccio partire la richiesta di download vera e propria

                RequestDownloadFile(path, messageFolder, obj.SyncUnit, downloadOriginaFileOverride);

                // e se necessario elimino le copie di questo documento nelle altre directory per avere un monitoraggio coerente

                if (!isAnyStatus && !syncDirectory.IsFolderSyncroStatusPemanent && !obj.SyncUnit.DownloadAllfilesInSameDirectory)
                    this.RemoveFileOnOtherFolders(baseFolderDirectory, path, obj.SyncUnit.UserFileName, obj.SyncUnit.SourceFlow);
            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("Errore durante la preparazione delle directory la syncunit HubId {0}", obj.SyncUnit.HubId), ex);
            }

        }

        private void OnEvaluateLastChangeDateReceived(EvaluateLastChangeDateReceivedArgs arg)
        {
            this.EvaluateLastChangeDateReceived(arg.LastChangeStatusReceived, arg.DirectoryPath, arg.CompanyId);
        }

        /// <summary>
        /// The stored time only moves forward. A time earlier than or equal to the stored one
        /// leaves the file untouched. A later time, or no stored time yet, is saved at once.
        /// </summary>
        private void EvaluateLastChangeDateReceived(DateTime receivedChangeStatusDate, string syncronizedDirectory, string companyId)
        {
            SyncHubInfo info = EnsureLastSyncronizationInfo(syncronizedDirectory);
            var companyInfo = info.GetsyncCompanyInfo(companyId);
            if (!companyInfo.LastChangedStatusTime.HasValue || receivedChangeStatusDate > companyInfo.LastChangedStatusTime.Value)
            {
                companyInfo.LastChangedStatusTime = receivedChangeStatusDate;
                SaveSyncronizationInfo(syncronizedDirectory, info);
            }
        }

        /// <summary>
        /// Throws when the combined path would leave the parent, for example a name containing
        /// "..". A null name skips this check and goes straight to FileSystemHelper.
        /// </summary>
        private static string EnsureSubDirectory(string parent, string name)
        {
            if (name != null && !IsInsideFolder(parent, Path.Combine(parent, name)))
                throw new InvalidOperationException(string.Format("Il nome {0} non è valido per la directory {1}", name, parent));
            return FileSystemHelper.EnsureDirectoryExist(parent, name);
        }

        /// <summary>
        /// Both paths are normalised with GetFullPath, and a trailing separator is added to the
        /// base so that a sibling such as C:\syncX does not match C:\sync. Example: base C:\sync
        /// with candidate C:\sync\..\x resolves to C:\x and gives false. An empty base means the
        /// current directory. The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string candidate)
        {
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            return Path.GetFullPath(candidate).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Checks that the hub-provided file name stays inside the destination folder before the
        /// request event is raised. The download itself and its response are handled by the event's
        /// subscribers.
        /// </summary>
        private static void RequestDownloadFile(string destinationPath, string messageFolder, SyncHubUnit f, bool downloadOriginaFileOverride)
        {
            string outputPath = Path.Combine(destinationPath, f.UserFileName);
            if (!IsInsideFolder(destinationPath, outputPath))
                throw new InvalidOperationException(string.Format("Il nome file {0} non è valido per la directory {1}", f.UserFileName, destinationPath));
            // faccio partire la richiesta
            string messageOutputPath = messageFolder;
            FileDownload_HUB_RequestEvent.RaiseEvent(new FileHubDownloadRequestArg(f, outputPath, messageOutputPath, downloadOriginaFileOverride));
        }

        /// <summary>
        /// Writes the downloaded bytes, then chains follow-up requests. If writing throws, the
        /// method returns early and no confirm, message or metadata request is raised, and the
        /// change time does not advance.
        /// </summary>
        private void OnFileDownloadResponseEvent(FileHubDownloadResponseArg obj)
        {
            try
            {
                // When the name is taken, or every file shares one directory, the HubId is
                // inserted between the name part and the extension part that FileSystemHelper
                // returns. Example: name part fattura, extensions .xml and HubId 42 give
                // fattura_hubId-42.xml.
                if (File.Exists(obj.OutputPath) || obj.SyncUnit.DownloadAllfilesInSameDirectory)
                {
                    LogService.Current.Error(string.Format("Il file sul disco {0} è già presente oppure è attiva l'opzione DownloadAllfilesInSameDirectory, verrà quindi tentata la scrittura includendo la chive di ALBENIX, HubId :{1}", obj.OutputPath, obj.SyncUnit.HubId));
                    var includingALBENIXPath = Path.Combine(Path.GetDirectoryName(obj.OutputPath), FileSystemHelper.GetFileNameWithoutExtension(obj.OutputPath) + "_hubId-" + obj.SyncUnit.HubId + FileSystemHelper.GetFileAllExtensions(obj.OutputPath));
                    obj.OutputPath = includingALBENIXPath;
                }

                // Existing files are never overwritten. If even the HubId name exists, only an
                // error is logged and the follow-up requests still run.
                if (!File.Exists(obj.OutputPath))
                {
                    LogService.Current.Info(string.Format("Il file sul disco {0} verrà scritto sul disco, HubId :{1}", obj.OutputPath, obj.SyncUnit.HubId));
                    // A null payload is written as an empty file, so the target name exists on
                    // disk.
                    if (obj.File == null)
                        obj.File = new byte[0];
                    File.WriteAllBytes(obj.OutputPath, obj.File);
                }
                else
                {
                    LogService.Current.Error(string.Format("Il file sul disco {0} è già presente e non verrà scritto", obj.OutputPath));
                }

            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("Errore durante la scrittura del file per la syncunit HubId {0}", obj.SyncUnit.HubId), ex);
                return;
            }
            // Confirmation needs the unit's own request flag and permission from the flow filter
            // for this flow, cycle and status.
            if (obj.SyncUnit.IsConfirmDownloadRequested && HubFlowFilterConfiguration.Current.IsDownloadConfirmAllowed(obj.SyncUnit.SourceFlow, obj.SyncUnit.IsActiveCicle, obj.SyncUnit.StatusName))
            {
                try
                {
                    FileHubDownloadConfirmRequestEvent.RaiseEvent(new FileHubDownloadConfirmRequestArg(obj.SyncUnit));
                }
                catch (Exception ex)
                {
                    LogService.Current.Error(string.Format("Errore durante la richiesta di confirmDownload per l'hubid:{0}", obj.SyncUnit.HubId), ex);
                }
            }
            // Each follow-up request has its own try, so a failing message request does not block
            // the metadata request or the time update.
            try
            {
                MessageDownload_HUB_RequestEvent.RaiseEvent(new MessageHubDownloadRequestArg(obj.SyncUnit, obj.OutputPath, obj.MessageOutputPath));
            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("Errore durante la richiesta di download messaggi per l'hubid:{0}", obj.SyncUnit.HubId), ex);
            }

            try
            {
                AlbenixMetadataMessageDownloadRequest.RaiseEvent(new AlbenixMetadataMessageDownloadRequestArg(obj.SyncUnit, obj.OutputPath, obj.MessageOutputPath));
            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("Errore durante la richiesta di download metadati per l'hubid:{0}", obj.SyncUnit.HubId), ex);
            }

            // Runs after the file step. It records the unit's change date as the company's new
            // starting point for the next search.
            EvaluateLastChangeDateReceived(obj.SyncUnit.DateChangeStatus, obj.SyncUnit.SyncronizedDirectoryPath, obj.SyncUnit.CompanyId);

        }

        /// <summary>
        /// The message file name always gets the _hubId- suffix, in the same way as file names.
        /// File.WriteAllBytes replaces any file that already has that name.
        /// </summary>
        private void OnMessageDownloadResponseEvent(MessageHubDownloadResponseArg obj)
        {
            var includingHubId = Path.Combine(Path.GetDirectoryName(obj.MessagePath), FileSystemHelper.GetFileNameWithoutExtension(obj.MessagePath) + "_hubId-" + obj.SyncUnit.HubId + FileSystemHelper.GetFileAllExtensions(obj.MessagePath));
            obj.MessagePath = includingHubId;
            File.WriteAllBytes(obj.MessagePath, obj.Message);
        }

        /// <summary>
        /// Deletes fileName from every subfolder of baseDirectory except the new destination. It
        /// does so only where the folder name is a known status of the flow, so other sibling
        /// folders are left alone. Any exception ends the scan without a log entry.
        /// </summary>
        private void RemoveFileOnOtherFolders(string baseDirectory, string destinationFolderName, string fileName, HUBFlow flow)
        {
            try
            {
                foreach (var dir in Directory.GetDirectories(baseDirectory))
                {
                    if (!dir.Equals(destinationFolderName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        var dirName = Path.GetFileName(dir);
                        HubFlowDescriptor flowDestination = HubFlowFactory.Current.GetFlow(flow);
                        if (flowDestination != null && flowDestination.IsWellKnowStatus(dirName))
                            FileSystemHelper.SafeDeleteFile(Path.Combine(dir, fileName));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TryDoWork();
        }

        private void OnDirectorySyncronizationForced_Request(DirectorySyncronizationForcedArg obj)
        {
            TryDoWork();
        }

        /// <summary>
        /// Shared entry point for timer ticks and forced requests. The IsWorking check under the
        /// lock drops overlapping calls instead of queueing them. The finally block clears the flag
        /// even when the sync throws.
        /// </summary>
        private void TryDoWork()
        {
            if (IsDisabled)
            {
                Common.Log.Log.I("Il tool di sincronizzazione è stato disattivato da configurazione remota. E' necessario aggiornare il software ocn una versione aggiornata.");
            }

            lock (lockObject)
            {
                if (IsWorking)
                    return;
                IsWorking = true;
            }
            try
            {
                // The short interval is set first. Paths that back off replace it with
                // LONG_INTERVAL before returning.
                looperTimer.Interval = SHORT_INTERVAL;
                // Until the portal configuration is confirmed, no directory is processed and
                // checks slow to hourly.
                if (!KnosServiceConfiguration.GetIsConfigurationDone())
                {
                    Common.Log.Log.I("Le elaborazioni sono bloccate, l'applicazione è appena stata installata e bisogna confermare la configurazione del portale selezionato. Avviare il pannello di controllo per confermare il portale e sbloccare le procedure");
                    looperTimer.Interval = LONG_INTERVAL;
                    return;
                }
                this.TrySyncronizeDirectory();
            }
            finally
            {
                IsWorking = false;
            }
        }

        public Boolean IsWorking { get; set; }
        private Boolean IsDisabled { get; set; }
        /// <summary>
        /// The timer's first tick comes after INIT_INTERVAL. Its handler runs on a thread-pool
        /// thread, which is why TryDoWork needs its lock.
        /// </summary>
        private void Initialize()
        {
            looperTimer = new Timer(INIT_INTERVAL);
            looperTimer.Elapsed += new ElapsedEventHandler(looperTimer_Elapsed);
            looperTimer.Start();
        }

        private void TrySyncronizeDirectory()
        {
            if (DirectoryAnalizerConfiguration.Current.Directories != null)
            {
                var cicloAttivoDir = DirectoryAnalizerConfiguration.Current.Directories.Where(d => d.JobMode == JobMode.ALBENIXSyncro);
                foreach (var syncDir in cicloAttivoDir)
                {
                    Common.Log.Log.I("Avvio sincronizzazione directory FEPA CICLO ATTIVO" + DateTime.Now.ToString());
                    this.Syncronize(syncDir);
                }
            }
        }

        /// <summary>
        /// Directories set to the four FEPA cycle flows listed are skipped entirely. Otherwise the
        /// hub service test must pass first, or the timer backs off to LONG_INTERVAL for the next
        /// run.
        /// </summary>
        private void Syncronize(DirectoryConfig syncronizedDirectory)
        {
            if (syncronizedDirectory == null)
                return;

            if (syncronizedDirectory.HUBFlow == HUBFlow.FEPA_CICLO_ATTIVO || syncronizedDirectory.HUBFlow == HUBFlow.CARCIRI_FEPA_CICLO_PASSIVO || syncronizedDirectory.HUBFlow == HUBFlow.FEPA_CICLO_PASSIVO || syncronizedDirectory.HUBFlow == HUBFlow.CARCIRI_FEPA_CICLO_ATTIVO)
                return;

            HUBRemote_ServicesTestArg testArg = new HUBRemote_ServicesTestArg();
            HUBRemoteServicesTestEvent.RaiseEvent(testArg);
            if (!testArg.IsTestValidated)
            {
                LogService.Current.Warn(string.Format("Il server HUB non risponde o l'autenticazione non è valida {0}", testArg.TestMessageResult));
                LogService.Current.Warn(string.Format("Incremento distanza intervallo di analisi directory a {0}ms", LONG_INTERVAL));
                looperTimer.Interval = LONG_INTERVAL;
                return;
            }
            // The company list is requested through an event, and subscribers fill CompanyList.
            // The transmitter's fiscal id goes in as TempCompanyRequested.
            var companies = new HubRegistryCompanyListRequestArg();
            companies.TempCompanyRequested = KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale;
            HubRegistryCompanyListRequestEvent.RaiseEvent(companies);

            foreach (var comp in companies.CompanyList)
            {
                // The info file is read again for each company, so times saved by response
                // handlers since the last read are picked up.
                var info = EnsureLastSyncronizationInfo(syncronizedDirectory.DirectoryPath);
                var cinfo = info.GetsyncCompanyInfo(comp.CodiceFiscale);

                // Starts a changed-status search for one company from its stored time, carrying
                // the directory's options. Matching documents come back later through
                // Document_HUB_ChangedStatusEvent.
                Search_HUB_ChangedStatusRequestEvent.RaiseEvent(
                new SearchChangedHUBStatusRequestArg(comp.CodiceFiscale,
                           syncronizedDirectory.DirectoryPath,
                           cinfo.LastChangedStatusTime.Value,
                           syncronizedDirectory.IsConfirmDownloadEnabled,
                           syncronizedDirectory.DownloadOriginalFileFromAlbenix,
                           syncronizedDirectory.DownloadAllfilesInSameDirectory,
                           syncronizedDirectory.HUBFlow));
            }
        }


        /// <summary>
        /// Returns the immediate subfolders of the configured directory, as listed by
        /// GetSyncFolders.
        /// </summary>
        public List<SyncDirectory> CurrentSyncronizedDirectories(DirectoryConfig syncronizedDirectory)
        {

            return this.GetSyncFolders(syncronizedDirectory.DirectoryPath);
        }

        /// <summary>
        /// Returns the subfolder whose name matches ensureStatusDirectory while ignoring case. If
        /// there is none, it creates one and builds its entry with the name as given.
        /// </summary>
        private SyncDirectory EnsureSyncFolder(string rootPath, string ensureStatusDirectory)
        {
            FileSystemHelper.EnsureDirectoryExist(rootPath);
            //Cerco la directory
            var ret = GetSyncFolders(rootPath).Where(d => d.Name.Equals(ensureStatusDirectory, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            //Se non c'è la creo
            if (ret == null)
            {
                var newDir = Path.Combine(rootPath, ensureStatusDirectory);
                ret = new SyncDirectory();
                ret.FullPath = FileSystemHelper.EnsureDirectoryExist(newDir);
                ret.Name = ensureStatusDirectory;
            }
            return ret;
        }

        /// <summary>
        /// Lists only the immediate subdirectories of p, each with an empty Description.
        /// Directory.GetDirectories throws if p is missing.
        /// </summary>
        private List<SyncDirectory> GetSyncFolders(string p)
        {
            var ret = new List<SyncDirectory>();
            foreach (var subDirName in Directory.GetDirectories(p))
            {
                var subDirInfo = new DirectoryInfo(subDirName);
                ret.Add(new SyncDirectory()
                {
                    Description = "",
                    FullPath = subDirName,
                    Name = subDirInfo.Name
                });
            }
            return ret;
        }

        public SyncHubInfo CurrentSyncInfo(DirectoryConfig syncronizedDirectory)
        {
            return EnsureLastSyncronizationInfo(syncronizedDirectory.DirectoryPath);
        }

        /// <summary>
        /// Returns null for a null path. A missing SyncHubFile.info is created right away with
        /// empty info, so later calls read that file. An existing file is deserialized, and content
        /// of another type yields null.
        /// </summary>
        private SyncHubInfo EnsureLastSyncronizationInfo(string syncronizedDirectoryPath)
        {
            SyncHubInfo _currentSyncInfo = null;
            if (syncronizedDirectoryPath != null)
            {
                var filePath = Path.Combine(syncronizedDirectoryPath, "SyncHubFile.info");
                if (File.Exists(filePath))
                {
                    DataContractSerializer serializer = new DataContractSerializer(typeof(SyncHubInfo));
                    using (var fs = File.OpenRead(filePath))
                    {
                        _currentSyncInfo = serializer.ReadObject(fs) as SyncHubInfo;
                    }
                }
                else
                {
                    // non ho nessun dato nel syncinfo
                    _currentSyncInfo = new SyncHubInfo();
                    // sicuramente è la prima volta, scrivo subito un file fittizio che così la prossima volta trovo il file e sono sicuro di ripartire dalla giusta data
                    SaveSyncronizationInfo(syncronizedDirectoryPath, _currentSyncInfo);
                }

            }
            return _currentSyncInfo;
        }

        /// <summary>
        /// Reads the current info and writes it back to the same directory.
        /// </summary>
        private void SaveLastSyncronizationInfo(DirectoryConfig syncronizedDirectory)
        {
            SyncHubInfo _currentSyncInfo = this.CurrentSyncInfo(syncronizedDirectory);
            SaveSyncronizationInfo(syncronizedDirectory.DirectoryPath, _currentSyncInfo);
        }

        /// <summary>
        /// Serializes to a .tmp file first and swaps it in only when serialization succeeded. A
        /// failure therefore leaves the earlier SyncHubFile.info unchanged. File.Replace is used
        /// when the target exists and File.Move when it does not. Errors are logged, not thrown,
        /// and a null info writes nothing.
        /// </summary>
        private static void SaveSyncronizationInfo(string syncronizedDirectoryPath, SyncHubInfo _currentSyncInfo)
        {
            if (_currentSyncInfo != null)
            {
                DataContractSerializer serializer = new DataContractSerializer(typeof(SyncHubInfo));

                var filePath = Path.Combine(syncronizedDirectoryPath, "SyncHubFile.info");
                FileSystemHelper.EnsureDirectoryExist(syncronizedDirectoryPath);
                var tempPath = filePath + ".tmp";
                bool written = false;
                try
                {
                    using (var writer = XmlWriter.Create(tempPath, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, WriteEndDocumentOnClose = true }))
                    {
                        try
                        {

                            serializer.WriteObject(writer, _currentSyncInfo);
                            written = true;
                        }
                        catch (Exception ex)
                        {
                            LogService.Current.Error("Errore nella scrittura del file FileInfo", ex);
                        }
                        finally
                        {
                            writer.Close();
                        }
                    }
                    if (written)
                    {
                        if (File.Exists(filePath))
                            File.Replace(tempPath, filePath, null);
                        else
                            File.Move(tempPath, filePath);
                    }
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Errore nella dispose di SaveSyncronizationInfo", ex);
                }
            }
        }
    }
}
