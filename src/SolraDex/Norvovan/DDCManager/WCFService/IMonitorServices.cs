/*
 * A WCF service contract for monitoring: it returns activity, synchronization, authentication,
 * database and log reports, reads and sets the log level, and triggers manual synchronization or
 * directory processing runs, which return strings.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Monitor;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
    [ServiceContract()]
    public interface IMonitorServices
    {

        [OperationContract]
        DirectoryActivitiesReportList GetCurrentActivitiesReport();

        [OperationContract]
        DirectorySyncroReport GetCurrentDirectorySyncroReport();

        [OperationContract]
        DyrectoryPassiveSyncroReport GetCurrentDirectorySyncroPassiveReport();

        [OperationContract]
        DirectoryHUBSyncroReport GetCurrentDirectoryHUBReport();

        [OperationContract]
        RemoteServiceAuthenticationReport GetCurrentAuthenticationReport();

        [OperationContract]
        DatabaseActivityReport GetDatabaseActivityReport(string serverId);

        /// <summary>
        /// Both dates are nullable, so a client can leave out either end of the log range.
        /// </summary>
        [OperationContract]
        LogReport GetLogReport(System.DateTime? startDate, System.DateTime? endDate);

        [OperationContract]
        LogLevel GetLogLevel();

        /// <summary>
        /// The setAsPermanent flag travels with the level, so one call chooses whether the new
        /// level is meant to be kept beyond the current setting.
        /// </summary>
        [OperationContract]
        void SetLogLevel(LogLevel level, bool setAsPermanent);
        
        [OperationContract]
        string GetLogFilePath();
        
        [OperationContract]
        string TryPassiveSyncNow();

        [OperationContract]
        string TryActiveSyncNow();

        [OperationContract]
        string TrySyncReferenceNow();
        
        [OperationContract]
        string TryHUBSyncNow();
                
        /// <summary>
        /// This call and TryProcessDirectoryNow name their target directory by a string id.
        /// </summary>
        [OperationContract]
        string RequestDirectoryActivityReset(string directoryId);
        
        [OperationContract]
        string TryProcessDirectoryNow(string directoryId);
    }
}
