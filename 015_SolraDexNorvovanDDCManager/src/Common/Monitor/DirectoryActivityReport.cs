using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    /// <summary>
    /// The panel's copy of the per-directory activity report the service sends (012
    /// Common/Monitor/DirectoryActivityReport.cs), with what the monitor screen shows of it.
    /// </summary>
    [DataContract]
    public class DirectoryActivityReport : INotifyPropertyChanged
    {
        private bool forceVisibility;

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

        [DataMember]
        public List<DirectoryActivity> CurrentDirectoryActivities { get; set; }

        public string SourceUnexpectedText
        {
            get { return SourceUnexpected > 0 ? "!!!" : "0"; }
        }

        /// <summary>
        /// The directory has found, processed or failed documents, or has files waiting.
        /// </summary>
        public bool ContainsData
        {
            get
            {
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
                if (forceVisibility != value)
                {
                    forceVisibility = value;
                    OnPropertyChanged("ForceVisibility");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
