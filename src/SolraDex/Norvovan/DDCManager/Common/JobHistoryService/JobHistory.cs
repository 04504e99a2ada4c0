/*
 * Records the events of one job as a serializable history, stamped at creation with the job's
 * identifier, source service, file name, mode and a timestamped history file name. Events are
 * appended in call order. CreateFilteredCopy builds a second history that holds only error and key
 * events, for writing a shorter file. The DataMember Order values fix the order of the XML
 * elements, with the event list written last.
 */
namespace SolraDex.Norvovan.DDCManager.Common.JobHistoryService {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using SolraDex.Norvovan.DDCManager.Common.Configuration;
    using SolraDex.Norvovan.DDCManager.Common.Model;
    
    [DataContract]
    public class JobHistory {

        /// <summary>
        /// Both construction paths run through here, so Events is never null right after
        /// construction; CreateFilteredCopy then replaces it with its own list.
        /// </summary>
        private JobHistory() {
            this.Events = new List<HistoryEvent>();
        }
        public JobHistory(JobUnit job) : this() {
            this.JobIdentificationId = job.JobIdentifier.Id;
            this.AcquireSourceService = job.AcquireSourceService;
            this.AcquiredFileName = job.AcquiredFileName;
            this.CurrentJobMode = job.JobMode;
            // The name is the job's LogFileName, an underscore, the local time as
            // month_day_hour_minute_second, then ".log". Two histories for the same job created
            // within the same second get the same name.
            this.HistoryFileName = String.Format("{0}_{1}.log", job.LogFileName, DateTime.Now.ToString("MM_dd_HH_mm_ss"));
            
        }

        /// <summary>
        /// Only AttachFileName is refreshed from the job; every other field keeps the value it took
        /// when the history was created.
        /// </summary>
        internal void RefreshJobData(JobUnit job) {
            this.AttachFileName = job.AttachFileName;
        }

        [DataMember(Order = 10)]
        public string JobIdentificationId {
            get; set;
        }

        [DataMember(Order = 15)]
        public string AcquiredFileName {
            get; set;
        }

        [DataMember(Order = 18)]
        public string AttachFileName {
            get; set;
        }

        [DataMember(Order = 20)]
        public string SourceFile {
            get; set;
        }

        [DataMember(Order = 30)]
        public string AcquireSourceService {
            get; set;
        }

        [DataMember(Order = 40)]
        public JobMode CurrentJobMode {
            get; set;
        }

        [DataMember(Order = 500)]
        public string HistoryFileName {
            get; set;
        }

        /// <summary>
        /// This has no DataMember, so the path of the last written file lives only in memory and
        /// never appears in the XML.
        /// </summary>
        public String LastHistoryPathWrote { get; set; }

        [DataMember(Order = 1000)]
        public List<HistoryEvent> Events {
            get; set;
        }

        /// <summary>
        /// Each event is stamped with the local time at which it is appended.
        /// </summary>
        internal void Append(bool isKeyEvent, string source, string eventId, string message, bool isError) {
            this.Events.Add(new HistoryEvent { Time = DateTime.Now, IsKeyEvent = isKeyEvent, Source = source, EventId = eventId, Message = message, IsError = isError });
        }

        /// <summary>
        /// Header fields are copied as they are. Events becomes a new list of the same HistoryEvent
        /// objects, keeping only those flagged as error or key event, in their original order.
        /// </summary>
        public static JobHistory CreateFilteredCopy(JobHistory source) {
            var destination = new JobHistory {
                JobIdentificationId = source.JobIdentificationId,
                SourceFile = source.SourceFile,
                AcquireSourceService = source.AcquireSourceService,
                CurrentJobMode = source.CurrentJobMode,
                AcquiredFileName = source.AcquiredFileName,
                AttachFileName = source.AttachFileName,
                HistoryFileName = source.HistoryFileName,
                LastHistoryPathWrote = source.LastHistoryPathWrote,
                Events = new List<HistoryEvent>(source.Events.Where(t => t.IsError || t.IsKeyEvent)),
            };
            return destination;
        }
    }


    [DataContract]
    public class HistoryEvent {

        [DataMember(Order = 10)]
        public string Source {
            get; set;
        }

        [DataMember(Order = 20)]
        public string EventId {
            get; set;
        }

        [DataMember(Order = 25)]
        public DateTime Time {
            get; set;
        }

        [DataMember(Order = 100)]
        public string Message {
            get; set;
        }

        /// <summary>
        /// IsKeyEvent and IsError have no DataMember, so they are not written to the XML. Filtering
        /// on them is possible only before serialization, which is what CreateFilteredCopy does.
        /// </summary>
        public bool IsKeyEvent { get; set; }

        public bool IsError { get; set; }
    }
}
