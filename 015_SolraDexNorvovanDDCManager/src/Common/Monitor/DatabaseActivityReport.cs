/*
 * Holds data-contract types for activity reporting. DatabaseActivityReport carries counters for
 * one server, covering items exported, skipped or failed and users synchronised, plus the type
 * being synchronised. DirectoryActivitiesReportList keeps keyed reports and a flat list rebuilt
 * from them.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;

    [DataContract]
    public class DatabaseActivityReport
    {
        public DatabaseActivityReport()
        {
        }

        [DataMember]
        public string ServerId { get; set; }

        [DataMember]
        public System.DateTime EndLimitRequest { get; set; }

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
        public string SyncronizingTypeName { get; set; }

        [DataMember]
        public int SyncronizingTypeNumber { get; set; }

        [DataMember]
        public int PdiSkipByUserOption { get; set; }

        [DataMember]
        public int PdiSkipByUserError { get; set; }
    }

    /// <summary>
    /// The dictionary is the only serialized state. CurrentReportList is a derived view that
    /// ApplyReport refills from it.
    /// </summary>
    [DataContract]
    public class DirectoryActivitiesReportList
    {
        public DirectoryActivitiesReportList()
        {
            this.Reports = new Dictionary<string, DirectoryActivityReport>();
        }

        [DataMember]
        public Dictionary<string, DirectoryActivityReport> Reports { get; set; }

        /// <summary>
        /// The field has no DataMember attribute, and DataContractSerializer skips constructors and
        /// field initialisers, so after deserialization this field is null until the getter
        /// recreates it.
        /// </summary>
        List<DirectoryActivityReport> _currentReportList = new List<DirectoryActivityReport>();

        public List<DirectoryActivityReport> CurrentReportList
        {
            get
            {
                if (_currentReportList == null) _currentReportList = new List<DirectoryActivityReport>();
                return _currentReportList;
            }
        }

        /// <summary>
        /// Adopts the other list's dictionary instance rather than a copy, then lists its values in
        /// dictionary enumeration order. A null report.Reports makes the loop throw.
        /// </summary>
        public void ApplyReport(DirectoryActivitiesReportList report)
        {
            this.Reports = report.Reports;
            // A new list replaces the old one instead of clearing it, so a list reference obtained
            // earlier from CurrentReportList keeps its old contents.
            _currentReportList = new List<DirectoryActivityReport>();

            foreach (var rep in this.Reports.Values)
            {
                this.CurrentReportList.Add(rep);
            }
        }
    }
}
