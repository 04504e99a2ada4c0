namespace SolraDex.Norvovan.DDCManager.Common.Log {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Snapshot of the in-memory log returned by GetInMemoryLogReport.
    /// </summary>
    [DataContract]
    public class LogReport {
        public LogReport() { }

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

    }
}
