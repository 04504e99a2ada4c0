/*
 * Periodically downloads a JSON remote configuration, keeps the last one in memory and applies the
 * entry whose version range covers the running version. Beyond logging, its only effect is raising
 * the synchronisation stop event. The worker base calls DoWork, which runs ExecuteAndApply without
 * forcing. Two time windows limit downloads: one day after an attempt while a configuration is
 * cached, and four hours after an empty or unparsable reply. A configuration not yet marked
 * IsApplied is applied again on each run, so a stop planned for a later time is checked
 * repeatedly.
 */
using System;
using System.Linq;
using System.Web;
using SolraDex.Norvovan.DDCManager.Common.Events.SoftwareControl;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using Solradex.CCT.Backend.Utility.Helper;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
    using SolraDex.Norvovan.DDCManager.Common.Configuration.RemoteEngine;

    public class RemoteConfigurationEngine:WorkerTimerBasedBase<RemoteConfigurationEngine>, IWorkerBase
    {
        public RemoteConfigurationEngine():
            base("RemoteConfigurationEngine",5000)// Avvio del processo: primo avvio rapido poi lento
        {
        }

        /// <summary>
        /// Serves both as the cache for later calls and as the record of whether its content was
        /// applied; it is replaced when none is held, when the downloaded text differs, or when the
        /// held one is still unapplied.
        /// </summary>
        public RemoteConfiguration LastDownloadedConfiguration { get; private set; }

        public DateTime? DownloadTime { get; private set; }

        /// <summary>
        /// Set one day ahead after each download attempt that got past the waiting checks, whether
        /// it succeeded or failed.
        /// </summary>
        public DateTime? NextDownloadTimeAllowed { get; private set; }

        /// <summary>
        /// Set four hours ahead only when the reply is empty or cannot be deserialized, and cleared
        /// after a successful download.
        /// </summary>
        public DateTime? NextDownloadTimeAllowedStop4Error { get; private set; }
        public override void Initialize()
        {
            base.Initialize();
        }

        public override void RegisterService()
        {
            base.RegisterService();
        }

        protected override void DoWork()
        {
            base.DoWork();
            ExecuteAndApply(false);
        }

        /// <summary>
        /// forceDownload only skips the one-day window; the four-hour error window still applies.
        /// </summary>
        public void ExecuteAndApply(bool forceDownload)
        {
            var remoteConfiguration = TryToRecoverRemoteFullConfiguration(forceDownload);
            if (remoteConfiguration != null)
            {
                // Example: a run finds the cached configuration again, so the hash codes are
                // equal; if its disable time has not yet passed, IsApplied is false and it is
                // applied again, otherwise only the debug line is written.
                if(LastDownloadedConfiguration==null || LastDownloadedConfiguration.DownloadedHashCode != remoteConfiguration.DownloadedHashCode || !LastDownloadedConfiguration.IsApplied)
                {
                    LastDownloadedConfiguration = remoteConfiguration;
                    TryToApplyRemoteConfiguration();
                }
                else
                {
                    LogService.Current.Debug("La configurazione scaricata è vuota o coincide con la configurazione precedente. Applicazione non effettuata.");
                }
            }
        }

        public void TryToApplyRemoteConfiguration()
        {
            if (LastDownloadedConfiguration == null)
                return;

            // Only the first entry whose version range covers the running version is applied; when
            // none matches, IsApplied keeps its previous value.
            Configuration configToBeApplyed = GetConfigurationToBeApplied();

            if (configToBeApplyed == null)
                return;

            LastDownloadedConfiguration.IsApplied = TryToApplyRemoteConfiguration(configToBeApplyed);
        }

        private bool TryToApplyRemoteConfiguration(Configuration configToBeApplyed)
        {
            if (configToBeApplyed == null)
                return false;

            // An entry with nothing to do counts as applied at once.
            if (!configToBeApplyed.HasSomethingToDo)
                return true;
            
            // Both flags start false, so the result is true only when both sections are present
            // and each reports success; an absent section keeps the configuration unapplied.
            var previousState = false;
            var previousState2 = false;

            if (configToBeApplyed.ObsoleteWarning != null)
                previousState = ApplyRemoteConfiguration(configToBeApplyed.ObsoleteWarning);

            if(configToBeApplyed.LorbeZoDisable != null)
                previousState2 = ApplyRemoteConfiguration(configToBeApplyed.LorbeZoDisable);

            return previousState && previousState2;
        }

        /// <summary>
        /// Writes the values to the debug log and reports success, so a present obsolescence
        /// section never holds the configuration back.
        /// </summary>
        private bool ApplyRemoteConfiguration(ObsoleteWarning obsoleteWarning)
        {
            LogService.Current.Debug(String.Format("Applicazione configurazione remota di obsolescenza: {0} - {1}", obsoleteWarning.IsObsoleteWarningActive, obsoleteWarning.MinObsoleteWarningDateTime));

            return true;
        }
        private bool ApplyRemoteConfiguration(DisableConfiguration forcedDisableData)
        {
            LogService.Current.Debug(String.Format("Applicazione configurazione remota di disattivazione: {0} - {1}", forcedDisableData.IsDisabled, forcedDisableData.MinDisableDateTime));

            // Raises the stop event only when disabling is requested and its start time has
            // already passed; e.g. IsDisabled true with a start time of tomorrow returns false,
            // and so does IsDisabled false.
            if (forcedDisableData.IsDisabled && forcedDisableData.MinDisableDateTime < DateTime.Now)
            {
                LorbeZoSyncronizationStopEvent.RaiseEvent();
                return true;
            }

            return false;
        }

        public Configuration GetConfigurationToBeApplied()
        {
            Ver currentVerMockVersion = AppConfiguration.CurrentVersion;
            // Both bounds are inclusive, compared with the operators of Ver;
            // LastDownloadedConfiguration must be set before this is called.
            return LastDownloadedConfiguration.Configurations.Where(v => currentVerMockVersion >= v.ApplyMininumVersion && currentVerMockVersion <= v.ApplyMaximunVersion).FirstOrDefault();
        }

        /// <summary>
        /// Returns LastDownloadedConfiguration, which may be null, while a waiting window is open
        /// or when an attempt fails. Without a cached configuration the one-day window is ignored,
        /// so every run tries again unless the four-hour error window is open.
        /// </summary>
        public RemoteConfiguration TryToRecoverRemoteFullConfiguration(bool force)
        {
            // Se l'ultima configurazione scaricata è relativamente recente non la scarico nuovamente
            if (!force && LastDownloadedConfiguration != null && DateTime.Now < NextDownloadTimeAllowed)
            {
                LogService.Current.Debug("La configurazione scaricata è sufficientemente recente, non deve essere scaricata la nuova versione");
                return LastDownloadedConfiguration;
            }

            // Se la volta precedente abbiamo ricevuto errore attendo un attimo prima di provare nuovamente per non intasare
            if (DateTime.Now < NextDownloadTimeAllowedStop4Error)
            {
                LogService.Current.Debug($"L'ultimo tentativo di download è andato in errore, aspetto fino alle {NextDownloadTimeAllowedStop4Error}");
                return LastDownloadedConfiguration;
            }
                
            // The comparisons above are false when a window is null, so a null
            // NextDownloadTimeAllowed or error window never blocks the download.
            try
            {

                string json = WebResourceDownloader.DownloadJSonFile(RemoteUriRepository.REMOTE_CONFIGURATION_V4_0_0);
                LogService.Current.Debug("Scaricato il json: " + json);
                if (string.IsNullOrWhiteSpace(json))
                {
                    // The exception is caught below, which also moves NextDownloadTimeAllowed a
                    // day ahead; the error window set here is what blocks retries when nothing is
                    // cached.
                    NextDownloadTimeAllowedStop4Error = DateTime.Now.AddHours(4);
                    throw new Exception("Impossibile scaricare la configurazione remota");
                }
                
                var remoteConfiguration = JavascriptSerializerHelper.Deserialize<RemoteConfiguration>(json);
                if (remoteConfiguration == null)
                {
                    NextDownloadTimeAllowedStop4Error = DateTime.Now.AddHours(4);
                    throw new Exception("Impossibile deserializzare la configurazione remota");
                }

                // string.GetHashCode is used only to compare downloads within the same run of the
                // program; identical text gives the same code, which ExecuteAndApply treats as an
                // unchanged configuration.
                remoteConfiguration.DownloadedHashCode = json.GetHashCode();
                DownloadTime = DateTime.Now;
                NextDownloadTimeAllowed = DateTime.Now.AddDays(1);
                // Imposto la prossima attesa in caso di errore a null (valore di default)
                NextDownloadTimeAllowedStop4Error = null;
                
                return remoteConfiguration;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Eccezione durante la lettura della configurazione remota.", ex);
                // An exception from the download itself opens only the one-day window and leaves
                // the error window as it was, so with nothing cached the next run tries again.
                NextDownloadTimeAllowed = DateTime.Now.AddDays(1);
                return LastDownloadedConfiguration;
            }
        }
    }

    public static class RemoteUriRepository
    {
        public static readonly string REMOTE_DISCLAIMER_ONLINE = "https://config-test.vendor.example/DirectoryAnalyzer/test_env_popupavviso.html";
        /// <summary>
        /// Address of the JSON document read by TryToRecoverRemoteFullConfiguration.
        /// </summary>
        public static readonly string REMOTE_CONFIGURATION_V4_0_0 = "https://config-test.vendor.example/DirectoryAnalyzer/remoteConfiguration_v4.0.0.json";
    }
    
}
