/*
 * Keeps one in-memory JobHistory per job, keyed by the job's identifier, and writes it as XML on
 * request. Every AppendEventToJobHistory overload ends in the six-argument one, which logs the
 * event through LogService and adds it to the history found or created by GetHistory.
 * FlushJobHistory serializes the cached history to a file, either in full or cut down to key and
 * error events, and deletes the file written before when the path changes. CloseJobHistory flushes
 * and then drops the entry, so the next event for that job starts a new history with a new file
 * name.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Log {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml;
    using SolraDex.Norvovan.DDCManager.Common.Model;
    using SolraDex.Norvovan.DDCManager.Common.Workers;
    using System.ServiceModel;
    using SolraDex.Norvovan.DDCManager.Common.Configuration;
    using SolraDex.Norvovan.DDCManager.Common.JobHistoryService;

    public class JobHistoryService : WorkerBase {

        #region constructors
        /// <summary>
        /// The instance is created on first use with double-checked locking on lockObject, so every
        /// caller shares one instance and one HistoryCache.
        /// </summary>
        public static JobHistoryService Current {
            get {
                if (_current == null) {
                    lock (lockObject) {
                        if (_current == null) {
                            _current = new JobHistoryService();
                        }
                    }
                }
                return _current;
            }
        }
        private static Object lockObject = new Object();
        private static JobHistoryService _current = null;
        /// <summary>
        /// Keyed by JobIdentifier.Id; an entry stays until ClearJobLog or CloseJobHistory removes
        /// it.
        /// </summary>
        Dictionary<string, JobHistory> HistoryCache = new Dictionary<string, JobHistory>();

        private JobHistoryService() : base("JobHistoryService") {
        }
        #endregion

        public static readonly string ERRORE = "ERRORE";
        public static readonly string XML_HEADER = @"<?xml version=""1.0"" encoding=""utf-8""?>" + Environment.NewLine;

        /// <summary>
        /// The message argument goes only to the log file; the history event gets the fault's own
        /// Message under the ERRORE event id.
        /// </summary>
        public void AppendEventToJobHistory(JobUnit job, string source, string message, FaultException err) {
            LogService.Current.Error(string.Format("Errore sul Job {0}, Sorgente:{1}, Fault exception:{2}", job.JobIdentifier.Id, source, message), err);
            // The fault code and each nested subcode are written to the log file only; none of
            // them is added to the history.
            if (err.Code != null) {
                AppendToJobHistory(job, source, err.Code);
            }
            AppendEventToJobHistory(job, source, JobHistoryService.ERRORE, string.Format("Errore: message , {0}", err.Message), true);
        }

        /// <summary>
        /// Recurses down the SubCode chain and logs one error line per level, so a code with two
        /// nested subcodes gives three lines.
        /// </summary>
        void AppendToJobHistory(JobUnit job, string source, FaultCode faultCode) {
            LogService.Current.Error(string.Format("Errore sul Job {0}, Sorgente:{1}, Codice errore (fault code):{2}, Messaggio {3}", job.JobIdentifier.Id, source, faultCode.Name, faultCode.Namespace));
            if (faultCode.SubCode != null) {
                AppendToJobHistory(job, source, faultCode.SubCode);
            }
        }

        public void AppendEventToJobHistory(JobUnit job, string source, string message, Exception err) {
            LogService.Current.Error(string.Format("Errore sul Job {0}, Sorgente:{1}, messaggio {2}", job.JobIdentifier.Id, source, message), err);
            // As in the fault overload, the history records only err.Message, while message and
            // the full exception go to the log file.
            AppendEventToJobHistory(job, source, JobHistoryService.ERRORE, string.Format("Errore: message , {0}", err.Message), true);
        }

        public void AppendEventToJobHistory(JobUnit job, string source, string eventId, string message, bool isError) {

            AppendEventToJobHistory(isError, isError, job, source, eventId, message);
        }

        public void AppendEventToJobHistory(bool isKeyEvent, JobUnit job, string source, string eventId) {
            AppendEventToJobHistory(isKeyEvent, false, job, source, eventId, null);
        }


        public void AppendEventToJobHistory(bool isKeyEvent, JobUnit job, string source, string eventId, string message) {
            AppendEventToJobHistory(isKeyEvent, false, job, source, eventId, message);
        }

        public void AppendEventToJobHistory(bool isKeyEvent, bool isError, JobUnit job, string source, string eventId, string message) {
            // An error is always kept as a key event, so the filtered copy written by a partial
            // flush still holds it.
            if (isError) {
                isKeyEvent = true;
            }
            LogService.Current.Info(string.Format("Evento sul job {0}, Sorgente:{1}, IdEventi:{2}, messaggio {3}", job.JobIdentifier.Id, source, eventId, message));
            // GetHistory creates the job's history on its first event, so no separate start call
            // is needed.
            GetHistory(job).Append(isKeyEvent, source, eventId, message, isError);
        }

        public JobHistory GetHistory(JobUnit job) {
            return GetHistory(job, true);
        }

        /// <summary>
        /// With autoCreate false, an unknown job yields null instead of a new empty history.
        /// </summary>
        private JobHistory GetHistory(JobUnit job, bool autoCreate) {
            if (HistoryCache.ContainsKey(job.JobIdentifier.Id)) {
                var jobHistory = HistoryCache[job.JobIdentifier.Id];
                // Every lookup copies the job's current AttachFileName into the cached history, so
                // a value set on the job later still reaches the written file.
                jobHistory.RefreshJobData(job);
                return jobHistory;
            } else {
                if (autoCreate) {
                    var newHistory = new JobHistory(job);
                    HistoryCache.Add(job.JobIdentifier.Id, newHistory);
                    return newHistory;
                }
            }
            return null;
        }

        public void ClearJobLog(JobUnit job) {
            if (HistoryCache.ContainsKey(job.JobIdentifier.Id)) {
                HistoryCache.Remove(job.JobIdentifier.Id);
            }
        }

        public string FlushJobHistory(JobUnit jobUnit, string detinationDirectory) {
            return FlushJobHistory(jobUnit, detinationDirectory, true);
        }

        /// <summary>
        /// Returns null when the job is null or has no history, or when the write fails. Otherwise
        /// it returns the path of the file written.
        /// </summary>
        public string FlushJobHistory(JobUnit jobUnit, string destinationDirectory, bool writeFullHistory) {
            if (jobUnit == null) {
                return null;
            }

            // This lookup does not create a history, so flushing a job that never logged an event
            // returns null and writes no file.
            var jobHistory = GetHistory(jobUnit, false);

            if (jobHistory == null) {
                return null;
            }
            return WriteJobHistory(destinationDirectory, jobHistory, writeFullHistory);
        }

        string WriteJobHistory(string destinationDirectory, JobHistory historyToFlush, bool writeFullHistory) {
            if (historyToFlush == null) {
                return null;
            }
            var fileFullName = Path.Combine(destinationDirectory, historyToFlush.HistoryFileName);

            // Only the serialized object may be the filtered copy; the path tracking below stays
            // on the cached history, so a partial flush does not lose it.
            var historyToSave = historyToFlush;
            if (!writeFullHistory) {
                historyToSave = JobHistory.CreateFilteredCopy(historyToFlush);
            }

            var fileSerializer = new DataContractSerializer(typeof(JobHistory));
            // The XML declaration is left out, and any file already at this path is overwritten.
            using (var writer = XmlWriter.Create(fileFullName, new XmlWriterSettings {
                Indent = true,
                OmitXmlDeclaration = true,
                WriteEndDocumentOnClose = true
            })) {
                try {
                    fileSerializer.WriteObject(writer, historyToSave);
                } catch (Exception e) {
                    LogService.Current.Error(string.Format("Errore nella scrittura della history per il file {0}", fileFullName), e);
                    // On a serialization failure the method returns before LastHistoryPathWrote is
                    // touched, so the earlier file is not deleted.
                    return null;
                } finally {
                    writer.Close();
                }
            }

            // When a flush targets a new path, for example another directory, the previous file is
            // deleted so that only the newest copy remains. A failed delete is logged and the new
            // path is recorded anyway.
            if (!fileFullName.Equals(historyToFlush.LastHistoryPathWrote)) {
                try {
                    // On the first write LastHistoryPathWrote is null and File.Exists returns
                    // false for it, so nothing is deleted.
                    if (File.Exists(historyToFlush.LastHistoryPathWrote)) {
                        File.Delete(historyToFlush.LastHistoryPathWrote);
                    }
                } catch (Exception e) {
                    LogService.Current.Error(string.Format("Errore nella cancellazione della history per il file {0}", historyToFlush.LastHistoryPathWrote), e);
                }
                historyToFlush.LastHistoryPathWrote = fileFullName;
            }

            return fileFullName;
        }

        /// <summary>
        /// The cache entry is removed even when the flush returned null. The next event for the job
        /// starts a fresh history with a new timestamped file name.
        /// </summary>
        public string CloseJobHistory(JobUnit jobUnit, string destinationDirectory, bool writeFullHistory) {
            var historyFilePath = FlushJobHistory(jobUnit, destinationDirectory, writeFullHistory);
            ClearJobLog(jobUnit);
            return historyFilePath;
        }

        public string GetJobHistoryXmlText(JobUnit jobUnit, bool getFullHistory) {
            // This is the creating lookup, so asking about a job with no history caches a new
            // empty one and returns its XML.
            var jobHistory = GetHistory(jobUnit);

            if (jobHistory != null) {
                var baseString = GetJobHistoryText(jobHistory, getFullHistory);
                if (baseString == null) {
                    return null;
                }
                // The serializer opens the root element as "<JobHistory " followed by namespace
                // attributes. The trailing space in the search text matches only that tag, so the
                // version attribute is inserted right after the element name.
                baseString = baseString.Replace("<JobHistory ", @"<JobHistory version=""1.0"" ");
                // XML_HEADER restores the declaration that the writer settings omit.
                return XML_HEADER + baseString;
            }
            return "";
        }

        /// <summary>
        /// Runs the same serialization as WriteJobHistory but into a StringWriter, and returns null
        /// when serialization fails.
        /// </summary>
        string GetJobHistoryText(JobHistory historyToFlush, bool getFullHistory) {
            if (historyToFlush == null) {
                return null;
            }

            var historyToSave = historyToFlush;
            if (!getFullHistory) {
                historyToSave = JobHistory.CreateFilteredCopy(historyToFlush);
            }
            var stringWriter = new StringWriter();
            var fileSerializer = new DataContractSerializer(typeof(JobHistory));
            using (var writer = XmlWriter.Create(stringWriter, new XmlWriterSettings {
                Indent = true,
                OmitXmlDeclaration = true,
                WriteEndDocumentOnClose = true
            })) {
                try {
                    fileSerializer.WriteObject(writer, historyToSave);
                } catch (Exception e) {
                    LogService.Current.Error(string.Format("Errore nella serializzazione della history"), e);
                    return null;
                } finally {
                    writer.Close();
                }
            }
            return stringWriter.ToString();
        }

    }
}
