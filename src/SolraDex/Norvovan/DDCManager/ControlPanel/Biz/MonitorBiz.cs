/*
 * Gathers monitoring reports from MonitorServiceProxy, holds the latest of each for display, and
 * forwards on-demand sync, processing and reset requests. RefreshMonitorData refreshes the
 * directory activity, active sync, passive sync and HUB reports in one pass. The authentication
 * and database reports each have their own refresh method. Most reports are replaced outright on
 * refresh, while the activity list is kept as one instance and updated with ApplyReport.
 */
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class MonitorBiz : BaseBiz
    {

        private MonitorServiceProxy monitorServiceProxy;
        private DirectoryActivitiesReportList _currentReport;
        private DirectorySyncroReport currentSyncroReport;
        private DyrectoryPassiveSyncroReport currentSyncroPassivoReport;
        private DatabaseActivityReport currentDbActivityReport;
        private DirectoryHUBSyncroReport  currentHUBStatusReport;

        public MonitorBiz()
            : base()
        {
            
            monitorServiceProxy = new MonitorServiceProxy();
        }

        public void RefreshMonitorData()
        {
            DirectoryActivitiesReportList inner = null;
            inner = monitorServiceProxy.GetCurrentActivitiesReport();
            // On the first refresh the fetched list becomes the current one; from then on each
            // fetched list is passed to ApplyReport on that existing instance instead of replacing
            // it.
            if (CurrentReport == null)
            {
                CurrentReport = inner;
            }
            // On the first call this applies the list onto itself.
            CurrentReport.ApplyReport(inner);

            // These calls run in order with no catch, so if one proxy call throws, the reports
            // after it keep their old values.
            var syncroReport = monitorServiceProxy.GetCurrentDirectorySyncroReport();
            CurrentSyncroReport = syncroReport;

            var passvieSyncroReport = monitorServiceProxy.GetCurrentDirectorySyncroPassiveReport();
            CurrentSyncroPassivoReport = passvieSyncroReport;


            var hubReport = monitorServiceProxy.GetCurrentDirectoryHUBReport();
            CurrentHUBStatusReport = hubReport;

        }

        internal void RefreshRemoteServerMonitorData()
        {
            var inner = monitorServiceProxy.GetCurrentAuthenticationReport();
            CurrentAuthenticationReport = inner;
        }

        public void RefreshDatabaseMonitorData()
        {
            // ServerId is null until a caller sets it, and it is sent to the proxy unchanged.
            var inner = monitorServiceProxy.GetDatabaseActivityReport(ServerId);
            CurrentDatabaseActivity = inner;
        }

        /// <summary>
        /// This and the other Request methods only forward to the proxy and return nothing.
        /// </summary>
        internal void RequestActiveSyncNow()
        {
            monitorServiceProxy.TryActiveSyncNow();
        }

        internal void RequestPassiveSyncNow()
        {
            monitorServiceProxy.TryPassiveSyncNow();
        }

        internal void RequestHUBSyncNow()
        {
            monitorServiceProxy.TryHUBSyncNow();
        }

        internal void RequestSyncReferenceNow()
        {
            monitorServiceProxy.TrySyncReferenceNow();
        }

        public DirectoryActivitiesReportList CurrentReport
        {
            get
            {
                return _currentReport;
            }
            set
            {
                _currentReport = value;
            }
        }

        public DirectorySyncroReport CurrentSyncroReport
        {
            get
            {
                return currentSyncroReport;
            }
            set
            {
                currentSyncroReport  = value;
            }
        }
        public DyrectoryPassiveSyncroReport CurrentSyncroPassivoReport
        {
            get
            {
                return currentSyncroPassivoReport;
            }
            set
            {
                currentSyncroPassivoReport = value;
            }
        }


        public RemoteServiceAuthenticationReport CurrentAuthenticationReport { get; set; }
        public string ServerId { get; set; }


        public DatabaseActivityReport CurrentDatabaseActivity
        {
            get
            {
                return currentDbActivityReport;
            }
            set
            {
                currentDbActivityReport = value;
            }
        }

        /// <summary>
        /// Returns the service's reply text unchanged; exceptions pass through.
        /// </summary>
        internal string TryProcessDirectoryNow(string directoryId)
        {
           return monitorServiceProxy.TryProcessDirectoryNow(directoryId);
        }

        public DirectoryHUBSyncroReport CurrentHUBStatusReport
        {
            get
            {
                return currentHUBStatusReport;
            }
            set
            {
                currentHUBStatusReport = value;
            }
        }

        internal string RequestActivityReset(string directoryId)
        {
            return monitorServiceProxy.RequestDirectoryActivityReset(directoryId);
        }
    }
}
