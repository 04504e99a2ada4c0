/*
 * Mirrors the status of outgoing electronic invoices into a tree of per-status subfolders under
 * one configured directory, and keeps a small paging and date file there so each search resumes
 * where the last one stopped. A timer, or a forced request, starts a cycle that checks the remote
 * service and raises a search for status changes since the last saved date. Each changed document
 * is routed to the subfolder that matches its status id. Its files are requested through a
 * download event and written when the response event arrives, and copies left in the other status
 * folders are deleted. Update events then advance the saved page or date and may start the cycle
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Xml;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DDCManager.Common.Workers;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    /// <summary>
    /// Singleton worker reached through Current; the timer, the IsWorking flag and the lazily built
    /// folder list and sync info all live on that one instance.
    /// </summary>
    public class DirectoryFepaAttivoStatusSyncService : WorkerBase
    {
        /// <summary>
        /// These names are used both as subfolder names by GetSyncFolders and as switch labels in
        /// OnDocumentChangedStatusEvent, so renaming one changes the folder on disk.
        /// </summary>
        public const string REDAZIONE = "Redazione";
        public const string RICEVUTA = "Ricevuta";
        public const string BLOCCATA = "Bloccata";
        public const string IN_SPEDIZIONE = "In_spedizione";
        public const string SPEDITA = "Spedita";
        public const string SCARTATA = "Scartata";
        public const string ATTESA_DI_CONSEGNA = "Attesa_di_consegna";
        public const string CONSEGNATA = "Consegnata";
        public const string NON_RECAPITATA = "Non_recapitata";
        public const string NESSUNA_RISPOSTA = "Nessuna_risposta";
        public const string RIFIUTATA = "Rifiutata";
        public const string ACCETTATA = "Accettata";
        /// <summary>
        /// Folder for SdI message files; it has no status ids and is only reached by name.
        /// </summary>
        public const string NOTIFICHE_SDI = "_NotificheSdi";




        /// <summary>
        /// Construzione mappatura Cartelle knos - Stati documento
        /// 
        ///        <IDStato cod="4151">Errato</IDStato>
        ///      <IDStato cod="4755">Compilazione</IDStato>
        ///      <IDStato cod="4769">Input_da_validare</IDStato>
        ///      <IDStato cod="4901">Output_da_validare</IDStato>
        ///      <IDStato cod="4912">In_spedizione</IDStato>
        ///      <IDStato cod="4904">Spedita</IDStato>
        ///      <IDStato cod="4907">Scartata</IDStato>
        ///      <IDStato cod="4906">Attesa_di_consegna</IDStato>
        ///      <IDStato cod="4905">Consegnata</IDStato>
        ///      <IDStato cod="4908">Non_recapitata</IDStato>
        ///      <IDStato cod="4909">Nessuna_risposta</IDStato>
        ///      <IDStato cod="4910">Rifiutata</IDStato>
        ///      <IDStato cod="4911">Accettata</IDStato>
        /// </summary>
        internal List<SyncDirectory> GetSyncFolders(string basePath)
        {
            List<SyncDirectory> res = new List<SyncDirectory>();
            // Each entry pairs a set of status ids with a subfolder name;
            // OnDocumentChangedStatusEvent takes the first entry whose ids contain the document
            // status, so an id listed twice would go to the earlier folder.
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4901 }, Name = DirectoryFepaAttivoStatusSyncService.REDAZIONE, Description = "Directory utilizzata quando il file deve essere ancora editato" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4913 }, Name = DirectoryFepaAttivoStatusSyncService.RICEVUTA, Description = "" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4917 }, Name = DirectoryFepaAttivoStatusSyncService.BLOCCATA, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4912 }, Name = DirectoryFepaAttivoStatusSyncService.IN_SPEDIZIONE, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4904 }, Name = DirectoryFepaAttivoStatusSyncService.SPEDITA, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4907 }, Name = DirectoryFepaAttivoStatusSyncService.SCARTATA, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4906 }, Name = DirectoryFepaAttivoStatusSyncService.ATTESA_DI_CONSEGNA, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4905 }, Name = DirectoryFepaAttivoStatusSyncService.CONSEGNATA, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4908 }, Name = DirectoryFepaAttivoStatusSyncService.NON_RECAPITATA, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4909 }, Name = DirectoryFepaAttivoStatusSyncService.NESSUNA_RISPOSTA, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4910 }, Name = DirectoryFepaAttivoStatusSyncService.RIFIUTATA, Description = " " });
            res.Add(new SyncDirectory() { IdStatues = new int[] { 4911 }, Name = DirectoryFepaAttivoStatusSyncService.ACCETTATA, Description = " " });
            // The empty id array means no document status ever selects this folder; only
            // WriteJobMessages and the report look it up by name.
            res.Add(new SyncDirectory() { IdStatues = new int[] { }, Name = DirectoryFepaAttivoStatusSyncService.NOTIFICHE_SDI, Description = " " });

            foreach (var item in res)
            {
                // FullPath is basePath joined with the folder name, e.g. basePath "D:\sync" gives
                // "D:\sync\Spedita".
                item.FullPath = Path.Combine(basePath, item.Name);
            }

            return res;
        }

        /// <summary>
        /// Static lock shared by singleton creation and by the check-and-set of IsWorking in
        /// TryDoWork.
        /// </summary>
        private static object lockObject = new object();
        private static DirectoryFepaAttivoStatusSyncService _current = null;
        public static DirectoryFepaAttivoStatusSyncService Current
        {
            get
            {
                // Double-checked creation: the second null test inside the lock stops two threads
                // from each building an instance and starting two timers.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            var instance = new DirectoryFepaAttivoStatusSyncService();
                            // Initialize starts the timer before the instance is published, so
                            // Current never hands out an instance whose timer is not running.
                            instance.Initialize();
                            _current = instance;
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// First tick fires 30000 ms (30 s) after creation; later ticks use LONG_INTERVAL (3600000
        /// ms, one hour) or SHORT_INTERVAL (1800000 ms, 30 minutes).
        /// </summary>
        public int INIT_INTERVAL = 30 * 1000;
        public int LONG_INTERVAL = 60 * 1000 * 60;
        public int SHORT_INTERVAL = 60 * 1000 * 30;

        /// <summary>
        /// Single timer whose Interval is rewritten by TryDoWork and Syncronize to slow down or
        /// speed up the loop.
        /// </summary>
        private System.Timers.Timer looperTimer;

        /// <summary>
        /// Private so instances come only from Current.
        /// </summary>
        private DirectoryFepaAttivoStatusSyncService() : base(nameof(DirectoryFepaAttivoStatusSyncService))
        {
        }

        /// <summary>
        /// Hooks every handler of this worker to its event; until this runs, no configuration test,
        /// report, status change or download response reaches the instance.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            DirectoryFEPAAttivoSyncConfigurationTestEvent.SubScribeEvent(OnDirectorySyncConfigurationTestEvent);
            DirectorySyncronization_CicloAttivo_InfoUpdateRequestEvent.SubScribeEvent(OnDirectorySyncronizationInfoUpdateRequestEvent);
            Document_CicloAttivo_ChangedStatusEvent.SubScribeEvent(OnDocumentChangedStatusEvent);
            FileDownload_CicloAttivo_ResponseEvent.SubScribeEvent(OnFileDownloadResponseEvent);
            DyrectorySyncro_CicloAttivo_ReportRequestEvent.SubScribeEvent(OnDyrectorySyncroReportRequestEvent);
            DirectorySyncronizationForced_CicloAttivo_Request.SubScribeEvent(OnDirectorySyncronizationForced_CicloAttivo_Request);
        }

        /// <summary>
        /// Fills a per-folder file count report; when no synced directory is set yet it looks one
        /// up from configuration, and if none is configured it only sets IsDirectorySyncroEnabled
        /// to false.
        /// </summary>
        private void OnDyrectorySyncroReportRequestEvent(DyrectorySyncroReportRequestArg obj)
        {
            obj.Report = new DirectorySyncroReport();

            if (SyncronizedDirectory == null)
                if (DirectoryAnalizerConfiguration.Current.Directories != null)
                    SyncronizedDirectory = DirectoryAnalizerConfiguration.Current.Directories.Where(d => d.JobMode == JobMode.FEPASyncro && d.IsCicloAttivo == true).FirstOrDefault();

            if (SyncronizedDirectory == null)
            {
                obj.Report.IsDirectorySyncroEnabled = false;
                return;
            }

            obj.Report.IsDirectorySyncroEnabled = true;
            obj.Report._NotificheSdi = GetCountFiles(NOTIFICHE_SDI);
            obj.Report.Redazione = GetCountFiles(REDAZIONE);
            obj.Report.Ricevuta = GetCountFiles(RICEVUTA);
            obj.Report.Bloccata = GetCountFiles(BLOCCATA);
            obj.Report.In_spedizione = GetCountFiles(IN_SPEDIZIONE);
            obj.Report.Spedita = GetCountFiles(SPEDITA);
            obj.Report.Scartata = GetCountFiles(SCARTATA);
            obj.Report.Attesa_di_consegna = GetCountFiles(ATTESA_DI_CONSEGNA);
            obj.Report.Consegnata = GetCountFiles(CONSEGNATA);
            obj.Report.Non_recapitata = GetCountFiles(NON_RECAPITATA);
            obj.Report.Nessuna_risposta = GetCountFiles(NESSUNA_RISPOSTA);
            obj.Report.Rifiutata = GetCountFiles(RIFIUTATA);
            obj.Report.Accettata = GetCountFiles(ACCETTATA);
        }

        /// <summary>
        /// Counts top-level files in the named status folder: 0 when the name is not in the list or
        /// the folder does not exist, and -1 when any exception is thrown, such as an access error.
        /// </summary>
        private int GetCountFiles(string directory)
        {
            try
            {
                var res = CurrentSyncronizedDirectories.Where(sd => sd.Name == directory).FirstOrDefault();
                if (res != null)
                {
                    if (Directory.Exists(res.FullPath))
                        return Directory.GetFiles(res.FullPath).Length;
                    else
                        return 0;
                }

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Validates a candidate directory and reports the outcome only through TestMessageResult;
        /// a null argument is ignored silently.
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

            if (obj.DirectoryToTest.IsCicloAttivo == false)
            {
                obj.TestMessageResult = "Errore, questa directory non è configurata per il ciclo attivo.";
                return;
            }

            // "OK" is set first and is overwritten by the first failure below, so an unchanged
            // "OK" means every step passed.
            obj.TestMessageResult = "OK";

            // A missing root is created; if creation fails the test stops before any subfolder
            // work.
            if (Directory.Exists(obj.DirectoryToTest.DirectoryPath) == false)
                try
                {
                    Directory.CreateDirectory(obj.DirectoryToTest.DirectoryPath);
                }
                catch (Exception exc)
                {
                    obj.TestMessageResult = $"La directory {obj.DirectoryToTest.DirectoryPath} non esiste e non è possibile crearla. Errore: {exc.Message}";
                    return;
                }

            // Listing files proves read access; the result itself is discarded.
            try
            {
                Directory.GetFiles(obj.DirectoryToTest.DirectoryPath);
            }
            catch (Exception exc)
            {
                obj.TestMessageResult = $"L'accesso alla directory {obj.DirectoryToTest.DirectoryPath} ha causato un errore {exc.Message}";
                return;
            }

            // Every status subfolder is created under the tested root; failures are accumulated in
            // errMgs and the loop continues with the remaining folders.
            StringBuilder errMgs = new StringBuilder();
            foreach (var dirSync in GetSyncFolders(obj.DirectoryToTest.DirectoryPath))
            {
                try
                {
                    string localFolder = FileSystemHelper.EnsureDirectoryExist(dirSync.FullPath);
                    if (Directory.Exists(localFolder) == false)
                    {
                        errMgs.AppendLine($"Impossibile creare la directory {  localFolder }");

                        obj.TestMessageResult = errMgs.ToString();
                    }
                }
                catch (Exception exc)
                {
                    // An exception replaces the whole message, dropping any earlier accumulated
                    // errors, and the loop still goes on.
                    obj.TestMessageResult = $"Eccezione durante la creazione della directory gestione errori {exc}";
                }
            }

        }

        /// <summary>
        /// Stato documenti e il suo mapping per le directory
        ///  <For id="IDStato">
        ///  
        /// <IDStato cod="4151">Errato</IDStato>
        ///      <IDStato cod="4755">Compilazione</IDStato>
        ///      <IDStato cod="4769">Input_da_validare</IDStato>
        ///      <IDStato cod="4901">Output_da_validare</IDStato>
        ///      <IDStato cod="4912">In_spedizione</IDStato>
        ///      <IDStato cod="4904">Spedita</IDStato>
        ///      <IDStato cod="4907">Scartata</IDStato>
        ///      <IDStato cod="4906">Attesa_di_consegna</IDStato>
        ///      <IDStato cod="4905">Consegnata</IDStato>
        ///      <IDStato cod="4908">Non_recapitata</IDStato>
        ///      <IDStato cod="4909">Nessuna_risposta</IDStato>
        ///      <IDStato cod="4910">Rifiutata</IDStato>
        ///      <IDStato cod="4911">Accettata</IDStato>
        ///      <IDStato cod="4913">Ricevuta</IDStato>
        ///      <IDStato cod="4917">Bloccata</IDStato>
        /// </For>
        /// </summary>
        private void OnDocumentChangedStatusEvent(DocumentChangedStatusArg obj)
        {
            //Evalute last receiced update date
            EvaluateLastChangeDateReceived(obj.SyncUnit.DateChangeStatus);

            //Skip unit if no user file name specified
            if (string.IsNullOrWhiteSpace(obj.SyncUnit.UserFileName))
                return;
            // The newest change date is recorded before the file-name check, so units without a
            // user file name still move the resume date forward.
            if (CurrentSyncronizedDirectories != null)
            {
                //Write documents
                var writeFolder = CurrentSyncronizedDirectories.Where(t => t.IdStatues.Contains(obj.SyncUnit.IdStatus)).FirstOrDefault();
                // When a folder matches, files are written there and then removed from every other
                // status folder, so a document appears in only the folder of its latest status.
                if (writeFolder != null)
                {
                    switch (writeFolder.Name)
                    {
                        case DirectoryFepaAttivoStatusSyncService.REDAZIONE:
                        case DirectoryFepaAttivoStatusSyncService.RICEVUTA:
                        case DirectoryFepaAttivoStatusSyncService.BLOCCATA:
                        case DirectoryFepaAttivoStatusSyncService.IN_SPEDIZIONE:
                        case DirectoryFepaAttivoStatusSyncService.SPEDITA:
                        case DirectoryFepaAttivoStatusSyncService.SCARTATA:
                        case DirectoryFepaAttivoStatusSyncService.ATTESA_DI_CONSEGNA:
                        case DirectoryFepaAttivoStatusSyncService.CONSEGNATA:
                        case DirectoryFepaAttivoStatusSyncService.NON_RECAPITATA:
                        case DirectoryFepaAttivoStatusSyncService.NESSUNA_RISPOSTA:
                        case DirectoryFepaAttivoStatusSyncService.RIFIUTATA:
                        case DirectoryFepaAttivoStatusSyncService.ACCETTATA:
                            WriteJobOutput(writeFolder, obj.SyncUnit);
                            break;
                        default:
                            break;
                    }

                    //Remove file on other directory
                    RemoveFileOnOtherFolders(writeFolder, obj.SyncUnit);
                }


            }
        }

        /// <summary>
        /// Keeps the largest change date seen; the first value is taken as is, and a later one
        /// replaces it only if it is strictly greater.
        /// </summary>
        private void EvaluateLastChangeDateReceived(DateTime receivedChangeStatusDate)
        {
            if (CurrentSyncInfo.MaxChangeStateReceived.HasValue == false)
            {
                CurrentSyncInfo.MaxChangeStateReceived = receivedChangeStatusDate;
            }
            else
            {
                if (receivedChangeStatusDate > CurrentSyncInfo.MaxChangeStateReceived.Value)
                    CurrentSyncInfo.MaxChangeStateReceived = receivedChangeStatusDate;
            }
        }

        /// <summary>
        /// Writes the SdI messages first, then exactly one main file chosen by priority: invoice
        /// XML, else signed invoice, else the pre-compiled file.
        /// </summary>
        private void WriteJobOutput(SyncDirectory res, SyncUnit syncUnit)
        {
            // The pre-compiled file name, when present, becomes the base name for every written
            // file so that all files of one document share a stem.
            var preCompiledFile = syncUnit.FileList.Where(t => t.FileType == SyncFile.Type.ConersazionePrecompilata).FirstOrDefault();
            string preCompiledFileNameFnOnly = null;
            if (preCompiledFile != null)
                preCompiledFileNameFnOnly = preCompiledFile.FileName;

            //Write messages
            WriteJobMessages(syncUnit, preCompiledFileNameFnOnly);

            // The first match wins and returns, so a unit carrying both an XML and a signed
            // invoice writes only the XML.
            var xmlFattura = syncUnit.FileList.Where(t => t.FileType == SyncFile.Type.FatturaXML).FirstOrDefault();
            if (xmlFattura != null)
            {
                WriteJobOutput(res, xmlFattura, preCompiledFileNameFnOnly);
                return;
            }

            var xmlFirmato = syncUnit.FileList.Where(t => t.FileType == SyncFile.Type.FatturaFirmata).FirstOrDefault();
            if (xmlFirmato != null)
            {
                WriteJobOutput(res, xmlFirmato, preCompiledFileNameFnOnly);
                return;
            }

            // Reached only when neither invoice type exists; the pre-compiled file itself is then
            // written under its own variant name.
            var pdfFile = syncUnit.FileList.Where(t => t.FileType == SyncFile.Type.ConersazionePrecompilata).FirstOrDefault();
            if (pdfFile != null)
            {
                WriteJobOutput(res, pdfFile, preCompiledFileNameFnOnly);
                return;
            }
        }

        /// <summary>
        /// Sends every file of type MessaggioSdI from every attached message to the _NotificheSdi
        /// folder, renamed to the pre-compiled stem when one exists.
        /// </summary>
        private void WriteJobMessages(SyncUnit syncUnit, string precompiledFileNameFnOnly)
        {
            string precompiledFileNameFnOnlyWhitUri = null;
            if (precompiledFileNameFnOnly != null)
                precompiledFileNameFnOnlyWhitUri = FileSystemHelper.GetFileNameWithoutExtension(precompiledFileNameFnOnly);

            // Nothing happens for a null or empty message list; otherwise First throws if the
            // _NotificheSdi entry is absent from the folder list.
            if (syncUnit.MessaggiSdI != null && syncUnit.MessaggiSdI.Count > 0)
            {
                var resSdI = CurrentSyncronizedDirectories.Where(t => t.Name == DirectoryFepaAttivoStatusSyncService.NOTIFICHE_SDI).First();
                foreach (var am in syncUnit.MessaggiSdI)
                {
                    foreach (SyncFile fx in am.FileList)
                    {
                        if (fx.FileType == SyncFile.Type.MessaggioSdI)
                        {
                            var resultFileName = fx.FileName;

                            if (precompiledFileNameFnOnlyWhitUri != null)
                            {
                                string originFileName = string.Empty;
                                // Renaming needs at least two underscore-separated parts; a name
                                // with no underscore keeps its original name.
                                var mbs = resultFileName.Split('_');
                                if (mbs.Length >= 2)
                                {
                                    originFileName = $"{mbs[0]}_{mbs[1]}";
                                    // Example: "A_B_NS_001.xml" gives originFileName "A_B", which
                                    // is replaced by the stem, giving stem + "_NS_001.xml";
                                    // Replace changes every occurrence of "A_B" in the name.
                                    resultFileName = resultFileName.Replace(originFileName, precompiledFileNameFnOnlyWhitUri);
                                }

                            }

                            RequestDownloadFile(resSdI, fx, resultFileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the file's own name unless a non-blank pre-compiled name is given, in which case
        /// the variant name from GetVariantFileName is used.
        /// </summary>
        private void WriteJobOutput(SyncDirectory res, SyncFile f, string precompiledFileNameFnOnly)
        {
            string resultFileName = f.FileName;
            if (string.IsNullOrWhiteSpace(precompiledFileNameFnOnly) == false)
                resultFileName = GetVariantFileName(f, precompiledFileNameFnOnly);

            RequestDownloadFile(res, f, resultFileName);
        }

        /// <summary>
        /// Only raises a request; the file is written later by OnFileDownloadResponseEvent using
        /// the same full path carried in the request argument.
        /// </summary>
        private static void RequestDownloadFile(SyncDirectory res, SyncFile f, string outputFileName)
        {
            // The target folder is created first so the later write has somewhere to land.
            FileSystemHelper.EnsureDirectoryExist(res.FullPath);
            string fileFullPath = Path.Combine(res.FullPath, outputFileName);
            // A name carrying ".." segments or a rooted path can resolve outside the folder, since
            // Path.Combine returns a rooted second argument unchanged; such names are skipped.
            if (IsPathInsideFolder(res.FullPath, fileFullPath) == false)
                return;
            // An existing file is never requested again, so a document that returns to the same
            // status keeps its first copy.
            if (File.Exists(fileFullPath) == false)
            {
                FileDownload_CicloAttivo_RequestEvent.RaiseEvent(new FileDownloadRequestArg(f, fileFullPath));
            }
        }

        /// <summary>
        /// True only when filePath resolves strictly under folder; any exception from path
        /// resolution yields false.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string filePath)
        {
            try
            {
                // The trailing separator is added so "C:\sync" does not match "C:\syncOther\x";
                // the folder path itself also fails the test.
                string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(filePath);
                // Comparison ignores case, matching file system behaviour on Windows.
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Writes the received bytes only if the target does not exist yet; null content produces
        /// an empty file rather than skipping the write.
        /// </summary>
        private void OnFileDownloadResponseEvent(FileDownloadResponseArg obj)
        {
            if (File.Exists(obj.OutputPath) == false)
            {
                if (obj.File == null)
                    obj.File = new byte[] { };
                File.WriteAllBytes(obj.OutputPath, obj.File);
            }
        }

        /// <summary>
        /// Builds stem + extensions: the stem comes from the pre-compiled name, the extension part
        /// from f's own name, so a signed and a plain invoice keep distinct suffixes under one
        /// stem.
        /// </summary>
        private static string GetVariantFileName(SyncFile f, string precompiledFileNameFnOnly)
        {
            string sourceFileNameWithoutEXt = FileSystemHelper.GetFileNameWithoutExtension(precompiledFileNameFnOnly);
            string resultXTS = FileSystemHelper.GetFileAllExtensions(f.FileName);
            return sourceFileNameWithoutEXt + resultXTS;
        }

        /// <summary>
        /// Deletes, from every status folder except untouchableFolder, each file of the unit under
        /// both its original and its variant name; any exception is logged and stops the rest of
        /// the sweep.
        /// </summary>
        private void RemoveFileOnOtherFolders(SyncDirectory untouchableFolder, SyncUnit syncUnit)
        {
            try
            {
                if (CurrentSyncronizedDirectories != null)
                    foreach (var cur in CurrentSyncronizedDirectories.Where(t => t.Name != untouchableFolder.Name))
                    {
                        if (syncUnit != null && syncUnit.FileList != null)
                            foreach (var f in syncUnit.FileList)
                            {
                                var vfstrings = ElaborateVariants(f, syncUnit);
                                foreach (var v in vfstrings)
                                {
                                    // The same containment check used for writes keeps deletes
                                    // inside each status folder.
                                    string deleteFilePath = Path.Combine(cur.FullPath, v);
                                    if (IsPathInsideFolder(cur.FullPath, deleteFilePath) == false)
                                        continue;
                                    if (File.Exists(deleteFilePath))
                                        File.Delete(deleteFilePath);
                                }
                            }
                    }
            }
            catch (Exception exc)
            {
                LogService.Current.Error("Errore nella rimozione dei file dalle altre directory di stato", exc);
            }

        }

        /// <summary>
        /// Lists the names a file may have on disk: its variant under the pre-compiled stem (only
        /// when f is not the pre-compiled file and such a file exists) and always its original
        /// name.
        /// </summary>
        private List<string> ElaborateVariants(SyncFile f, SyncUnit syncUnit)
        {
            var res = new List<string>();
            if (f.FileType != SyncFile.Type.ConersazionePrecompilata)
            {
                var xmlFattura = syncUnit.FileList.Where(t => t.FileType == SyncFile.Type.ConersazionePrecompilata).FirstOrDefault();
                if (xmlFattura != null)
                    res.Add(GetVariantFileName(f, xmlFattura.FileName));
            }
            res.Add(f.FileName);
            return res;
        }

        /// <summary>
        /// Timer callback; runs on a thread-pool thread and may overlap a forced run, which the
        /// IsWorking guard handles.
        /// </summary>
        private void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TryDoWork();
        }


        /// <summary>
        /// Forced request runs the same guarded cycle as a timer tick.
        /// </summary>
        private void OnDirectorySyncronizationForced_CicloAttivo_Request(DirectorySyncronizationForcedArg obj)
        {
            TryDoWork();
        }

        /// <summary>
        /// Runs one cycle unless one is already running; a request that arrives during a run is
        /// dropped, not queued.
        /// </summary>
        private void TryDoWork()
        {
            // The lock covers only the check-and-set of IsWorking so that two callers cannot both
            // see false; the cycle itself runs outside the lock.
            lock (lockObject)
            {
                if (IsWorking == true)
                    return;

                IsWorking = true;
            }
            try
            {
                // The short interval is the default; the blocks below lengthen it when
                // configuration is not confirmed or the remote test fails.
                looperTimer.Interval = SHORT_INTERVAL;

                // Until the configuration is confirmed, nothing is synced and the loop waits the
                // long interval between checks.
                if (KnosServiceConfiguration.GetIsConfigurationDone() == false)
                {
                    SolraDex.Norvovan.DDCManager.Common.Log.Log.I("Le elaborazioni sono bloccate, l'applicazione è appena stata installata e bisogna confermare la configurazione del portale selezionato. Avviare il pannello di controllo per confermare il portale e sbloccare le procedure");
                    looperTimer.Interval = LONG_INTERVAL;
                    return;
                }
                TrySyncronizeDirectory();
            }
            finally
            {
                // Reset in finally so an exception in a cycle does not block every later cycle.
                IsWorking = false;
            }
        }

        /// <summary>
        /// Set and cleared only by TryDoWork; public, so outside code can read or change it.
        /// </summary>
        public bool IsWorking { get; set; }

        /// <summary>
        /// Called once from Current; the timer repeats because AutoReset is left at its default of
        /// true.
        /// </summary>
        private void Initialize()
        {
            looperTimer = new System.Timers.Timer(INIT_INTERVAL);
            looperTimer.Elapsed += looperTimer_Elapsed;
            looperTimer.Start();
        }

        /// <summary>
        /// Reloads the synced directory from configuration on every cycle, so a configuration
        /// change takes effect on the next tick; the folder list built earlier is still reused.
        /// </summary>
        private void TrySyncronizeDirectory()
        {
            if (DirectoryAnalizerConfiguration.Current.Directories != null && DirectoryAnalizerConfiguration.Current.Directories.Count > 0)
            {
                SyncronizedDirectory = DirectoryAnalizerConfiguration.Current.Directories.Where(d => d.JobMode == JobMode.FEPASyncro && d.IsCicloAttivo == true).FirstOrDefault();
                if (SyncronizedDirectory != null)
                {
                    Log.I("Avvio sincronizzazione directory FEPA Ciclo ATTIVO " + DateTime.Now.ToString());
                }
                Syncronize();
            }
        }


        /// <summary>
        /// Checks the remote service through an event, then asks for status changes starting at the
        /// saved date and page; the results return through OnDocumentChangedStatusEvent and
        /// OnDirectorySyncronizationInfoUpdateRequestEvent.
        /// </summary>
        private void Syncronize()
        {
            if (SyncronizedDirectory == null)
                return;

            KnosRemoteFE_ServicesTestArg remoteFEPATestArg = new KnosRemoteFE_ServicesTestArg();
            KnosRemoteFE_CicloAttivo_ServicesTestEvent.RaiseEvent(remoteFEPATestArg);
            // A failed test logs a warning and backs off to the long interval without searching.
            if (remoteFEPATestArg.IsTestValidated == false)
            {
                LogService.Current.Warn($"Il server FEPA di knos non risponde o l'autenticazione non è valida {remoteFEPATestArg.TestMessageResult}");
                LogService.Current.Warn($"Incremento intervallo di analisi directory a {LONG_INTERVAL}ms");
                looperTimer.Interval = LONG_INTERVAL;
                return;
            }
            else
            {
                looperTimer.Interval = SHORT_INTERVAL;
                // With no saved resume date, the newest change date seen is used; if none has been
                // seen either, a fixed starting date is set for both values.
                if (CurrentSyncInfo.LastUpdateDateReceived.HasValue == false)
                {
                    if (CurrentSyncInfo.MaxChangeStateReceived.HasValue)
                        CurrentSyncInfo.LastUpdateDateReceived = CurrentSyncInfo.MaxChangeStateReceived;
                    else
                    {
                        CurrentSyncInfo.LastUpdateDateReceived = new DateTime(2013, 1, 1);
                        CurrentSyncInfo.MaxChangeStateReceived = CurrentSyncInfo.LastUpdateDateReceived;
                    }
                }

                // Pages come from SyncInfo.NextPageToRequest; MergeMTAndInvoices from the
                // directory configuration is passed through unchanged.
                Search_CicloAttivo_ChangedStatusRequestEvent.RaiseEvent(
                        new SearchChangedStatusRequestArg(CurrentSyncInfo.LastUpdateDateReceived.Value, CurrentSyncInfo.NextPageToRequest(), SyncronizedDirectory.MergeMTAndInvoices));
            }
        }

        /// <summary>
        /// The configured directory with JobMode FEPASyncro and IsCicloAttivo set; it must be set
        /// before CurrentSyncronizedDirectories or CurrentSyncInfo is first read.
        /// </summary>
        public DirectoryConfig SyncronizedDirectory { get; set; }

        /// <summary>
        /// Built once from the directory path at first access and then cached; a later change of
        /// SyncronizedDirectory does not rebuild it.
        /// </summary>
        public List<SyncDirectory> CurrentSyncronizedDirectories
        {
            get
            {
                if (_currentSyncronizedDirectories == null)
                {
                    _currentSyncronizedDirectories = GetSyncFolders(SyncronizedDirectory.DirectoryPath);
                }
                return _currentSyncronizedDirectories;
            }
        }



        /// <summary>
        /// Loaded from or created in SyncFile.info under the synced directory; null until
        /// SyncronizedDirectory is set.
        /// </summary>
        private SyncInfo _currentSyncInfo;
        private List<SyncDirectory> _currentSyncronizedDirectories;

        /// <summary>
        /// Every read runs EnsureLastSyncronizationInfo first, so the file check costs one
        /// File.Exists per access.
        /// </summary>
        public SyncInfo CurrentSyncInfo
        {
            get
            {
                EnsureLastSyncronizationInfo();
                return _currentSyncInfo;
            }
        }

        /// <summary>
        /// Loads SyncFile.info once when it exists; when it is missing, builds fresh info, saves it
        /// at once, and so recreates the file on that access.
        /// </summary>
        private void EnsureLastSyncronizationInfo()
        {
            if (SyncronizedDirectory != null)
            {
                String fileName = Path.Combine(SyncronizedDirectory.DirectoryPath, "SyncFile.info");
                if (File.Exists(fileName))
                {
                    // An info object already in memory is kept, so edits made to the file while
                    // running are not reread.
                    if (_currentSyncInfo == null)
                    {
                        DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof(SyncInfo));
                        using (var fs = File.OpenRead(fileName))
                            _currentSyncInfo = dataContractSerializer.ReadObject(fs) as SyncInfo;
                    }
                }
                else
                {
                    // A fresh object resets paging and the newest change date, so a deleted file
                    // makes the next search restart from the fixed starting date.
                    _currentSyncInfo = new SyncInfo();
                    _currentSyncInfo.LastUpdateTime = DateTime.Now;
                    //definizioen date FEPA +- dove cominciano a essere elettroniche le fatture
                    _currentSyncInfo.LastUpdateDateReceived = new DateTime(2013, 1, 1);

                    SaveLastSyncronizationInfo();
                }
            }
        }

        /// <summary>
        /// Writes the in-memory info as indented XML without a declaration; a null info writes
        /// nothing.
        /// </summary>
        private void SaveLastSyncronizationInfo()
        {
            if (_currentSyncInfo != null)
            {
                DataContractSerializer dataContractSerializer = new DataContractSerializer(typeof(SyncInfo));
                String fileName = Path.Combine(SyncronizedDirectory.DirectoryPath, "SyncFile.info");
                try
                {
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.Indent = true;
                    settings.OmitXmlDeclaration = true;
                    settings.WriteEndDocumentOnClose = true;
                    using (XmlWriter w = XmlWriter.Create(fileName, settings))
                    {
                        try
                        {

                            dataContractSerializer.WriteObject(w, _currentSyncInfo);
                        }
                        catch (Exception exc)
                        {
                            // A serialization failure is logged and the writer is still closed,
                            // which may leave a partial file.
                            LogService.Current.Error("Errore nella scrittura del file FileInfo", exc);
                        }
                        finally
                        {
                            w.Close();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Catches failures from creating or disposing the writer, such as a missing
                    // directory or a locked file.
                    LogService.Current.Error("Errore nella dispose di SaveLastSyncronizationInfo", exc);
                }
            }
        }

        /// <summary>
        /// Receives paging progress from the search and decides whether the resume date moves
        /// forward and whether another cycle starts.
        /// </summary>
        private void OnDirectorySyncronizationInfoUpdateRequestEvent(DirectorySyncronizationInfoUpdateRequestArg obj)
        {
            bool mustReDoWork = false;

            //Who requires the info update manage directory analysis
            if (obj.LastPageElaborated != null)
            {
                // When the reported last page equals exactly 100, another cycle is scheduled even
                // if it is also the final page.
                if (obj.LastPageElaborated == 100)
                    mustReDoWork = true;
                CurrentSyncInfo.LastPageElaborated = obj.LastPageElaborated.Value;
            }

            // Finishing the last page clears paging and moves the resume date to the newest change
            // date seen, so the next search starts after it.
            if (obj.LastPageElaborated != null && obj.PageCount != null && obj.LastPageElaborated.Value == obj.PageCount.Value)
            {
                CurrentSyncInfo.PageCount = null;
                CurrentSyncInfo.LastPageElaborated = null;
                if (CurrentSyncInfo.MaxChangeStateReceived.HasValue)
                    CurrentSyncInfo.LastUpdateDateReceived = CurrentSyncInfo.MaxChangeStateReceived.Value;
            }
            else
            {
                // Any other case stores the progress and reruns, so the next cycle asks for the
                // following page.
                CurrentSyncInfo.PageCount = obj.PageCount;
                CurrentSyncInfo.LastPageElaborated = obj.LastPageElaborated;
                mustReDoWork = true;
            }

            // Saved after every update, so a restart resumes from the last stored page or date.
            CurrentSyncInfo.LastUpdateTime = DateTime.Now;
            //Save into file
            SaveLastSyncronizationInfo();
            //Start work Async

            if (mustReDoWork == true)
                Task.Run(() =>
                {
                    // The rerun goes through TryDoWork on a thread-pool thread after a 100 ms
                    // pause; if a cycle is still marked as working at that moment, the rerun is
                    // dropped.
                    Thread.Sleep(100);
                    TryDoWork();
                });
        }
    }
}
