/*
 * Tracks scan activity per directory for a monitor. Each directory has a DirectoryActivityReport
 * holding a list of recent DirectoryActivity entries plus cumulative totals, and
 * DirectoryActivitiesReportList maps directory ids to those reports. AddDirectoryActivity routes
 * each event and creates the report on first use; Add appends the entry and prunes the list to
 * roughly the last hour and 500 entries. For export, CreateExportableCopy recomputes the last-hour
 * counts from the pruned list and CopyExportableInfoTo fills another list with those copies, while
 * ApplyReport adopts another list's reports wholesale.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    [DataContract]
    public class DirectoryActivityReport : System.ComponentModel.INotifyPropertyChanged
    {
        [DataMember]
        public String DirectoryName { get; set; }

        [DataMember]
        public string DirectoryId { get; set; }

        [DataMember]
        public DateTime LastDirectoryPollTime { get; set; }

        [DataMember]
        public DateTime LastDirectoryActivity { get; set; }

        [DataMember]
        public int TotalDocumentsFound { get; set; }

        [DataMember]
        public int TotalErrors { get; set; }

        [DataMember]
        public int TotalSuccess { get; set; }

        [DataMember]
        public int LastHoursErrors { get; set; }

        [DataMember]
        public int LastHoursSuccess { get; set; }

        [DataMember]
        public int LastDocumentsFound { get; set; }


        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int SourceDirWaiting4Attach { get; set; }

        [DataMember]
        public int SourceToProcess { get; set; }

        [DataMember]
        public int SourceUnexpected { get; set; }

        /// <summary>
        /// Shows "!!!" for any positive SourceUnexpected rather than the count, and "0" otherwise;
        /// it is not a DataMember, so it is computed wherever the object lives.
        /// </summary>
        public string SourceUnexpectedText
        {
            get { 
                if(SourceUnexpected >0)
                    return "!!!";
                return "0";
            }
        }

        /// <summary>
        /// Add appends, so entries are in arrival order and ClearOldData prunes from index 0.
        /// </summary>
        [DataMember]
        public List<DirectoryActivity> CurrentDirectoryActivities { get; set; }


        public DirectoryActivityReport()
        {
            CurrentDirectoryActivities = new List<DirectoryActivity>();
        }

        #region What the control panel's monitor shows
        private bool forceVisibility;

        /// <summary>
        /// The directory has found, processed or failed documents, or has files waiting.
        /// </summary>
        public bool ContainsData
        {
            get
            {
                // True if any of the six listed counters is positive; the last-hour values are not
                // consulted.
                return TotalDocumentsFound > 0 || TotalErrors > 0 || TotalSuccess > 0
                    || SourceDirWaiting4Attach > 0 || SourceToProcess > 0 || SourceUnexpected > 0;
            }
        }

        /// <summary>
        /// Directories without information are listed only when the user asks to see them all (ForceVisibility).
        /// </summary>
        public bool HasInformation
        {
            get { return ContainsData; }
        }

        public bool ForceVisibility
        {
            get { return forceVisibility; }
            set
            {
                // The event is raised only on an actual change, and ForceVisibility is the only
                // property here that raises PropertyChanged.
                if (forceVisibility != value)
                {
                    forceVisibility = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ForceVisibility"));
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        internal void ClearOldData()
        {
            // Eliminiamo i log delle scansioni più vecchi di 1 ora
            DateTime lastOldLogTime = DateTime.Now.AddHours(-1);
            // Entries are dropped from the front while the oldest is over an hour old, or while
            // the list holds more than 500 whatever their age; for example, 503 recent entries
            // shrink to 500.
            while ((CurrentDirectoryActivities.Count > 0 && CurrentDirectoryActivities[0].Time < lastOldLogTime) || CurrentDirectoryActivities.Count > 500)
            {
                CurrentDirectoryActivities.RemoveAt(0);
            }
        }

        internal void Add(DirectoryActivity directoryActivity)
        {
            // Pruning happens before the append, so the list can hold 501 entries until the next
            // call.
            ClearOldData();
            CurrentDirectoryActivities.Add(directoryActivity);

            // The Total counters are cumulative and pruning never lowers them, unlike the
            // LastHours values recomputed from the list; a result other than these three is stored
            // but counted in no total.
            if (directoryActivity.Result == ActivityResult.FILE_FOUND)
                TotalDocumentsFound++;

            if (directoryActivity.Result == ActivityResult.FAILURE)
            {
                TotalErrors ++;
            }
            if (directoryActivity.Result == ActivityResult.SUCCESS)
            {
                TotalSuccess ++;
            }
        }

        /// <summary>
        /// Crea una copia esportabile della directory monitor
        /// </summary>
        /// <returns></returns>
        internal DirectoryActivityReport CreateExportableCopy()
        {
            // Refreshes the last-hour values first so the copy carries current figures; the copy
            // gets a fresh empty activity list and leaves the Source counters at zero.
            RefreshData();
            return new DirectoryActivityReport
            {
                DirectoryName = DirectoryName,
                DirectoryId = DirectoryId,
                Description = Description,
                LastDirectoryActivity = LastDirectoryActivity,
                LastDirectoryPollTime = LastDirectoryPollTime,
                LastDocumentsFound = LastDocumentsFound,
                LastHoursErrors = LastHoursErrors,
                LastHoursSuccess = LastHoursSuccess,
                TotalDocumentsFound = TotalDocumentsFound,
                TotalErrors = TotalErrors,
                TotalSuccess = TotalSuccess,
                
            };
        }

        private void RefreshData()
        {
            ClearOldData();
            // Each count covers only the entries still in the pruned window; for example, FAILURE
            // entries from 20 and 50 minutes ago give LastHoursErrors = 2.
            LastDocumentsFound = CurrentDirectoryActivities.Count(t => t.Result == ActivityResult.FILE_FOUND);
            LastHoursErrors = CurrentDirectoryActivities.Count(t => t.Result == ActivityResult.FAILURE);
            LastHoursSuccess = CurrentDirectoryActivities.Count(t => t.Result == ActivityResult.SUCCESS);

            // Only FAILURE or FILE_FOUND entries set LastDirectoryActivity; if none remain, the
            // previous value is kept.
            var lastElaboration = CurrentDirectoryActivities.LastOrDefault(t => t.Result == ActivityResult.FAILURE || t.Result == ActivityResult.FILE_FOUND);
            if (lastElaboration != null)
            {
                LastDirectoryActivity = lastElaboration.Time;
            }
        }
    }

    /// <summary>
    /// One timestamped scan result; the caller sets Time, and the report never sets it.
    /// </summary>
    [DataContract]
    public class DirectoryActivity
    {
        [DataMember]
        public ActivityResult Result { get; set; }

        [DataMember]
        public DateTime Time { get; set; }
    }

    [DataContract]
    public class DirectoryActivitiesReportList
    {
        public DirectoryActivitiesReportList()
        {
            Reports = new Dictionary<string, DirectoryActivityReport>();
        }

        [DataMember]
        public Dictionary<string, DirectoryActivityReport> Reports { get; set; }

        /// <summary>
        /// Not a DataMember; ApplyReport rebuilds it from Reports.
        /// </summary>
        List<DirectoryActivityReport> _currentReportList = new List<DirectoryActivityReport>();

        public List<DirectoryActivityReport> CurrentReportList
        {
            get
            {
                // DataContract deserialization runs no field initializers, so the list may be null
                // here and is created on demand.
                if (_currentReportList == null) _currentReportList = new List<DirectoryActivityReport>();
                return _currentReportList;
            }
        }

        public void ApplyReport(DirectoryActivitiesReportList report)
        {
            // Takes the other instance's dictionary itself, not a copy, so later changes through
            // either object affect both.
            this.Reports = report.Reports;
            _currentReportList = new List<DirectoryActivityReport>();

            foreach (var rep in this.Reports.Values)
            {
                this.CurrentReportList.Add(rep);
            }
        }

        private DirectoryActivityReport GetCurrentDirectoryList(String directoryId)
        {
            if (string.IsNullOrWhiteSpace(directoryId))
            {
                return null;
            }
            if (!this.Reports.ContainsKey(directoryId))
            {
                // The id is treated as a path and its last segment becomes the display name; for
                // example, in/invoices gives invoices.
                String dirName = new DirectoryInfo(directoryId).Name;
                var newList = new DirectoryActivityReport { DirectoryId = directoryId, DirectoryName = dirName };
                this.Reports.Add(directoryId, newList);
            }
            return this.Reports[directoryId];
        }

        /// <summary>
        /// Add directory activity to the relative collection
        /// </summary>
        /// <param name="directoryId">Identificativo per raggruppare le activity</param>
        /// <param name="directoryActivity"></param>
        internal void AddDirectoryActivity(String directoryId, DirectoryActivity directoryActivity )
        {
            // Null or whitespace ids are silently ignored.
            if (String.IsNullOrWhiteSpace(directoryId))
            {
                return;
            }
            DirectoryActivityReport currentDirectoryList = this.GetCurrentDirectoryList(directoryId);

            // DIRECTORY_POLL marks a poll with nothing found, which updates only the poll time and stores no
            // entry.
            if (directoryActivity.Result == ActivityResult.DIRECTORY_POLL)
            {
                currentDirectoryList.LastDirectoryPollTime = DateTime.Now;
                return;
            }
            currentDirectoryList.Add(directoryActivity);
        }

        internal void CopyExportableInfoTo(DirectoryActivitiesReportList darl)
        {
            foreach (var item in this.Reports.Keys)
            {
                // Dictionary.Add throws if darl already has one of these keys, so the target must
                // start without them.
                darl.Reports.Add(item, this.Reports[item].CreateExportableCopy());
            }
        }
    }
}
