/*
 * Creates one subfolder per linked company under every directory set to upload to the hub in the
 * studio-to-company or both-ways flow. A lazily built singleton starts a repeating timer, and its
 * constructor subscribes to the managed registry update event; both triggers end in TryDoWork.
 * TryDoWork uses the static lock and the IsWorking flag so a trigger that arrives while a run is
 * active returns at once instead of waiting. No folders are made until the configuration is
 * confirmed.
 */
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.HubModel;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using System;
using System.Linq;
using System.IO;
using System.Timers;


namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class DirectoryAutoSendManagedSubDirectoryService : WorkerBase
    {
        protected Timer looperTimer;
        public int INIT_INTERVAL = 30000;
        /// <summary>
        /// 5 * 60 * 1000 * 60 = 18,000,000 ms; this is the timer's starting interval.
        /// </summary>
        public int LONG_INTERVAL = 5 * 60 * 1000 * 60; //five hours
        /// <summary>
        /// 30 * 1000 * 60 = 1,800,000 ms.
        /// </summary>
        public int SHORT_INTERVAL = 30 * 1000 * 60; //thirty Minutes;
        protected DirectoryAutoSendManagedSubDirectoryService()
            : base("DirectoryAutoSendManagedSubDirectoryService") 
        {
            AlbenixRegistryManagedUpdateRequest.SubScribeEvent((x) => TryDoWork(x) );
        }

        static object lockObject = new object();
        static DirectoryAutoSendManagedSubDirectoryService _current = null;
        /// <summary>
        /// Double-checked locking on the lock TryDoWork also uses. Initialize runs before _current
        /// is assigned, so no caller gets an instance whose timer is not yet started.
        /// </summary>
        public static DirectoryAutoSendManagedSubDirectoryService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            var instance = new DirectoryAutoSendManagedSubDirectoryService();
                            instance.Initialize();
                            _current = instance;
                        }
                    }
                }
                return _current;
            }
        }

        void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.TryDoWork(null);
        }
        /// <summary>
        /// The argument is not read, and the timer passes null. The lock covers only the
        /// test-and-set of IsWorking, so the work itself runs outside it. The finally block clears
        /// the flag even when the work throws.
        /// </summary>
        protected void TryDoWork(AlbenixRegistryManagedUpdateRequestArg arg)
        {
            lock (lockObject)
            {
                if (this.IsWorking)
                    return;
                this.IsWorking = true;
            }
            try
            {

                if (!KnosServiceConfiguration.GetIsConfigurationDone())
                {
                    Common.Log.Log.I("Le elaborazioni sono bloccate, l'applicazione è appena stata installata e bisogna confermare la configurazione del portale selezionato. Avviare il pannello di controllo per confermare il portale e sbloccare le procedure");
                    // Sets the same five-hour value the timer starts with, so checks keep the long
                    // pace while configuration is pending.
                    looperTimer.Interval = LONG_INTERVAL;
                    return;
                }
                DoTrySyncronizeDirectories();
            }
            finally
            {
                this.IsWorking = false;
            }
        }

        private void DoTrySyncronizeDirectories()
        {
            if (DirectoryAnalizerConfiguration.Current.Directories != null && DirectoryAnalizerConfiguration.Current.Directories.Count() > 0)
            {
                // Only UploadToHub directories whose flow is FromStudioToCompany or Both are
                // handled.
                var directoryConsumer = DirectoryAnalizerConfiguration.Current.Directories.Where(d => d.JobMode == JobMode.UploadToHub && (d.HUBFlow == HUBFlow.FromStudioToCompany || d.HUBFlow == HUBFlow.Both));
                if (directoryConsumer != null && directoryConsumer.Count() > 0)
                {
                    Common.Log.Log.I("Avvio sincronizzazione directory clienti dello studio" + DateTime.Now.ToString());
                    foreach (var dc in directoryConsumer)
                    {
                        TrySyncronizeDirectory(dc);
                    }
                }
            }
        }

        private void TrySyncronizeDirectory(DirectoryConfig dc)
        {
            var connReq = new HubRegistryCompanyListRequestArg();
            connReq.TempCompanyRequested = dc.HUBOfficeCode;
            // CompanyList is read right after RaiseEvent returns, so a handler must fill it before
            // returning. A null list leaves this directory untouched.
            HubRegistryCompanyListRequestEvent.RaiseEvent(connReq);

            if (connReq.CompanyList != null)
            {
                foreach (var cmp in connReq.CompanyList)
                {
                    // The try is per company, so one bad entry is logged and the remaining
                    // companies are still handled.
                    try
                    {
                        string separator = string.Empty;
                        string ragioneSociale = string.Empty;
                        string codiceFiscale = string.Empty;


                        if (!String.IsNullOrWhiteSpace(cmp.RagioneSociale))
                        {
                            separator = "-";
                            ragioneSociale = cmp.RagioneSociale.Trim();
                        }

                        if (!String.IsNullOrWhiteSpace(cmp.CodiceFiscale))
                        {
                            codiceFiscale = cmp.CodiceFiscale.Trim();
                        }
                        // Example: " 01234567890 " and "Acme Srl" give "01234567890-Acme Srl". A
                        // blank name drops the dash, giving "01234567890". A blank fiscal code
                        // gives "-Acme Srl". The result is then cut to 64 characters.
                        var directoryName = $"{codiceFiscale}{separator}{ragioneSociale}";
                        if (directoryName.Length > 64)
                            directoryName = directoryName.Substring(0, 64);

                        var dirToCreate = Path.Combine(dc.DirectoryPath, directoryName);

                        // The name comes from hub data and may hold ".." or a rooted path, which
                        // Path.Combine would follow. Such paths are skipped.
                        if (!IsInsideDirectory(dc.DirectoryPath, dirToCreate))
                        {
                            LogService.Current.Info("Directory {0} is outside the base directory, skipped", dirToCreate);
                            continue;
                        }

                        LogService.Current.Info("Ensure directory exist {0}", dirToCreate);
                        FileSystemHelper.EnsureDirectoryExist(dirToCreate);
                    }
                    catch (Exception ex)
                    {
                        LogService.Current.Error("Errore durante la scrittura delle cartelle aziende collegate ", ex);
                    }
                }
            }

        }

        /// <summary>
        /// Both paths are made absolute. A separator is appended to the base, so "C:\data2\x" does
        /// not match base "C:\data". The comparison ignores case. An empty base means the current
        /// directory. A path equal to the base fails, so a company with both values blank is
        /// skipped.
        /// </summary>
        private static bool IsInsideDirectory(string basePath, string path)
        {
            var baseFull = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFull += Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(path);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        protected void Initialize()
        {
            // A System.Timers.Timer repeats by default, so it first fires five hours after start
            // and every five hours after that.
            looperTimer = new System.Timers.Timer(LONG_INTERVAL);
            looperTimer.Elapsed += looperTimer_Elapsed;
            looperTimer.Start();
        }

        /// <summary>
        /// Set only under lockObject but cleared outside it.
        /// </summary>
        bool IsWorking
        {
            get;
            set;
        }
    }
}
