/*
 * Keeps local folders, one per passive-cycle invoice status, in step with the remote invoicing
 * service. The lazily created singleton attaches its handlers in RegisterService; a forced sync
 * request calls TryDoWork directly. Syncronize first checks the remote services through a test
 * event, switching the timer between a long and a short interval. It then raises a search for
 * status changes since the last recorded date and page. The overrides tell the base class which
 * configuration entry drives sync, where a unit's notice and SDI messages are downloaded, and how
 * a file's copies are removed from every other status folder. Downloads are requested by raising
 * an event with the target path and are skipped when that file already exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class DirectoryFepaPassivoStatusSyncService : DirectoryFepaSyncServiceBaseClass
    {
        #region _
        /// <summary>
        /// Folder names under the base path; the same names are the keys the status report passes
        /// to GetCountFiles.
        /// </summary>
        public const string RICEZIONE = "Ricezione";
        public const string RICEVUTA = "Ricevuta";
        public const string RIFIUTATA = "Rifiutata";
        public const string ACCETTATA = "Accettata";
        public const string SCARTO_ESITO = "ScartoEsito";
        public const string RIFIUTO_RECAPITATO = "RifiutoRecapitato";
        public const string ACCETTAZIONE_RECAPITATA = "AccettazioneRecapitata";
        public const string DECORRENZA_TERMINI = "DecorrenzaTermini";
        public const string GESTIONE_SINGOLE_FATTURE = "GestioneSingoleFatture";
        public const string NOTIFICHE_SDI = "_NotificheSdi";

        /// <summary>
        /// Each folder carries the status ids routed to it: normally a status and its ErrorPre
        /// counterpart, so a document that failed before reaching a status lands in the same
        /// folder. GestioneSingoleFatture has a single id. _NotificheSdi has none, and in this
        /// class it is filled only by WriteJobMessages.
        /// </summary>
        internal override List<SyncDirectory> GetSyncFolders(string basePath)
        {
            List<SyncDirectory> res = new List<SyncDirectory>();
            res.Add(new SyncDirectory() { IdStatues = new int[] { (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.Ricevuta, (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.ErrorePreRifiutata},
                Name=RICEVUTA,Description="Directory utilizzata quando il file deve essere ancora editato" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.Rifiutata, (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.ErrorePreAccettata }, Name = RIFIUTATA, Description = "" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.Accettata, (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.ErrorePreCompletata }, Name = ACCETTATA, Description = "" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.ScartoEsito, (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.ErrorePreScartoEsito }, Name = SCARTO_ESITO, Description = "" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.RifiutoRecapitato, (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.ErrorePreRifiutoRecapitato }, Name = RIFIUTO_RECAPITATO, Description = "" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.AccettazioneRecapitata, (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.ErrorePreAccettazioneRecapitata }, Name = ACCETTAZIONE_RECAPITATA, Description = "" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.DecorrenzaTermini, (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.ErrorePreDecorrenzaTermini }, Name = DECORRENZA_TERMINI, Description = "" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { (int)Common.KnownFepaModelGateway.FepaStatusIdTypePassivo.GestioneSingolaFattura }, Name = GESTIONE_SINGOLE_FATTURE, Description = "" });
            res.Add(new SyncDirectory() { IdStatues = new int[] { }, Name = NOTIFICHE_SDI, Description = " " });

            foreach (var item in res)
            {
                // Example: a base path of "C:\Sync" gives "C:\Sync\Ricevuta" for the first folder.
                // No directory is created here; RequestDownloadFile does that on demand.
                item.FullPath = System.IO.Path.Combine(basePath, item.Name);
            }
            return res;
        }

        #endregion
        #region Singleton

        static object lockObject = new object();
        static DirectoryFepaPassivoStatusSyncService _current = null;

        public static DirectoryFepaPassivoStatusSyncService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            // The instance is fully initialized before Volatile.Write publishes
                            // it, so a thread that reads _current outside the lock never sees a
                            // half-initialized object.
                            var instance = new DirectoryFepaPassivoStatusSyncService();
                            instance.Initialize();
                            Volatile.Write(ref _current, instance);
                        }
                    }
                }
                return _current;
            }
        }


        private DirectoryFepaPassivoStatusSyncService() : base("DirectoryFepaPassivoStatusSyncService") { }

        public override void RegisterService()
        {
            base.RegisterService();
            Common.Events.DirectoryFEPAPassivoSyncConfigurationTestEvent.SubScribeEvent(OnDirectorySyncConfigurationTestEvent);
            DirectorySyncronization_CicloPassivo_InfoUpdateRequestEvent.SubScribeEvent(OnDirectorySyncronizationInfoUpdateRequestEvent);
            Document_CicloPassivo_ChangedStatusEvent.SubScribeEvent(OnDocumentChangedStatusEvent);
            FileDownload_CicloPassivo_ResponseEvent.SubScribeEvent(OnFileDownloadResponseEvent);
            DyrectorySyncro_CicloPassivo_ReportRequestEvent.SubScribeEvent(OnDyrectorySyncroReportRequestEvent);
            DirectorySyncronizationForced_CicloPassivo_Request.SubScribeEvent(OnDirectorySyncronizationForced_CicloPassivo_Request);
        }

        /// <summary>
        /// A forced request runs a work cycle at once instead of waiting for the timer.
        /// </summary>
        private void OnDirectorySyncronizationForced_CicloPassivo_Request(DirectorySyncronizationForcedArg obj)
        {
            TryDoWork();
        }

        /// <summary>
        /// The directory configuration is resolved lazily. When no passive FEPA sync entry exists,
        /// the report only says sync is disabled and leaves the counts unset. Otherwise it fills
        /// one count per folder.
        /// </summary>
        private void OnDyrectorySyncroReportRequestEvent(DyrectoryPassiveSyncroReportRequestArg obj)
        {
            obj.Report = new Common.Monitor.DyrectoryPassiveSyncroReport();
            if (SyncronizedDirectory == null)
            {
                this.SyncronizedDirectory = GetSyncronizedDirectory();
            }
            if (SyncronizedDirectory == null)
            {
                obj.Report.IsDirectorySyncroEnabled = false;
                return;
            }
            else
            {
                obj.Report.IsDirectorySyncroEnabled = true;
                obj.Report.Ricevuta = GetCountFiles(RICEVUTA);
                obj.Report.Rifiutata = GetCountFiles(RIFIUTATA);
                obj.Report.Accettata = GetCountFiles(ACCETTATA);
                obj.Report.ScartoEsito = GetCountFiles(SCARTO_ESITO);
                obj.Report.RifiutoRecapitato = GetCountFiles(RIFIUTO_RECAPITATO);
                obj.Report.AccettazioneRecapitata = GetCountFiles(ACCETTAZIONE_RECAPITATA);
                obj.Report.DecorrenzaTermini = GetCountFiles(DECORRENZA_TERMINI);
                obj.Report.GestioneSingoleFatture = GetCountFiles(GESTIONE_SINGOLE_FATTURE);
                obj.Report._NotificheSdi = GetCountFiles(NOTIFICHE_SDI);
                return;
            }

        }

        /// <summary>
        /// The target directory is ensured first so the downloader has somewhere to write. The
        /// download is requested only when the file is missing, which makes repeated syncs cheap
        /// but means an existing file is never refreshed here.
        /// </summary>
        private static void RequestDownloadFile(SyncDirectory res, SyncFile f, string outputFileName)
        {
            FileSystemHelper.EnsureDirectoryExist(res.FullPath);
            var outputFullPath = System.IO.Path.Combine(res.FullPath, outputFileName);
            if (!File.Exists(outputFullPath))
            {
                FileDownload_CicloPassivo_RequestEvent.RaiseEvent(new FileDownloadRequestArg(f, outputFullPath));
            }
        }

        #endregion

        /// <summary>
        /// One timer cycle. It does nothing without a configured directory and backs off while the
        /// remote service fails its test.
        /// </summary>
        void Syncronize()
        {
            if (this.SyncronizedDirectory == null)
            {
                return;
            }
            // Reachability is checked through the active-cycle services test event; its
            // IsTestValidated and message decide the interval below.
            var confResult = new KnosRemoteFE_ServicesTestArg();
            KnosRemoteFE_CicloAttivo_ServicesTestEvent.RaiseEvent(confResult);
            if (!confResult.IsTestValidated)
            {
                LogService.Current.Warn($"Il server FEPA di norvovan non risponde o l'autenticazione non è valida " +
                        $"{confResult.TestMessageResult}");
                LogService.Current.Warn($"Incremento intervallo di analisi directory a {LONG_INTERVAL}ms");
                // Backs off to LONG_INTERVAL and skips the search; a later successful test
                // restores SHORT_INTERVAL.
                looperTimer.Interval = LONG_INTERVAL;
                return;
            }
            else
            {
                looperTimer.Interval = SHORT_INTERVAL;
            }

            // Start date on a first run: use MaxChangeStateReceived if present; otherwise start
            // from SearchChangedStatusRequestArg.MinValue and record it in both fields, so later
            // cycles resume from stored values.
            if (!this.CurrentSyncInfo.LastUpdateDateReceived.HasValue)
            {
                if (this.CurrentSyncInfo.MaxChangeStateReceived.HasValue)
                {
                    this.CurrentSyncInfo.LastUpdateDateReceived = this.CurrentSyncInfo.MaxChangeStateReceived;
                }
                else
                {
                    this.CurrentSyncInfo.LastUpdateDateReceived = SearchChangedStatusRequestArg.MinValue;
                    this.CurrentSyncInfo.MaxChangeStateReceived = this.CurrentSyncInfo.LastUpdateDateReceived;
                }
            }
            // The request carries the start date, the page from NextPageToRequest and the merge
            // flag. Results come back through the handlers attached in RegisterService.
            Search_CicloPassivo_ChangedStatusRequestEvent.RaiseEvent(
                new SearchChangedStatusRequestArg(this.CurrentSyncInfo.LastUpdateDateReceived.Value, this.CurrentSyncInfo.NextPageToRequest(), this.SyncronizedDirectory.MergeMTAndInvoices));
        }

        protected override void RaiseChangeStatusRequestEvent(SearchChangedStatusRequestArg searchChangedStatusRequestArg)
        {
            Search_CicloPassivo_ChangedStatusRequestEvent.RaiseEvent(searchChangedStatusRequestArg);
        }
        /// <summary>
        /// Uses the first configured entry that is FEPASyncro and not active cycle. Null when none
        /// exists or Directories is null, which turns off both Syncronize and the report.
        /// </summary>
        protected override DirectoryConfig GetSyncronizedDirectory()
        {
            if (DirectoryAnalizerConfiguration.Current.Directories != null)
            {
                return DirectoryAnalizerConfiguration.Current.Directories.Where(d =>
                d.JobMode == JobMode.FEPASyncro && !d.IsCicloAttivo).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// With MergeMTAndInvoices set, "_MT_" notices go into the status folder res; otherwise
        /// every SDI message goes to _NotificheSdi. The unit's first Notifica file is then
        /// requested into res, and a unit without one writes only messages.
        /// </summary>
        protected override void WriteJobOutput(SyncDirectory res, SyncUnit syncUnit)
        {

            if (this.SyncronizedDirectory.MergeMTAndInvoices)
                WriteJobMessages(syncUnit, res);
            else
                WriteJobMessages(syncUnit, null);

            var syncFile = syncUnit.FileList.Where(t => t.FileType == SyncFile.Type.Notifica).FirstOrDefault();
            if (syncFile != null)
            {
                WriteJobOutput(res, syncFile);
            }
        }

        /// <summary>
        /// Only NotificaEsito files are downloaded; other file types in a message are ignored.
        /// First() throws if no synchronized folder is named _NotificheSdi.
        /// </summary>
        private void WriteJobMessages(SyncUnit syncUnit, SyncDirectory optionalMtDestinationDirectory)
        {
            if (syncUnit.MessaggiSdI != null && syncUnit.MessaggiSdI.Count > 0)
            {
                var mSDIDirectory = CurrentSyncronizedDirectories.Where(t => t.Name == NOTIFICHE_SDI).First();
                foreach (var msdi in syncUnit.MessaggiSdI)
                {
                    foreach (var notificaEsito in msdi.FileList)
                    {
                        if (notificaEsito.FileType == SyncFile.Type.NotificaEsito)
                        {
                            if (optionalMtDestinationDirectory != null && notificaEsito.FileName.Contains("_MT_"))
                                RequestDownloadFile(optionalMtDestinationDirectory, notificaEsito, notificaEsito.FileName);
                            else
                                RequestDownloadFile(mSDIDirectory, notificaEsito, notificaEsito.FileName);
                        }
                    }
                }
            }
        }

        private void WriteJobOutput(SyncDirectory res, SyncFile f)
        {
            var fileName = f.FileName;
            RequestDownloadFile(res, f, fileName);
        }

        /// <summary>
        /// Keeps each document in a single status folder. Every file of the unit is deleted from
        /// all folders whose name differs from untouchableFolder, and missing files are skipped.
        /// Example: a unit that moves to Accettata loses its copy in Ricevuta.
        /// </summary>
        protected override void RemoveFileOnOtherFolders(SyncDirectory untouchableFolder, SyncUnit syncUnit)
        {
            var otherFolders = CurrentSyncronizedDirectories.Where(t => t.Name != untouchableFolder.Name);
            foreach (var folder in otherFolders)
            {
                foreach (var file in syncUnit.FileList)
                {
                    var fileNamePath = System.IO.Path.Combine(folder.FullPath, file.FileName);
                    if (System.IO.File.Exists(fileNamePath))
                    {
                        System.IO.File.Delete(fileNamePath);
                    }
                }
            }
        }
    }
}
