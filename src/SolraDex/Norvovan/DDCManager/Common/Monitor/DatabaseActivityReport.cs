/*
 * Serializable counters for one export and user-synchronization run on a server: PDI items to
 * export, exported, failed or skipped, user syncs succeeded, failed or already done, and which
 * type is being synchronized out of how many. Each Add method raises one counter by one, and Reset
 * prepares the object for a new run. Every property is a DataMember, so the whole snapshot travels
 * over the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    [DataContract]
    public class DatabaseActivityReport
    {
        [DataMember]
        public String ServerId { get; set; }

        [DataMember]
        public DateTime EndLimitRequest { get; set; }

        [DataMember]
        public int PdiToExportCount { get; set; }

        [DataMember]
        public int PdiExportError { get; set; }

        [DataMember]
        public int PdiExportSuccess { get; set; }

        [DataMember]
        public int UserSyncAlreadyDone { get; set; }

        [DataMember]
        public int UserSyncSuccess { get; set; }

        [DataMember]
        public int UserSyncFailure { get; set; }

        [DataMember]
        public int TotalTypesToSync { get; set; }

        [DataMember]
        public String SyncronizingTypeName { get; set; }

        [DataMember]
        public int SyncronizingTypeNumber { get; set; }

        [DataMember]
        public int PdiSkipByUserOption { get; set; }

        [DataMember]
        public int PdiSkipByUserError { get; set; }

        /// <summary>
        /// Zeroes the counters it assigns and blanks SyncronizingTypeName; ServerId and
        /// EndLimitRequest keep their values.
        /// </summary>
        public void Reset()
        {
            PdiToExportCount = 0;
            PdiExportError = 0;
            PdiExportSuccess = 0;
            UserSyncAlreadyDone = 0;
            UserSyncSuccess = 0;
            UserSyncFailure = 0;
            TotalTypesToSync = 0;
            SyncronizingTypeName = "";
            SyncronizingTypeNumber = 0;
            PdiSkipByUserOption = 0;
        }

        /// <summary>
        /// Each Add method is a plain ++ with no locking, so concurrent callers on one report can
        /// lose increments.
        /// </summary>
        public void AddUserSyncError()
        {
            UserSyncFailure ++;
        }

        public void AddUserSyncSuccess()
        {
            UserSyncSuccess ++;
        }

        public void AddUserSyncAlreadyDone()
        {
            UserSyncAlreadyDone ++;
        }

        public void AddPdiExportSuccess()
        {
            PdiExportSuccess ++;
        }

        public void AddPdiExportError()
        {
            PdiExportError++;
        }

        public void AddPdiSkipByUserOption()
        {
            PdiSkipByUserOption++;
        }

        public void AddPdiSkipByUserError()
        {
            PdiSkipByUserError++;
        }
    }
}
