/*
 * Polls the configured pickup directories on a timer and hands each matching index file on as a
 * job. Each file is claimed by renaming it to ".working", its bytes and any companion attachment
 * are read into a JobUnit, and AcquiredWorkEvent is raised. Completion, error and re-enqueue
 * results come back through the handlers that RegisterService subscribes; these move the source
 * and its attachments into named subfolders beside it and close the job history. Runs share the
 * IsWorking flag, guarded by workLock, and the looperTimer interval, which switches between
 * SHORT_INTERVAL and LONG_INTERVAL. A report handler counts pending, waiting and unmatched files,
 * but first renames parked ".wait4attach" files back.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Timers;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DDCManager.Common.Notifier;
using SolraDex.Norvovan.DDCManager.Common.Notifier.Templates;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    /// <summary>
    /// Single worker instance, reachable only through Current because the constructor is private;
    /// subscriptions happen in RegisterService, while polling starts as soon as Current first
    /// builds the instance.
    /// </summary>
    public class DirectoryAnalizerService : WorkerBase
    {
        /// <summary>
        /// Names passed as the event key to JobHistoryService, so each job's history records which
        /// stage of reading, attachment search or closing produced an entry.
        /// </summary>
        public static class Events
        {
            public static readonly string AVVIO_ELABORAZIONE_FILE_METADATI = "AVVIO_ELABORAZIONE_FILE_METADATI";
            public static readonly string AVVIO_LETTURA_FILE_METADATI = "AVVIO_LETTURA_FILE_METADATI";
            public static readonly string APERTURA_FILE_COMPLETATA_METADATI = "APERTURA_FILE_COMPLETATA_METADATI";
            public static readonly string ERRORE_LETTURA_FILE_METADATI = "ERRORE_LETTURA_FILE_METADATI";
            public static readonly string ERRORE_APERTURA_FILE_METADATI = "ERRORE_APERTURA_FILE_METADATI";
            public static readonly string LETTURA_FILE_METADATI_COMPLETATA = "LETTURA_FILE_METADATI_COMPLETATA";
            public static readonly string ERRORE_ELABORAZIONE_FILE_ALLEGATO = "ERRORE_ELABORAZIONE_FILE_ALLEGATO";

            public static readonly string ERRORE_LETTURA_ALLEGATO = "ERRORE_LETTURA_ALLEGATO";
            public static readonly string LETTURA_ALLEGATO_COMPLETATA = "LETTURA_ALLEGATO_COMPLETATA";
            public static readonly string AVVIO_LETTURA_ALLEGATO = "AVVIO_LETTURA_ALLEGATO";
            public static readonly string FILE_ALLEGATO_INDIVIDUATO = "FILE_ALLEGATO_INDIVIDUATO";
            public static readonly string FILE_ALLEGATO_NOT_TROVATO = "FILE_ALLEGATO_NOT_TROVATO";
            public static readonly string AVVIO_RICERCA_FILE_ALLEGATO = "AVVIO_RICERCA_FILE_ALLEGATO";

            public static readonly string AVVIO_ELABORAZIONE_GRUPPO_FILE = "AVVIO_ELABORAZIONE_GRUPPO_FILE";
            public static readonly string ELABORAZIONE_GRUPPO_FILE_NON_AVVIABILE = "ELABORAZIONE_GRUPPO_FILE_NON_AVVIABILE";

            /// <summary>
            /// Keys used for the closing entries of a job's history, written by OnJobErrorEvent,
            /// OnJobSentCompletedEvent and TryMoveAttach.
            /// </summary>
            public static string JOB_ERROR = "JOB_ERROR";
            public static string JOB_COMPLETED = "JOB_COMPLETED";

        }

        /// <summary>
        /// Names of subfolders created next to the processed files by
        /// FileSystemHelper.EnsureDirectoryExist; IsServiceSubDirectory matches against this same
        /// set so that recovery skips them.
        /// </summary>
        private static readonly string ERRORS = "ERRORS";
        private static readonly string SENT_TO_CS = "SentToCsService";
        private static readonly string SENT_TO_CS_ONSITE = "SentToCsOnSite";
        private static readonly string ELABORATION_COMPLETE = "ElaborationDone";
        private static readonly string SENT_TO_ALBENIX = "SentToALBENIX";
        private static readonly string REENQUEUED = "LogRiaccodamenti";
        private static readonly string SENT_TO_FEPA_SERVICE = "SentToFEPAService";

        /// <summary>
        /// System.Timers.Timer that drives polling; TryDoWork stops it for the length of a run and
        /// restarts it in its finally block, so an Interval set during a run applies to the next
        /// tick.
        /// </summary>
        private Timer looperTimer;

        #region Costruttore

        /// <summary>
        /// Shared monitor for the double-checked creation in Current.
        /// </summary>
        private static Object lockObject = new object();
        private static DirectoryAnalizerService _current = null;
        /// <summary>
        /// Double-checked lock: the instance is assigned to _current only after Initialize has
        /// created and started its timer, so no caller sees an instance without a timer; the first
        /// poll follows SHORT_INTERVAL after first access.
        /// </summary>
        public static DirectoryAnalizerService Current
        {
            get
            {
                if (_current == null)
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            var instance = new DirectoryAnalizerService();
                            instance.Initialize();
                            _current = instance;
                        }
                    }
                return _current;
            }
        }

        /// <summary>
        /// Milliseconds: LONG_INTERVAL slows polling when configuration is not confirmed or a
        /// remote service check fails; SHORT_INTERVAL is set again once a check passes.
        /// </summary>
        public int LONG_INTERVAL = 600000; //10 min
        public int SHORT_INTERVAL = 30000; //30 sec 

        /// <summary>
        /// Only Current calls this constructor, and it follows the call with Initialize.
        /// </summary>
        private DirectoryAnalizerService() : base("DirectoryAnalizerService") { }

        #endregion

        /// <summary>
        /// Starting at 51 makes the first run pass the "&gt; 50" test and log at once; after a
        /// reset to 1 the value is incremented to 2, so runs 2 to 50 raise it to 51 and the start
        /// message is logged again every 50 runs.
        /// </summary>
        private int logCount = 51;

        //pulisce tutti i file .working in stato di none e li rimette in stato da processare
        public bool tryToRecoverWorkingFilesToDo = true;

        /// <summary>
        /// Set to true by TryDoWork under workLock and cleared in its finally block;
        /// OnDirectoryWork_RequestEvent also reads it to answer requests that arrive during a run.
        /// </summary>
        public bool IsWorking { get; set; }
        /// <summary>
        /// Set only by OnLorbeZoSyncronizationStopEvent; nothing here sets it back, so once raised,
        /// every later TryDoWork call returns at its first check.
        /// </summary>
        private bool IsDisabled { get; set; }
        /// <summary>
        /// Makes the check-and-set of IsWorking atomic, so a timer tick and a DirectoryWork request
        /// cannot both start a run.
        /// </summary>
        private readonly object workLock = new object();

        /// <summary>
        /// Used twice: as the length of the array GetPatternSearch fills (ten entries) and as the
        /// cap on jobs raised by one pattern search in one directory.
        /// </summary>
        public const int MAX_FILES_TO_WORK_AT_STEP = 10;
        /// <summary>
        /// Without this call the timer still polls and raises AcquiredWorkEvent, but completions,
        /// errors, re-enqueues, tests, reports, on-demand runs and the remote stop are not handled
        /// by this class.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();

            DirectoryConfigurationTestEvent.SubScribeEvent(OnDirectoryConfigurationTestArg);

            JobSentCompletedEvent.SubScribeEvent(OnJobSentCompletedEvent);
            Common.Events.Errors.JobErrorEvent.SubScribeEvent(OnJobErrorEvent);

            Common.Events.Errors.JobReEnqueueRequestEvent.SubScribeEvent(OnJobReEnqueueRequestEvent);

            Common.Events.DirectoryReportRequestEvent.SubScribeEvent(OnDirectoryReportRequestEvent);

            Common.Events.Sync.DirectoryWork_RequestEvent.SubScribeEvent(OnDirectoryWork_RequestEvent);

            Common.Events.SoftwareControl.LorbeZoSyncronizationStopEvent.SubScribeEvent(OnLorbeZoSyncronizationStopEvent);
        }

        /// <summary>
        /// Stops the timer and blocks later runs; if a run is in progress, its finally block starts
        /// the timer again, and from then on each tick returns at the IsDisabled check after
        /// logging.
        /// </summary>
        private void OnLorbeZoSyncronizationStopEvent(Common.Events.SoftwareControl.LorbeZoSyncronizationStopArg obj)
        {
            looperTimer.Stop();
            IsDisabled = true;
            LogService.Current.Info("Il software è stato disattivato da configurazione remota. L'upload dei file verso CCT e ALBENIX è disattivato. E\' necessario aggiornare il software con la versione più recente.");
        }

        #region Test

        /// <summary>
        /// Validates a directory configuration by trying the operations polling needs and writes a
        /// message into TestMessageResult. As a side effect it creates the directory and its ERRORS
        /// and completed subfolders when they are missing.
        /// </summary>
        private void OnDirectoryConfigurationTestArg(DirectoryConfigurationTestArg obj)
        {
           
            // A null argument leaves nothing to report.
            if (obj == null)
                return;
            // Starts at "OK"; the first three failures return at once, while the later checks only
            // overwrite the message, so the last failing check wins.
            obj.TestMessageResult = "OK";

            if (obj.DirectoryToTest == null)
            {
                obj.TestMessageResult = "Errore nei parametri da testare, configurazione non valida per il server.";
                return;
            }

            // A missing directory is created rather than reported; only a failed creation ends the
            // test.
            if (!Directory.Exists(obj.DirectoryToTest.DirectoryPath))
            {
                try
                {
                    Directory.CreateDirectory(obj.DirectoryToTest.DirectoryPath);
                }
                catch (Exception e)
                {
                    obj.TestMessageResult = string.Format("La directory {0} non esiste e non è possibile crearla. Errore: {1}", obj.DirectoryToTest.DirectoryPath, e.Message);
                    return;
                }
            }

            try
            {
                // Listing the files proves read access with the same call that polling uses.
                Directory.GetFiles(obj.DirectoryToTest.DirectoryPath);
            }
            catch (Exception e)
            {
                obj.TestMessageResult = string.Format("L'accesso alla directory {0} ha causato un errore {1}", obj.DirectoryToTest.DirectoryPath, e.Message);
                return;
            }

            try
            {
                // HUBErrorFlow and HUBErrorTransform directories are parents whose subdirectories
                // are polled (see TryExtractSourceDocument), so no ERRORS folder is created in the
                // parent itself.
                if (obj.DirectoryToTest.HUBFlow != Common.Configuration.HUBFlow.HUBErrorFlow && obj.DirectoryToTest.HUBFlow != Common.Configuration.HUBFlow.HUBErrorTransform)
                {
                    if (!Directory.Exists(FileSystemHelper.EnsureDirectoryExist(obj.DirectoryToTest.DirectoryPath, ERRORS)))
                        obj.TestMessageResult = "Impossibile creare la directory di gestione errori";
                }
            }
            catch (Exception e)
            {
                obj.TestMessageResult = string.Format("Eccezione durante la creazione della directory gestione errori {0}", e);
            }

            // The folder chosen here matches OnJobSentCompletedEvent: CreateJobFromFile sets
            // IsXMLFlow to false when conversion is required, and completion then uses
            // ELABORATION_COMPLETE instead of SENT_TO_CS.
            if (obj.DirectoryToTest.JobMode == JobMode.UploadToCs)
            {
                try
                {
                    string sentDirectory = null;
                    if (obj.DirectoryToTest.IsSourceToXmlConversionRequired)
                        sentDirectory = FileSystemHelper.EnsureDirectoryExist(obj.DirectoryToTest.DirectoryPath, ELABORATION_COMPLETE);
                    else
                        sentDirectory = FileSystemHelper.EnsureDirectoryExist(obj.DirectoryToTest.DirectoryPath, SENT_TO_CS);

                    if (!Directory.Exists(sentDirectory))
                        obj.TestMessageResult = "Impossibile creare la directory di gestione dati documenti conservati";
                }
                catch (Exception e)
                {
                    obj.TestMessageResult = string.Format("Eccezione durante la creazione della directory gestione errori {0}", e);
                }
            }

            // Hub uploads need a HUBFlow value, since CreateJobFromFile copies it into the job's
            // HubFlow.
            if (obj.DirectoryToTest.JobMode == JobMode.UploadToHub)
            {
                if (obj.DirectoryToTest.HUBFlow == null)
                    obj.TestMessageResult = "Per l'upload verso Albenix deve essere valorizzato il flusso a cui il documento dovrà partecipare";
            }

            // Checked last, so a missing index extension overrides any earlier message.
            if (string.IsNullOrWhiteSpace(obj.DirectoryToTest.IndexFileExtension))
                obj.TestMessageResult = "L'estensione del file di indice non è dichiarata";
        }
        #endregion

        /// <summary>
        /// Handles failure of jobs created here (identifier of type DirAnalizerJobIdentifier), both
        /// from the event and from direct calls in TryExtractSourceDocumentFromPattern. It moves
        /// the source, and when allowed its attachments, into ERRORS beside the source, closes the
        /// history there as an error and sends a mail. A failed move is logged in the history and
        /// the remaining steps still run.
        /// </summary>
        private void OnJobErrorEvent(Common.Events.Errors.JobErrorArg obj)
        {
            if (obj != null && obj.JobUnit.JobIdentifier is DirAnalizerJobIdentifier)
            {
                DirAnalizerJobIdentifier jobIdentifier = obj.JobUnit.JobIdentifier as DirAnalizerJobIdentifier;

                // Records the failure against the folder that holds the working file, the same
                // folder that was polled.
                MonitorService.Current.AddDirectoryActivity(Path.GetDirectoryName(jobIdentifier.SourceFullPath), ActivityResult.FAILURE);

                JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_ERROR, "Elaborazione e chiusura errore, valutare messaggi precedenti per individuare l'errore");

                // ERRORS is created if needed beside the source file, so errors from a hub
                // subdirectory stay in that subdirectory.
                string errorPath = FileSystemHelper.EnsureDirectoryExist(Path.GetDirectoryName(jobIdentifier.SourceFullPath), ERRORS);
                string movedSourceFile = null, movedFileAttach = null;

                #region Sposta i file stata di errore

                try
                {
                    if (File.Exists(jobIdentifier.SourceFullPath))
                    {
                        // Drops the last extension: "a.xml.working" becomes ERRORS\a.xml.
                        // SafeMoveFile returns the path it actually used, which replaces the
                        // requested one for the history entry.
                        movedSourceFile = Path.Combine(errorPath, Path.ChangeExtension(Path.GetFileName(jobIdentifier.SourceFullPath), null));
                        movedSourceFile = FileSystemHelper.SafeMoveFile(jobIdentifier.SourceFullPath, movedSourceFile);
                        JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_ERROR, String.Format("Spostato il file {0} in {1}", jobIdentifier.SourceFullPath, movedSourceFile));
                    }

                }
                catch (Exception e)
                {
                  JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, string.Format("Eccezione nello spostamento file: {0}, destinazione: {1}", jobIdentifier.SourceFullPath, movedSourceFile), e);
                }

                // With AllowFileAttachMove false, attachments and the extra files of a
                // multiple-files contract stay where they are.
                if (obj.JobUnit.AllowFileAttachMove)
                {
                    try
                    {
                        if (!string.IsNullOrWhiteSpace(jobIdentifier.AttachFullPath) && File.Exists(jobIdentifier.AttachFullPath))
                        {
                            movedFileAttach = Path.Combine(errorPath, Path.ChangeExtension(Path.GetFileName(jobIdentifier.AttachFullPath), null));
                            movedFileAttach = FileSystemHelper.SafeMoveFile(jobIdentifier.AttachFullPath, movedFileAttach);
                            JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_ERROR, String.Format("Spostato il file {0} in {1}", jobIdentifier.AttachFullPath, movedFileAttach));
                        }
                    }
                    catch (Exception e)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, string.Format("Eccezione nello spostamento file: {0}, destinazione: {1}", jobIdentifier.AttachFullPath, movedFileAttach), e);
                    }

                    var sourcePath = Path.GetDirectoryName(jobIdentifier.SourceFullPath);
                    // AttachFileNamePath is tried as well; when it holds the same path as
                    // AttachFullPath that was just moved, the file no longer exists and
                    // TryMoveAttach does nothing. Its result is not checked here.
                    TryMoveAttach(obj.JobUnit, sourcePath, obj.JobUnit.AttachFileNamePath, errorPath);
                    if (obj.JobUnit.DataContract is IMultipleFilesDataContract)
                    {
                        List<string> allFilesToMove = ((IMultipleFilesDataContract)obj.JobUnit.DataContract).GetFilesToMove();
                        if (allFilesToMove != null && allFilesToMove.Count > 0)
                        {
                            foreach (string filetoMove in allFilesToMove)
                            {
                                // Only files under the source folder (prefix test,
                                // case-insensitive) are moved, under their own names; files
                                // elsewhere stay in place.
                                if (filetoMove.StartsWith(sourcePath, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    movedFileAttach = Path.Combine(errorPath, Path.GetFileName(filetoMove));
                                    if (File.Exists(filetoMove))
                                    {
                                        movedFileAttach = FileSystemHelper.SafeMoveFile(filetoMove, movedFileAttach);
                                        JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_ERROR, String.Format("Spostato il file {0} in {1}", filetoMove, movedFileAttach));
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                // The history is written into ERRORS, and the returned path goes into the error
                // mail.
                var logPathWrote = JobHistoryService.Current.CloseJobHistory(obj.JobUnit, errorPath, true);
                MailEngine.Current.TrySendMail(new JobMailError() { JobUnit = obj.JobUnit, LogPathWrote = logPathWrote });
            }
        }

        /// <summary>
        /// Closes a job that was sent. The completed folder is chosen by JobMode and, for the two
        /// CS modes, by IsXMLFlow. The source is renamed from ".working" to ".completed" and then
        /// moved in with that extension dropped, e.g. "a.xml.working" to "a.xml.completed" to
        /// SentToCsService\a.xml. Attachments follow, and the history is closed in the completed
        /// folder only if every move succeeded.
        /// </summary>
        private void OnJobSentCompletedEvent(JobSentCompletedArg obj)
        {
            if (obj != null && obj.JobUnit.JobIdentifier is DirAnalizerJobIdentifier)
            {
                JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_COMPLETED, "Elaborazione completata con successo, elaborazione e chiusura attività");
                DirAnalizerJobIdentifier jobIdentifier = obj.JobUnit.JobIdentifier as DirAnalizerJobIdentifier;
                MonitorService.Current.AddDirectoryActivity(Path.GetDirectoryName(jobIdentifier.SourceFullPath), ActivityResult.SUCCESS);


                try
                {
                    // Left null when JobMode is none of the four upload modes.
                    string completedDirectroy = null;
                    if (obj.JobUnit.JobMode == JobMode.UploadToCs)
                    {
                        if (obj.JobUnit.IsXMLFlow)
                            completedDirectroy = FileSystemHelper.EnsureDirectoryExist(Path.GetDirectoryName(jobIdentifier.SourceFullPath), SENT_TO_CS);
                        else
                            completedDirectroy = FileSystemHelper.EnsureDirectoryExist(Path.GetDirectoryName(jobIdentifier.SourceFullPath), ELABORATION_COMPLETE);
                    }
                    else if (obj.JobUnit.JobMode == JobMode.UploadToFEPA)
                        completedDirectroy = FileSystemHelper.EnsureDirectoryExist(Path.GetDirectoryName(jobIdentifier.SourceFullPath), SENT_TO_FEPA_SERVICE);
                    else if (obj.JobUnit.JobMode == JobMode.UploadToCsOnSite)
                    {
                        //devo mettere in una cartella diversa rispetto all'invio standard a cloud
                        if (obj.JobUnit.IsXMLFlow)
                            completedDirectroy = FileSystemHelper.EnsureDirectoryExist(Path.GetDirectoryName(jobIdentifier.SourceFullPath), SENT_TO_CS_ONSITE);
                        else
                            completedDirectroy = FileSystemHelper.EnsureDirectoryExist(Path.GetDirectoryName(jobIdentifier.SourceFullPath), ELABORATION_COMPLETE);
                    }
                    else if (obj.JobUnit.JobMode == JobMode.UploadToHub)
                        completedDirectroy = FileSystemHelper.EnsureDirectoryExist(Path.GetDirectoryName(jobIdentifier.SourceFullPath), SENT_TO_ALBENIX);

                    // Renaming first means a failed move leaves a ".completed" file, which the
                    // "*.working" recovery does not pick up again, so a sent document is not
                    // queued a second time.
                    var sourceRenamed = Path.ChangeExtension(jobIdentifier.SourceFullPath, ".completed");

                    #region Rinomina 

                    try
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_COMPLETED, String.Format("Rinomino il file {0} in {1}", jobIdentifier.SourceFullPath, sourceRenamed));
                        File.Move(jobIdentifier.SourceFullPath, sourceRenamed);
                        JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_COMPLETED, String.Format("Rinomina file {0} completata ", sourceRenamed));
                    }
                    catch (Exception e)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, string.Format("Errore durante la rinomina del file {0}", sourceRenamed), e);
                        JobHistoryService.Current.CloseJobHistory(obj.JobUnit, Path.GetDirectoryName(sourceRenamed), true);
                        return;
                    }

                    #endregion

                    #region SpostaFile

                    // ChangeExtension(..., null) removes ".completed" and keeps the original
                    // extension in the destination name.
                    var destFilePath = Path.Combine(completedDirectroy, Path.ChangeExtension(Path.GetFileName(sourceRenamed), null));

                    try
                    {
                        FileSystemHelper.SafeMoveFile(sourceRenamed, destFilePath);
                    }
                    catch (Exception e)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, string.Format("Errore durante lo spostamento del file file {0} in {1}", sourceRenamed, destFilePath), e);
                        JobHistoryService.Current.CloseJobHistory(obj.JobUnit, Path.GetDirectoryName(sourceRenamed), true);
                        return;
                    }

                    #endregion


                    // Results are combined with a non-short-circuit &, so every attachment move is
                    // attempted even after one fails.
                    bool result = true;

                    #region attach file

                    if (obj.JobUnit.AllowFileAttachMove)
                    {
                        var firstGuessAttachPath = jobIdentifier.AttachFullPath;
                        // After LoadAttachment, AttachFullPath and AttachFileNamePath hold the
                        // same ".working" path; the second call then finds the file already gone
                        // and returns true.
                        result = TryMoveAttach(obj.JobUnit, Path.GetDirectoryName(sourceRenamed), firstGuessAttachPath, completedDirectroy);
                        result = TryMoveAttach(obj.JobUnit, Path.GetDirectoryName(sourceRenamed), obj.JobUnit.AttachFileNamePath, completedDirectroy) & result;

                        if (obj.JobUnit.DataContract is IMultipleFilesDataContract)
                        {
                            List<string> allFilesToMove = ((IMultipleFilesDataContract)obj.JobUnit.DataContract).GetFilesToMove();
                            if (allFilesToMove != null && allFilesToMove.Count > 0)
                            {
                                foreach (string filetoMove in allFilesToMove)
                                    result = TryMoveAttach(obj.JobUnit, Path.GetDirectoryName(sourceRenamed), filetoMove, completedDirectroy) & result;
                            }
                        }
                    }

                    #endregion

                    // A failing TryMoveAttach has already closed the history as an error, so
                    // returning here avoids closing it a second time as a success.
                    if (!result)
                        return;

                    JobHistoryService.Current.CloseJobHistory(obj.JobUnit, completedDirectroy, false);
                }
                catch (Exception e)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, string.Format("Errore durante la chisura della elaborazione"), e);
                    JobHistoryService.Current.CloseJobHistory(obj.JobUnit, Path.GetDirectoryName(jobIdentifier.SourceFullPath), true);
                }
            }
        }

        /// <summary>
        /// Returns true when there is nothing to do (blank path, missing file, or file outside
        /// sourcePath) and false only after a failed rename or move, in which case the history has
        /// already been closed as an error. A ".working" file is renamed to ".completed" and moved
        /// without that suffix: "a.pdf.working" to "a.pdf.completed" to dest\a.pdf. Any other file
        /// keeps its name: "x.pdf" to dest\x.pdf.
        /// </summary>
        private bool TryMoveAttach(JobUnit jobUnit, string sourcePath, string attachFullPathToMove, string completedDirectroy)
        {
            if (!string.IsNullOrWhiteSpace(attachFullPathToMove) && File.Exists(attachFullPathToMove))
            {
                // Files outside the pickup folder are left in place and are not counted as a
                // failure.
                if (!attachFullPathToMove.StartsWith(sourcePath, StringComparison.InvariantCultureIgnoreCase))
                    return true;

                var attchPath = attachFullPathToMove;

                #region Rinomina

                // Only files claimed with ".working" pass through ".completed", the same two steps
                // as the source file.
                if (attchPath.EndsWith(".working", StringComparison.InvariantCultureIgnoreCase))
                {
                    attchPath = Path.ChangeExtension(attachFullPathToMove, ".completed");
                    try
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_COMPLETED, String.Format("Rinomino il file allegato da {0} in {1}", attachFullPathToMove, attchPath));
                        File.Move(attachFullPathToMove, attchPath);
                        JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_COMPLETED, String.Format("Rinomina file {0} completata ", sourcePath));
                    }
                    catch (Exception e1)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, string.Format("Errore durante la rinomina del file {0}", sourcePath), e1);
                        JobHistoryService.Current.CloseJobHistory(jobUnit, Path.GetDirectoryName(attchPath), true);
                        return false;
                    }
                }

                #endregion

                #region spostamento

                // Strips only a trailing ".completed", so the final name is the attachment's
                // original one.
                var destAttchPath = Path.Combine(completedDirectroy, Path.GetFileName(attchPath));
                if (destAttchPath.EndsWith(".completed", StringComparison.InvariantCultureIgnoreCase))
                    destAttchPath = Path.ChangeExtension(destAttchPath, null);

                try
                {
                    // The returned path replaces the requested one, so the history records where
                    // the file actually went.
                    destAttchPath = FileSystemHelper.SafeMoveFile(attchPath, destAttchPath);
                    JobHistoryService.Current.AppendEventToJobHistory(true, jobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.JOB_COMPLETED, String.Format("Spostato il file {0} in {1}", attchPath, destAttchPath));

                }
                catch (Exception e)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, string.Format("Errore durante lo spostamento del file file allegato {0} in {1}", attchPath, destAttchPath), e);
                    JobHistoryService.Current.CloseJobHistory(jobUnit, sourcePath, true);
                    return false;
                }

                #endregion

            }

            return true;
        }

        /// <summary>
        /// Releases the source file for another attempt: "a.xml.working" becomes "a.xml" in place,
        /// so the next poll matches it again. The history is closed as an error in the REENQUEUED
        /// folder. Attachment files are not touched here.
        /// </summary>
        private void OnJobReEnqueueRequestEvent(Common.Events.Errors.JobReEnqueueArg obj)
        {
            if (obj != null && obj.JobUnit.JobIdentifier is DirAnalizerJobIdentifier)
            {
                DirAnalizerJobIdentifier jobIdentifier = obj.JobUnit.JobIdentifier as DirAnalizerJobIdentifier;

                var reenqueuedDirPath = FileSystemHelper.EnsureDirectoryExist(Path.GetDirectoryName(jobIdentifier.SourceFullPath), REENQUEUED);
                // Same folder, last extension removed.
                string filePathTemp = Path.Combine(Path.GetDirectoryName(jobIdentifier.SourceFullPath), Path.ChangeExtension(Path.GetFileName(jobIdentifier.SourceFullPath), null));

                try
                {
                    File.Move(jobIdentifier.SourceFullPath, filePathTemp);
                    JobHistoryService.Current.CloseJobHistory(obj.JobUnit, reenqueuedDirPath, true);
                }
                catch (Exception e)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, string.Format("Errore durante il riaccodamento del file {0}", jobIdentifier.SourceFullPath, filePathTemp), e);
                    JobHistoryService.Current.CloseJobHistory(obj.JobUnit, Path.GetDirectoryName(jobIdentifier.SourceFullPath), true);
                }
            }
        }

        #region Elaborazione

        /// <summary>
        /// AutoReset is left at its default, so ticks keep coming until TryDoWork stops the timer.
        /// </summary>
        private void Initialize()
        {
            looperTimer = new Timer(SHORT_INTERVAL);
            looperTimer.Elapsed += looperTimer_Elapsed;
            looperTimer.Start();
        }

        /// <summary>
        /// A null filter makes TryExtractSourceDocument process every configured directory.
        /// </summary>
        private void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TryDoWork(null);
        }

        /// <summary>
        /// One poll: it is skipped when disabled or already running. The timer is stopped so ticks
        /// do not pile up during a long run, the one-time recovery runs, and then extraction. The
        /// finally block restarts the timer with whatever Interval the run chose and clears
        /// IsWorking, including on the early return for unconfirmed configuration.
        /// </summary>
        private void TryDoWork(string directoryId)
        {
            if (IsDisabled)
            {
                Log.I("Il tool di sincronizzazione è stato disattivato da configurazione remota. E' necessario aggiornare il software ocn una versione aggiornata.");
                return;
            }

            // Check and set under one lock, so of two concurrent callers only one proceeds.
            lock (workLock)
            {
                if (IsWorking)
                    return;

                IsWorking = true;
            }
            looperTimer.Stop();

            try
            {

                // Until configuration is confirmed, no files are touched and polling slows to
                // LONG_INTERVAL; the finally block still restarts the timer.
                if (!KnosServiceConfiguration.GetIsConfigurationDone())
                {
                    Log.I(@"Le elaborazioni sono bloccate, l'applicazione è appena stata installata e bisogna confermare la configurazione del portale selezionato. Avviare il pannello di controllo per confermare il portale e sbloccare le procedure");
                    looperTimer.Interval = LONG_INTERVAL;
                    return;
                }

                if (logCount > 50)
                {
                    logCount = 1;
                    Log.I("Avvio elaborazione directory PICKUP attive e passive " + DateTime.Now.ToString() + " lc:" + logCount);
                }

                logCount = logCount + 1;
                // Recovery runs before extraction, so ".working" files left by an earlier process
                // are renamed back and can be matched in this same pass.
                TryRecoverWorkingFiles();

                TryExtractSourceDocument(directoryId);
            }
            finally
            {
                looperTimer.Start();
                IsWorking = false;
            }
        }

        /// <summary>
        /// Limits work to the four upload modes; a non-blank filter selects the directory whose
        /// DirectoryPath equals it, ignoring case, and a null or blank filter selects all.
        /// </summary>
        private void TryExtractSourceDocument(string filteringDirectoryId)
        {
            if (DirectoryAnalizerConfiguration.Current.Directories != null && DirectoryAnalizerConfiguration.Current.Directories.Count > 0)
            {
                foreach (DirectoryConfig directory in DirectoryAnalizerConfiguration.Current.Directories.Where(d => d.JobMode == JobMode.UploadToFEPA || d.JobMode == JobMode.UploadToCs || d.JobMode == JobMode.UploadToCsOnSite || d.JobMode == JobMode.UploadToHub))
                {
                    //a secondo della definizione del percorso estrae o una singola directory o se identificata come PartentDirectoryLooper estrae tutte le SubDirectory
                    bool doWork = true;

                    if (!string.IsNullOrWhiteSpace(filteringDirectoryId))
                        doWork = filteringDirectoryId.Equals(directory.DirectoryPath, StringComparison.InvariantCultureIgnoreCase);

                    if (doWork)
                        TryExtractSourceDocument(directory);
                }
            }
        }

        /// <summary>
        /// Polls one configured directory with every entry from GetPatternSearch. For HUBErrorFlow
        /// and HUBErrorTransform, each immediate subdirectory is polled instead, using a copy of
        /// the configuration whose path and AlbenixSenderCode come from that subdirectory.
        /// </summary>
        private void TryExtractSourceDocument(DirectoryConfig directory)
        {
            if (directory.JobMode != JobMode.UploadToCs && directory.JobMode != JobMode.UploadToFEPA && directory.JobMode != JobMode.UploadToCsOnSite && directory.JobMode != JobMode.UploadToHub)
                return;

            // The poll is recorded for the configured path, even when that path is a parent whose
            // subdirectories are what gets read.
            MonitorService.Current.AddDirectoryActivity(directory.DirectoryPath, ActivityResult.DIRECTORY_POLL);

            PatternSearch[] patternSearchs = GetPatternSearch();

            if (directory.HUBFlow == Common.Configuration.HUBFlow.HUBErrorFlow || directory.HUBFlow == Common.Configuration.HUBFlow.HUBErrorTransform)
            {
                // The path and sender code are overwritten on the object returned by ObjectCopy,
                // not on directory, for each subdirectory in turn.
                DirectoryConfig partenParentDirConfig = DatacontractSerializerHelper.ObjectCopy<Common.Configuration.DirectoryConfig>(directory);

                if (!Directory.Exists(directory.DirectoryPath))
                    return;

                var subDirectories = Directory.GetDirectories(directory.DirectoryPath);
                foreach (var subDir in subDirectories)
                {
                    // The sender code is the trimmed text before the first '-': "X01 - branch"
                    // gives "X01". Split always returns at least one element, so every
                    // subdirectory sets both fields.
                    string[] codes = Path.GetFileName(subDir).Split('-');
                    if (codes.Count() >= 1)
                    {
                        partenParentDirConfig.DirectoryPath = subDir;
                        partenParentDirConfig.AlbenixSenderCode = codes[0].Trim();
                    }

                    // Parked ".wait4attach" files are restored before searching, so a file whose
                    // attachment has since arrived is matched in this pass.
                    ResetWaitingFiles(partenParentDirConfig);
                    foreach (PatternSearch patternSearch in patternSearchs)
                    {
                        var patternFound = String.Format(patternSearch.PartialSearchStr, partenParentDirConfig.IndexFileSearchPattern);
                        TryExtractSourceDocumentFromPattern(partenParentDirConfig, patternFound, patternSearch.ExclusionPatterns);
                    }
                }

                return;
            }

            ResetWaitingFiles(directory);
            foreach (PatternSearch patternSearch in patternSearchs)
            {
                var patternFound = String.Format(patternSearch.PartialSearchStr, directory.IndexFileSearchPattern);
                TryExtractSourceDocumentFromPattern(directory, patternFound, patternSearch.ExclusionPatterns);
            }
        }

        /// <summary>
        /// Returns ten search entries whose "{0}" is filled with IndexFileSearchPattern; with
        /// ".xml", entry 0 becomes "*.xml" and entry 1 "*_RC_*.xml". Entries 1 to 9 each take the
        /// names that contain one marker.
        /// </summary>
        private static PatternSearch[] GetPatternSearch()
        {
            PatternSearch[] patternSearchs = new PatternSearch[MAX_FILES_TO_WORK_AT_STEP];
            // Entry 0 excludes every marker, so files that carry a marker are left to that
            // marker's own entry and are not also taken by the generic search.
            patternSearchs[0] = new PatternSearch() { PartialSearchStr = "*{0}", ExclusionPatterns = new string[] { "_RC_", "_NS_", "_MC_", "_NE_", "_MT_", "_EC_", "_SE_", "_DT_", "_AT_" } };
            patternSearchs[1] = new PatternSearch() { PartialSearchStr = "*_RC_*{0}" };
            patternSearchs[2] = new PatternSearch() { PartialSearchStr = "*_NS_*{0}" };
            patternSearchs[3] = new PatternSearch() { PartialSearchStr = "*_MC_*{0}" };
            patternSearchs[4] = new PatternSearch() { PartialSearchStr = "*_NE_*{0}" };
            patternSearchs[5] = new PatternSearch() { PartialSearchStr = "*_MT_*{0}" };
            patternSearchs[6] = new PatternSearch() { PartialSearchStr = "*_EC_*{0}" };
            patternSearchs[7] = new PatternSearch() { PartialSearchStr = "*_SE_*{0}" };
            patternSearchs[8] = new PatternSearch() { PartialSearchStr = "*_DT_*{0}" };
            patternSearchs[9] = new PatternSearch() { PartialSearchStr = "*_AT_*{0}" };

            return patternSearchs;
        }

        /// <summary>
        /// A search pattern plus optional substrings that drop a match; a null ExclusionPatterns
        /// keeps every match.
        /// </summary>
        private class PatternSearch
        {
            public String PartialSearchStr { get; set; }
            public String[] ExclusionPatterns { get; set; }
        }

        /// <summary>
        /// Finds the index files for one pattern, checks that the target service answers, then
        /// claims up to MAX_FILES_TO_WORK_AT_STEP files. Each claimed file gets a JobUnit with its
        /// payload, an optional attachment and an optional signature before AcquiredWorkEvent is
        /// raised. A search error only logs and returns; a per-file error sends that job to
        /// OnJobErrorEvent when a job already exists.
        /// </summary>
        private void TryExtractSourceDocumentFromPattern(DirectoryConfig directory, string searchPattern, string[] exclusionPatterns)
        {
            List<string> filteredFound = new List<string>();
            int sameDirFilesCount;
            try
            {
                LogService.Current.Debug("Avvio ricerca file nella directory {0}", directory.DirectoryPath);

                if (!Directory.Exists(directory.DirectoryPath))
                    LogService.Current.Warn("La directory {0} non esiste o non è raggiungibile", directory);
                else
                {
                    // A missing directory is only warned about, which leaves filteredFound empty
                    // and the method without work.
                    var masterFiles = Directory.GetFiles(directory.DirectoryPath, searchPattern);
                    LogService.Current.Debug("Completata ricerca file nella directory {0} per il pattern.{1}", directory, searchPattern);

                    if (masterFiles != null)
                        LogService.Current.Debug("Individuati {0} file da elaborare", masterFiles.Length);

                    foreach (string file in masterFiles)
                    {
                        bool addFile = true;
                        // Exclusions are tested with case-sensitive Contains against the full
                        // path, directory part included.
                        if (exclusionPatterns != null)
                        {
                            foreach (string exlusionPattern in exclusionPatterns)
                            {
                                if (file.Contains(exlusionPattern))
                                {
                                    addFile = false;
                                    break;
                                }
                            }
                        }

                        if (addFile)
                        {
                            filteredFound.Add(file);
                        }
                    }
                }

            }
            catch (Exception e)
            {
                LogService.Current.Error(String.Format("La ricerca nella directory {0} ha generato un errore.", directory), e);
                return;
            }

            // The counter is local, so the cap applies separately to each pattern and each
            // directory in a pass.
            sameDirFilesCount = 0;
            if (filteredFound != null && filteredFound.Count > 0)
            {
                // The connectivity check runs only when there is work, and before any file is
                // renamed: UploadToCs raises the CS test, and UploadToFEPA, the only other mode
                // left, raises the active- or passive-cycle test. UploadToCsOnSite and UploadToHub
                // have no check. A failed check leaves the files untouched, sets LONG_INTERVAL and
                // returns, while other patterns and directories in the pass go on.
                if (directory.JobMode == JobMode.UploadToCs)
                {
                    //preirmera di eseguire l'upload dei documenti verifico che il servizio di upload sia raggiungibile
                    var norvovanServicesArg = new KnosRemoteCSServicesTestArg();
                    KnosRemoteCSServicesTestEvent.RaiseEvent(norvovanServicesArg);

                    if (!norvovanServicesArg.IsTestValidated)
                    {
                        LogService.Current.Warn(String.Format("Il server conservazione cloud in cloud non risponde o l'autenticazione non è valida ", norvovanServicesArg.TestMessageResult));
                        LogService.Current.Warn(String.Format("Incremento intervallo di analisi directory a {0}ms", LONG_INTERVAL));
                        looperTimer.Interval = LONG_INTERVAL;
                        return;
                    }
                }
                else if (directory.JobMode != JobMode.UploadToCsOnSite && directory.JobMode != JobMode.UploadToHub)
                {
                    //preirmera di eseguire l'upload dei documenti verifico che il servizio di upload sia raggiungibile
                    var fepaArg = new KnosRemoteFE_ServicesTestArg();

                    // IsCicloAttivo chooses which of the two remote service tests fills fepaArg.
                    if (directory.IsCicloAttivo)
                        KnosRemoteFE_CicloAttivo_ServicesTestEvent.RaiseEvent(fepaArg);
                    else
                        KnosRemoteFE_CicloPassivo_ServicesTestEvent.RaiseEvent(fepaArg);

                    if (!fepaArg.IsTestValidated)
                    {
                        LogService.Current.Warn(String.Format("Il server FEPA di norvovan non risponde o l'autenticazione non è valida ", fepaArg.TestMessageResult));
                        LogService.Current.Warn(String.Format("Incremento intervallo di analisi directory a {0}ms", LONG_INTERVAL));
                        looperTimer.Interval = LONG_INTERVAL;
                        return;
                    }
                }

                // A passed check, or a mode without a check, restores fast polling, undoing an
                // earlier LONG_INTERVAL.
                looperTimer.Interval = SHORT_INTERVAL;

                foreach (string file in filteredFound)
                {
                    AcquiredWorkArg acquiredWorkArg = null;

                    try
                    {
                        // Once ten jobs have been raised, the remaining files stay for a later
                        // pass; files parked or failed in this loop do not count.
                        if (sameDirFilesCount >= MAX_FILES_TO_WORK_AT_STEP)
                            return;

                        // The rename claims the file: later patterns in this pass no longer match
                        // it, and TryRecoverWorkingFiles undoes it after a restart ("a.xml" to
                        // "a.xml.working"). If the rename throws, acquiredWorkArg is still null
                        // and the file is only logged, to be retried next pass.
                        string filePathTemp = file + ".working";
                        File.Move(file, filePathTemp);

                        // AcquiredFileName gets the original name, while both the identifier path
                        // and AcquiredFileNamePath get the ".working" path.
                        acquiredWorkArg = new AcquiredWorkArg(CreateJobFromFile(
                            filePathTemp,
                            Path.GetFileName(file),
                            filePathTemp
                            , directory.JobMode
                            , directory.HUBFlow
                            , directory.HUBOfficeCode
                            , directory.IsCicloAttivo
                            , directory.PrecompiledData
                            , directory.KnosCompanyCode
                            , directory.ApplyDigitalSignatureOnAttach
                            , directory.IsSourceToXmlConversionRequired
                            , directory.ForcedPIVAOnForeignEmptyDests
                            , directory.AlbenixSenderCode));

                        // LoadPayload rethrows read failures, which reach the catch below and
                        // OnJobErrorEvent.
                        LoadPayload(acquiredWorkArg);

                        bool isAcquiredWorkSendable = true;
                        // With attachments expected, only status OK makes the job sendable. With
                        // ATTACH_NOT_FOUND the index is parked as "a.xml.wait4attach" (built from
                        // the original name, so ".working" is dropped) and the history is closed
                        // below. ATTACH_ACCESS_ERROR goes straight to error handling.
                        if (directory.SearchForAttach)
                        {
                            isAcquiredWorkSendable = false;
                            LoadAttachStatus status = LoadAttachment(acquiredWorkArg, directory);
                            if (status == LoadAttachStatus.ATTACH_NOT_FOUND)
                                File.Move(filePathTemp, file + ".wait4attach");
                            else if (status == LoadAttachStatus.ATTACH_ACCESS_ERROR)
                            {
                                OnJobErrorEvent(new Common.Events.Errors.JobErrorArg(acquiredWorkArg.JobUnit));
                                continue;
                            }
                            else if (status == LoadAttachStatus.OK)
                                isAcquiredWorkSendable = true;
                        }

                        if (isAcquiredWorkSendable)
                        {
                            //faccio una firma del file cades
                            if (acquiredWorkArg.JobUnit.DigitalSignMode != DigitalSignatureMode.None)
                            {
                                SignFileRequestArg arg = new SignFileRequestArg(acquiredWorkArg.JobUnit);
                                SignFileRequestEvent.RaiseEvent(arg);

                                if (arg.IsInError)
                                    throw new Exception("Errore durante il tentativo di firma del documento prima dell'invio al CCT");
                            }

                            // The history is flushed into the pickup folder before
                            // AcquiredWorkEvent passes the job on, and only a raised job counts
                            // toward the cap.
                            JobHistoryService.Current.AppendEventToJobHistory(true, acquiredWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.AVVIO_ELABORAZIONE_GRUPPO_FILE);
                            JobHistoryService.Current.FlushJobHistory(acquiredWorkArg.JobUnit, directory.DirectoryPath);

                            MonitorService.Current.AddDirectoryActivity(directory.DirectoryPath, ActivityResult.FILE_FOUND);
                            AcquiredWorkEvent.RaiseEvent(acquiredWorkArg);
                            sameDirFilesCount++;
                        }
                        else
                        {
                            JobHistoryService.Current.AppendEventToJobHistory(true, acquiredWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.ELABORAZIONE_GRUPPO_FILE_NON_AVVIABILE);
                            JobHistoryService.Current.CloseJobHistory(acquiredWorkArg.JobUnit, directory.DirectoryPath, true);
                        }
                    }
                    catch (Exception e)
                    {
                        // Reached both by rename failures (no job yet, only logged) and by later
                        // failures, which also move files to ERRORS through OnJobErrorEvent.
                        LogService.Current.Error(String.Format("L'avvio dell'elaborazione del file {0} nella directory {1} ha dato errore.", file, directory), e);
                        if (acquiredWorkArg != null)
                            OnJobErrorEvent(new Common.Events.Errors.JobErrorArg(acquiredWorkArg.JobUnit));
                    }
                }
            }
        }

        /// <summary>
        /// Looks for the attachment next to the index file: the index name without its last
        /// extension plus AttachFileExtension, so "a.xml" with ".pdf" gives "a.pdf", and a blank
        /// extension gives "a". When found, it is claimed as "a.pdf.working" and read completely
        /// into SourceAttachPayLoad. Every exception becomes ATTACH_ACCESS_ERROR, after being
        /// written to the history.
        /// </summary>
        private LoadAttachStatus LoadAttachment(AcquiredWorkArg receivedWorkArg, DirectoryConfig directory)
        {
            DirAnalizerJobIdentifier jobIdentifier = receivedWorkArg.JobUnit.JobIdentifier as DirAnalizerJobIdentifier;

            try
            {
                // Built from AcquiredFileName, the original name, not from the ".working" path.
                string fullTempPath = Path.Combine(directory.DirectoryPath, Path.GetFileNameWithoutExtension(receivedWorkArg.JobUnit.AcquiredFileName));
                if (!string.IsNullOrWhiteSpace(directory.AttachFileExtension))
                    fullTempPath += directory.AttachFileExtension;

                JobHistoryService.Current.AppendEventToJobHistory(true, receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.AVVIO_RICERCA_FILE_ALLEGATO, String.Format("File: {0}", fullTempPath));

                // Set before the existence check, so later handlers see the expected path even
                // when the file is missing.
                jobIdentifier.AttachFullPath = fullTempPath;

                receivedWorkArg.JobUnit.AttachFileName = Path.GetFileName(fullTempPath);

                if (!File.Exists(fullTempPath))
                {
                    JobHistoryService.Current.AppendEventToJobHistory(receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.FILE_ALLEGATO_NOT_TROVATO, String.Format("File: {0} non trovato", fullTempPath), true);
                    return LoadAttachStatus.ATTACH_NOT_FOUND;
                }

                JobHistoryService.Current.AppendEventToJobHistory(true, receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.FILE_ALLEGATO_INDIVIDUATO, String.Format("File: {0} trovato", fullTempPath));

                // Both identifier and job point at the claimed name before the rename, so
                // OnJobErrorEvent and TryMoveAttach find it even if the read that follows fails.
                jobIdentifier.AttachFullPath = fullTempPath + ".working";

                receivedWorkArg.JobUnit.AttachFileNamePath = jobIdentifier.AttachFullPath;
                System.IO.File.Move(fullTempPath, jobIdentifier.AttachFullPath);

                try
                {
                    JobHistoryService.Current.AppendEventToJobHistory(false, receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.AVVIO_LETTURA_ALLEGATO);
                    receivedWorkArg.JobUnit.SourceAttachPayLoad = System.IO.File.ReadAllBytes(jobIdentifier.AttachFullPath);
                    JobHistoryService.Current.AppendEventToJobHistory(false, receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.LETTURA_ALLEGATO_COMPLETATA, String.Format("Dimensione file: {0}", receivedWorkArg.JobUnit.SourceAttachPayLoad.Length));
                    return LoadAttachStatus.OK;
                }
                catch (Exception e)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.ERRORE_LETTURA_ALLEGATO, e);
                    return LoadAttachStatus.ATTACH_ACCESS_ERROR;
                }
            }
            catch (Exception e)
            {
                JobHistoryService.Current.AppendEventToJobHistory(receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.ERRORE_ELABORAZIONE_FILE_ALLEGATO, e);
                LogService.Current.Error(string.Format("Eccezione durante l'apertura dell'allegato per il file indice {0}", jobIdentifier.SourceFullPath), e);
                return LoadAttachStatus.ATTACH_ACCESS_ERROR;
            }
        }

        /// <summary>
        /// Reads the whole ".working" index file into SourceMetadataPayLoad with a buffer sized to
        /// the file length. Both catch blocks write to the history and rethrow, so a read failure
        /// records both the read and the open error and reaches the caller's catch.
        /// </summary>
        private void LoadPayload(AcquiredWorkArg receivedWorkArg)
        {
            #region Apertura file metadati
            JobHistoryService.Current.AppendEventToJobHistory(false, receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.AVVIO_LETTURA_FILE_METADATI, "Inizio lettura file");
            DirAnalizerJobIdentifier jobIdentifier = receivedWorkArg.JobUnit.JobIdentifier as DirAnalizerJobIdentifier;
            try
            {
                using (FileStream file = new FileStream(jobIdentifier.SourceFullPath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    JobHistoryService.Current.AppendEventToJobHistory(false, receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.APERTURA_FILE_COMPLETATA_METADATI, "File aperto lettura file");
                    try
                    {
                        // The cast to int limits the buffer to files under 2 GB.
                        byte[] streamPayload = new byte[file.Length];
                        file.Read(streamPayload, 0, (int)file.Length);
                        receivedWorkArg.JobUnit.SourceMetadataPayLoad = streamPayload;
                        JobHistoryService.Current.AppendEventToJobHistory(false, receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.LETTURA_FILE_METADATI_COMPLETATA, String.Format("File metadati aperto correttamente, Dimensione: {0}", streamPayload.Length));
                        streamPayload = null;
                    }
                    catch (Exception e)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.ERRORE_LETTURA_FILE_METADATI, e);
                        throw;
                    }
                    finally
                    {
                        if (file != null)
                            file.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Catches failures of the FileStream constructor as well as those rethrown from
                // the read.
                JobHistoryService.Current.AppendEventToJobHistory(receivedWorkArg.JobUnit, SERVICE_NAME, DirectoryAnalizerService.Events.ERRORE_APERTURA_FILE_METADATI, e);
                throw;
            }
            #endregion
        }

        /// <summary>
        /// Builds the JobUnit from the directory settings. JobIdentifier.SourceFullPath holds the
        /// ".working" path that every later handler moves, and hubReferenceOffice becomes
        /// Transmitter. IsXMLFlow is only ever set to false here; otherwise it keeps the JobUnit
        /// default. The producer subject is filled from global configuration, so it is the same for
        /// every directory.
        /// </summary>
        private JobUnit CreateJobFromFile(string workingFileName, string foundFileName, string foundfileSourcePath, Common.Configuration.JobMode jobMode, Common.Configuration.HUBFlow? hubFlow, string hubReferenceOffice, bool isActiveCicle, bool isPrecompiledDir, string norvovanCompanyCode, bool digitalSignRequired, bool isSourceToXmlConversionRequired, string forcedPIVAOnForeignEmptyDests, string albenixSenderCode)
        {
            var job = new JobUnit
            {
                AcquireSourceService = SERVICE_NAME,
                AcquiredFileName = foundFileName,
                AcquiredFileNamePath = foundfileSourcePath,
                JobIdentifier = new DirAnalizerJobIdentifier { SourceFullPath = workingFileName },
                JobMode = jobMode,
                HubFlow = hubFlow,
                IsActiveCicle = isActiveCicle,
                IsPrecompiled = isPrecompiledDir,
                KnosCompanyCode = norvovanCompanyCode,
                Transmitter = hubReferenceOffice,
                ForcedPIVAOnForeignEmptyDests = forcedPIVAOnForeignEmptyDests,
                AlbenixSenderCode = albenixSenderCode
            };
            
            // Conversion-required directories have IsXMLFlow false, which makes completion use
            // ELABORATION_COMPLETE.
            if (isSourceToXmlConversionRequired)
                job.IsXMLFlow = false;

            // Without signing required, DigitalSignMode keeps its default, and
            // TryExtractSourceDocumentFromPattern compares it with None before signing.
            if (digitalSignRequired)
            {
                job.DigitalSignatureCertInfo = SolraDex.Norvovan.DDCManager.Common.Configuration.DigitalSignServiceConfiguration.Current.GetDigitalSignatureAccessInfo();
                job.DigitalSignMode = SolraDex.Norvovan.DDCManager.Common.Configuration.DigitalSignServiceConfiguration.Current.DigitalSignMode;
            }

            JobHistoryService.Current.AppendEventToJobHistory(false, job, SERVICE_NAME, DirectoryAnalizerService.Events.AVVIO_ELABORAZIONE_FILE_METADATI, "Avvio elaborazione file");

            #region Soggetti

            // Soggetti itself is not created here; the JobUnit must already provide it.
            job.Soggetti.SoggettoProduttore = new Soggetto();
            job.Soggetti.SoggettoProduttore.IdPaese = KnosServiceConfiguration.Current.SoggettoConservazione_IdPaese;
            job.Soggetti.SoggettoProduttore.PartitaIVA = KnosServiceConfiguration.Current.SoggettoConservazione_PartitaIva;
            job.Soggetti.SoggettoProduttore.CodiceFiscale = KnosServiceConfiguration.Current.SoggettoConservazione_CodiceFiscale;
            job.Soggetti.SoggettoProduttore.Denominazione = KnosServiceConfiguration.Current.SoggettoConservazione_Denominazione;
            job.Soggetti.SoggettoProduttore.Nome = KnosServiceConfiguration.Current.SoggettoConservazione_Nome;
            job.Soggetti.SoggettoProduttore.Cognome = KnosServiceConfiguration.Current.SoggettoConservazione_Cognome;

            #endregion

            return job;
        }

        #endregion

        #region Gestione WorkingFiles riconciliazione

        /// <summary>
        /// CERCA TUTTI I FILE .working nella directory di lavoro e li porta in none per riprocessarli
        /// </summary>
        private void TryRecoverWorkingFiles()
        {
            // Runs once per process, because the public tryToRecoverWorkingFilesToDo flag is
            // cleared in the finally block. Each upload-mode directory and each of its immediate
            // subdirectories, except the service folders, is recovered, which covers the
            // subdirectories polled for hub error flows.
            try
            {
                if (tryToRecoverWorkingFilesToDo)
                {
                    if (DirectoryAnalizerConfiguration.Current.Directories != null && DirectoryAnalizerConfiguration.Current.Directories.Count > 0)
                    {
                        foreach (DirectoryConfig directory in DirectoryAnalizerConfiguration.Current.Directories.Where(d => d.JobMode == JobMode.UploadToFEPA || d.JobMode == JobMode.UploadToCs || d.JobMode == JobMode.UploadToCsOnSite || d.JobMode == JobMode.UploadToHub))
                        {
                            TryRecoverWorkingFiles(directory.DirectoryPath);
                            try
                            {
                                // A failure listing subdirectories is logged per directory, and
                                // the other directories still go on.
                                foreach (var dir in Directory.GetDirectories(directory.DirectoryPath))
                                    if (!IsServiceSubDirectory(dir))
                                        TryRecoverWorkingFiles(dir);
                            }
                            catch (Exception ex)
                            {
                                LogService.Current.Error(String.Format("La riconciliazione delle sottodirectory di {0} ha generato un errore.", directory.DirectoryPath), ex);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogService.Current.Error(string.Format("L'avvio della riconcializazione dei file working ha dato un errore."), e);
            }
            finally
            {
                // Cleared even after an exception, so a failed recovery is not retried until
                // something sets the flag to true again.
                tryToRecoverWorkingFilesToDo = false;
            }
        }

        /// <summary>
        /// Strips ".working" from every claimed file in one folder ("a.xml.working" to "a.xml",
        /// "a.pdf.working" to "a.pdf"), so they can be matched again. It then moves every "*.log"
        /// file into ERRORS, creating that folder. Each file's failure is logged on its own.
        /// </summary>
        private void TryRecoverWorkingFiles(string directoryPath)
        {
            try
            {
                var workingFiles = Directory.GetFiles(directoryPath, "*.working");
                foreach (string file in workingFiles)
                {
                    // Removes only the last extension, restoring the name the file had before it
                    // was claimed.
                    string newFileName = Path.ChangeExtension(file, null);
                    try
                    {
                        File.Move(file, newFileName);

                    }
                    catch (Exception e)
                    {
                        LogService.Current.Error(string.Format("La riconciliazione del file in elaborazione {0} ha generato un errore.", file), e);
                    }
                }
            }
            catch (Exception e)
            {
                LogService.Current.Error(String.Format("La riconciliazione dei file di lavoro nella directory {0} ha generato un errore.", directoryPath), e);
            }

            try
            {
                // ERRORS is created in every recovered folder, even when there are no log files.
                var errorPath = FileSystemHelper.EnsureDirectoryExist(directoryPath, ERRORS);
                var logfiles = Directory.GetFiles(directoryPath, "*.log");
                foreach (var file in logfiles)
                {
                    var newLogFile = Path.Combine(errorPath, Path.GetFileName(file));

                    try
                    {
                        FileSystemHelper.SafeMoveFile(file, newLogFile);

                    }
                    catch (Exception e)
                    {
                        LogService.Current.Error(string.Format("Lo spostamento del file di log {0} ha generato un errore.", file), e);
                    }
                }

            }
            catch (Exception e)
            {
                LogService.Current.Error(string.Format("Lo spostamento dei file di log nella directory {0} ha generato un errore.", directoryPath), e);

            }
        }

        /// <summary>
        /// Compares only the last path segment with the seven subfolder names in ERRORS to
        /// SENT_TO_FEPA_SERVICE, ignoring case, so "C:\in\Errors" counts as a service folder.
        /// </summary>
        private static bool IsServiceSubDirectory(string dirPath)
        {
            string name = Path.GetFileName(dirPath);
            return new[] { ERRORS, SENT_TO_CS, SENT_TO_CS_ONSITE, ELABORATION_COMPLETE, SENT_TO_ALBENIX, REENQUEUED, SENT_TO_FEPA_SERVICE }
                .Any(n => n.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        #endregion

        #region Gestione Waiting

        /// <summary>
        /// cerca file in attesa di allegati (trovato l'allegato passa in)
        /// </summary>
        /// <param name="directory"></param>
        private void ResetWaitingFiles(DirectoryConfig directory)
        {
            // Restores every ".wait4attach" file to its original name ("a.xml.wait4attach" to
            // "a.xml") and deletes the ".log" files whose path starts with that name. Log files
            // are listed once, before the renames. Any exception, including a missing directory,
            // stops the loop for the remaining files and is logged.
            try
            {
                var attachWaitingFile = Directory.GetFiles(directory.DirectoryPath, "*.wait4attach");
                var logFiles = Directory.GetFiles(directory.DirectoryPath, "*.log");
                foreach (string wapath in attachWaitingFile)
                {
                    var newpath = Path.ChangeExtension(wapath, null);
                    File.Move(wapath, newpath);
                    // StartsWith on the full path ties each log to the restored file name, e.g. a
                    // log beginning with "C:\in\a.xml".
                    FileSystemHelper.SafeDeleteFiles(logFiles.Where(s => s.StartsWith(newpath)));
                }
            }
            catch (Exception e)
            {
                LogService.Current.Error("Errore nella ResetWaitingFiles", e);
            }
        }
        #endregion

        #region DirectoryWork


        /// <summary>
        /// Runs the poll on the caller's thread, limited to the directory whose path equals
        /// DirectoryId. When a run is already active, it answers without starting or queueing
        /// anything.
        /// </summary>
        private void OnDirectoryWork_RequestEvent(Common.Events.Sync.DirectoryWorkArg obj)
        {
            if (IsWorking)
            {
                obj.Result = "Elaborazione già avviata, la directory richiesta verrà processata appena possibile.";
                return;
            }

            // TryDoWork still applies its own disabled, running and configuration checks; Result
            // is set only after it returns.
            TryDoWork(obj.DirectoryId);
            obj.Result = "OK";
        }


        #endregion

        #region REPORT
        /// <summary>
        /// Fills the report: ToProcess is every index file found, WaitingForAttach is index files
        /// without an attachment (set only for attachment-searching directories), and Unexpected is
        /// the unmatched-file count. For example, 5 index files with 3 attachments give ToProcess 5
        /// and WaitingForAttach 2.
        /// </summary>
        private void OnDirectoryReportRequestEvent(DirectoryReportArg obj)
        {
            int totaleFile;
            int? totaleFileConAllegati;
            int unexpcetedFileCount;

            CountSourceDocument(obj.TestingDirectory, obj.PairedDirectories, out totaleFile, out totaleFileConAllegati, out unexpcetedFileCount);
            obj.ToProcess = totaleFile;
            // totaleFileConAllegati has a value only when SearchForAttach is on, so
            // WaitingForAttach stays unset otherwise.
            if (totaleFileConAllegati.HasValue)
                obj.WaitingForAttach = totaleFile - totaleFileConAllegati.Value;

            obj.Unexpected = unexpcetedFileCount;
        }


        /// <summary>
        /// Counts index files and attachments across all ten patterns, then counts as dead every
        /// file in the folder that no pattern listed. Counts from paired directories are
        /// subtracted, and the total is clamped at zero. Other job modes report zero after the
        /// reset.
        /// </summary>
        private void CountSourceDocument(DirectoryConfig directory, List<DirectoryConfig> pairedDirs, out int totalMetadataFound, out int? totalAttachFound, out int deadFilesCount)
        {
            // Renames parked ".wait4attach" files and deletes their logs, so this report changes
            // the folder and counts parked files as index files.
            ResetWaitingFiles(directory);

            totalMetadataFound = 0;
            totalAttachFound = null;
            deadFilesCount = 0;

            if (directory.JobMode != JobMode.UploadToHub && directory.JobMode != JobMode.UploadToCs && directory.JobMode != JobMode.UploadToFEPA && directory.JobMode != JobMode.UploadToCsOnSite)
                return;

            #region CalcolaFilesTrovati

            // The same ten entries as polling, so the counts match what a poll would pick up.
            var patterns = GetPatternSearch();

            List<string> attachFilesFound = new List<string>();
            foreach (var patternSearch in patterns)
            {
                int metadataFoundCount;
                int? attachfoundCount;
                String patternFound = String.Format(patternSearch.PartialSearchStr, directory.IndexFileSearchPattern);
                var names = CountSourceDocument(directory, patternFound, patternSearch.ExclusionPatterns, out metadataFoundCount, out attachfoundCount);

                if (names != null)
                    attachFilesFound.AddRange(names);

                totalMetadataFound += metadataFoundCount;

                // The attachment total stays null unless a pattern returned a value, which happens
                // only for attachment-searching directories whose search did not fail.
                if (attachfoundCount.HasValue)
                {
                    if (!totalAttachFound.HasValue)
                        totalAttachFound = 0;

                    totalAttachFound += attachfoundCount.Value;
                }
            }

            #endregion

            #region CalcolaFiles Scartati /errati

            // Any file not listed by a pattern counts, including ".working", ".log" and
            // ".wait4attach" files.
            string[] existingfilesFount = Directory.Exists(directory.DirectoryPath) ? Directory.GetFiles(directory.DirectoryPath) : new string[0];
            foreach (string fileName in existingfilesFount)
            {
                if (!attachFilesFound.Contains(fileName))
                {
                    deadFilesCount++;
                }
            }

            //rimuovo i dead file tutti gli scarti dai riferimenti passivi

            if (pairedDirs != null)
            {
                // Paired directories are counted with null pairs, so the recursion stops at one
                // level; they also have ResetWaitingFiles applied.
                foreach (var pairedDir in pairedDirs ?? new List<Common.Configuration.DirectoryConfig>())
                {
                    int rem_metadataFoundCount = 0;
                    int? rem_attachfoundCount;
                    int rem_deadFilesCount;

                    CountSourceDocument(pairedDir, null, out rem_metadataFoundCount, out rem_attachfoundCount, out rem_deadFilesCount);

                    // Example: 12 files with 8 listed leave 4 dead; a paired directory with 3
                    // index files and no attachment count brings it to 1.
                    deadFilesCount = deadFilesCount - rem_metadataFoundCount;
                    deadFilesCount = rem_attachfoundCount.HasValue ? deadFilesCount - rem_attachfoundCount.Value : deadFilesCount;
                }

                // The clamp applies only when pairedDirs is not null; without pairs, the count
                // cannot go below zero anyway.
                deadFilesCount = deadFilesCount > 0 ? deadFilesCount : 0;
            }

            #endregion

        }

        /// <summary>
        /// Conta i file trovati partendo dall'indice di ricerca. Torna la lista dei file individuati per contarei rimanenti nella directory la cui differenza è dovuta ad errori.
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="searchPattern"></param>
        /// <param name="exclusionPatterns"></param>
        /// <param name="metadataFoundCount"></param>
        /// <param name="attachFoundCount"></param>
        /// <returns></returns>
        private List<String> CountSourceDocument(DirectoryConfig directory, String searchPattern, String[] exclusionPatterns, out int metadataFoundCount, out int? attachFoundCount)
        {
            // Same search and exclusions as TryExtractSourceDocumentFromPattern, but nothing is
            // moved; a missing folder or a search error returns an empty list with zero counts.
            // The list holds each index file and, when present, its attachment, for the dead-file
            // comparison in the caller.
            List<String> totalFoundFile = new List<String>();
            metadataFoundCount = 0;
            attachFoundCount = null;

            List<string> filteredFound = new List<string>();
            try
            {
                if (!Directory.Exists(directory.DirectoryPath))
                    return totalFoundFile;

                var masterFiles = Directory.GetFiles(directory.DirectoryPath, searchPattern);
                foreach (string file in masterFiles)
                {
                    bool addFile = true;
                    if (exclusionPatterns != null)
                    {
                        foreach (string exlusionPattern in exclusionPatterns)
                        {
                            if (file.Contains(exlusionPattern))
                                addFile = false;
                        }
                    }

                    if (addFile)
                    {
                        filteredFound.Add(file);
                    }
                }

            }
            catch { return totalFoundFile; }

            // Without attachment search, every filtered file is an index file and the attachment
            // count stays null.
            if (!directory.SearchForAttach)
            {
                totalFoundFile.AddRange(filteredFound);
                metadataFoundCount = filteredFound.Count;
                attachFoundCount = null;
            }
            else
            {
                // Example: a.xml and b.xml with only a.pdf present give metadataFoundCount 2,
                // attachFoundCount 1 and the list [a.xml, a.pdf, b.xml].
                attachFoundCount = 0;
                foreach (var file in filteredFound)
                {
                    string fullTempPath = Path.Combine(directory.DirectoryPath, Path.GetFileNameWithoutExtension(file));
                    if (!string.IsNullOrWhiteSpace(directory.AttachFileExtension))
                        fullTempPath += directory.AttachFileExtension;

                    totalFoundFile.Add(file);

                    // Same name rule as LoadAttachment ("a.xml" plus AttachFileExtension gives
                    // "a.pdf"); a missing attachment still counts its index file.
                    if (File.Exists(fullTempPath))
                    {
                        totalFoundFile.Add(fullTempPath);
                        metadataFoundCount++;

                        attachFoundCount++;
                    }
                    else
                    {
                        metadataFoundCount++;
                    }
                }
            }

            return totalFoundFile;
        }

        #endregion
    }
}
