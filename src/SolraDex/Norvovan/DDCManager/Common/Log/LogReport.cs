namespace SolraDex.Norvovan.DDCManager.Common.Log {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Snapshot of the in-memory log returned by GetInMemoryLogReport.
    /// </summary>
    [DataContract]
    public class LogReport : INotifyPropertyChanged {
        public LogReport() { LoggedItems = new List<InMemoryLoggedItem>(); }

        [DataMember]
        public List<InMemoryLoggedItem> LoggedItems {
            get; set;
        }

        [DataMember]
        public DateTime NewestLogElement {
            get; set;
        }
        [DataMember]
        public DateTime OldestLogElement {
            get; set;
        }

        /// <summary>
        /// The office's log holds entries older than the first one shown.
        /// </summary>
        public bool MoreOldestDataAvailable {
            get { return LoggedItems != null && LoggedItems.Count > 0 && LoggedItems[0].LogTime > OldestLogElement; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Adds the entries of a later read (older or newer ones) to those shown, in time order, and
        /// takes its bounds.
        /// </summary>
        public void ApplyReport(LogReport report) {
            var merged = (LoggedItems ?? new List<InMemoryLoggedItem>()).Concat(report.LoggedItems ?? new List<InMemoryLoggedItem>())
                .OrderBy(i => i.LogTime).ToList();
            LoggedItems = merged;
            NewestLogElement = report.NewestLogElement;
            OldestLogElement = report.OldestLogElement;
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs("LoggedItems"));
                PropertyChanged(this, new PropertyChangedEventArgs("MoreOldestDataAvailable"));
            }
        }

    }
}
