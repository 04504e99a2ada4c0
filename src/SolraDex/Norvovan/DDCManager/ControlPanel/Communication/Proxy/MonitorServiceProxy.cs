/*
 * WCF client for the manager service's monitoring operations: activity, synchronisation,
 * authentication, database and log reports, log level control, on-demand synchronisation and
 * per-directory actions. Every method forwards to Channel unchanged. The address is taken from
 * RemoteServiceConfiguration.ManagerRemoteUri when the proxy is constructed, and service faults
 * reach the caller as WCF exceptions.
 */
using System;
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Monitor;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy
{
    public class MonitorServiceProxy : ClientBase<IMonitorServices>, IMonitorServices
    {
        public MonitorServiceProxy() : base("IMonitorServices", RemoteServiceConfiguration.ManagerRemoteUri) { }

        public DirectoryActivitiesReportList GetCurrentActivitiesReport()
        {
            return Channel.GetCurrentActivitiesReport();
        }

        public DirectorySyncroReport GetCurrentDirectorySyncroReport()
        {
            return Channel.GetCurrentDirectorySyncroReport();
        }

        public DyrectoryPassiveSyncroReport GetCurrentDirectorySyncroPassiveReport()
        {
            return Channel.GetCurrentDirectorySyncroPassiveReport();
        }

        public DirectoryHUBSyncroReport GetCurrentDirectoryHUBReport()
        {
            return Channel.GetCurrentDirectoryHUBReport();
        }

        public RemoteServiceAuthenticationReport GetCurrentAuthenticationReport()
        {
            return Channel.GetCurrentAuthenticationReport();
        }

        public DatabaseActivityReport GetDatabaseActivityReport(string serverId)
        {
            return Channel.GetDatabaseActivityReport(serverId);
        }

        /// <summary>
        /// Null bounds are passed through as null, leaving it to the service to read an open range.
        /// </summary>
        public LogReport GetLogReport(DateTime? startDate, DateTime? endDate)
        {
            return Channel.GetLogReport(startDate, endDate);
        }

        public LogLevel GetLogLevel()
        {
            return Channel.GetLogLevel();
        }

        /// <summary>
        /// setAsPermanent travels together with the level in the same call.
        /// </summary>
        public void SetLogLevel(LogLevel level, bool setAsPermanent)
        {
            Channel.SetLogLevel(level, setAsPermanent);
        }

        public string GetLogFilePath()
        {
            return Channel.GetLogFilePath();
        }

        /// <summary>
        /// Each Try*Now call returns the service's string reply unchanged, without interpreting it.
        /// </summary>
        public string TryPassiveSyncNow()
        {
            return Channel.TryPassiveSyncNow();
        }

        public string TryActiveSyncNow()
        {
            return Channel.TryActiveSyncNow();
        }

        public string TrySyncReferenceNow()
        {
            return Channel.TrySyncReferenceNow();
        }

        public string TryHUBSyncNow()
        {
            return Channel.TryHUBSyncNow();
        }

        /// <summary>
        /// Unlike the in-process MonitorService.RequestDirectoryActivityReset, which returns
        /// nothing, this returns the service's string reply.
        /// </summary>
        public string RequestDirectoryActivityReset(string directoryId)
        {
            return Channel.RequestDirectoryActivityReset(directoryId);
        }

        public string TryProcessDirectoryNow(string directoryId)
        {
            return Channel.TryProcessDirectoryNow(directoryId);
        }
    }
}
