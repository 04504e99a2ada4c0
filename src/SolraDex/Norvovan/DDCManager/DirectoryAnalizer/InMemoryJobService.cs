/*
 * Turns in-memory file send requests into jobs and records each job's lifecycle in job history. On
 * an InMemoryFileSendRequestEvent it builds a JobUnit tagged with an InMemoryJobIdentifier, logs a
 * start event, raises AcquiredWorkEvent with the job, then writes the job's history back onto the
 * request args. Job error and sent-completed events are handled only for jobs carrying an
 * InMemoryJobIdentifier, so jobs from other sources are ignored here. Errors also record a failed
 * activity for the directory of the job's file. None of the handlers run until RegisterService has
 * subscribed them, and the single instance is reached through Current.
 */
using System;
using System.IO;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Events.Jobs;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DDCManager.Common.Workers;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class InMemoryJobService : WorkerBase
    {


        /// <summary>
        /// Shared lock that guards only the first creation of the single instance.
        /// </summary>
        static object lockObject = new object();
        static InMemoryJobService _current = null;

        public static InMemoryJobService Current
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the instance exists,
                // and the inner test stops a second thread that passed the outer test from
                // building another instance.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new InMemoryJobService();
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Event codes written into job history entries; JOB_ERROR and JOB_COMPLETED take their
        /// values from nameof, so each value equals its own identifier.
        /// </summary>
        public static class Events
        {
            public static readonly string AVVIO_ELABORAZIONE_FILE_METADATI = "AVVIO_ELABORAZIONE_FILE_METADATI";
            public static readonly string AVVIO_LETTURA_FILE_METADATI = "AVVIO_LETTURA_FILE_METADATI";
            public static readonly string APERTURA_FILE_COMPLETATA_METADATI = "APERTURA_FILE_COMPLETATA_METADATI";
            public static readonly string ERRORE_LETTURA_FILE_METADATI = "ERRORE_LETTURA_FILE_METADATI";
            public static readonly string ERRORE_APERTURA_FILE_METADATI = "ERRORE_APERTURA_FILE_METADATI";
            public static readonly string LETTURA_FILE_METADATI_COMPLETATA = "LETTURA_FILE_METADATI_COMPLETATA";
            public static readonly string ERRORE_ELABORAZIONE_FILE_ALLEGATO = "ERRORE_ELABORAZIONE_FILE_ALLEGATO";
            public static readonly string ERRORE_LETTURA_ALLEGATO = "ERRORE_LETTURA_ALLEGATO";
            public static readonly string LETTURA_ALLEGATO_COMPLETATA = "LETTURA_ALLEGATO_COMPLETATA";
            public static readonly string AVVIO_LETTURA_ALLEGATO = "AVVIO_LETTURA_ALLEGATO";
            public static readonly string FILE_ALLEGATO_INDIVIDUATO = "FILE_ALLEGATO_INDIVIDUATO";
            public static readonly string FILE_ALLEGATO_NOT_TROVATO = "FILE_ALLEGATO_NOT_TROVATO";
            public static readonly string AVVIO_RICERCA_FILE_ALLEGATO = "AVVIO_RICERCA_FILE_ALLEGATO";
            public static readonly string AVVIO_ELABORAZIONE_GRUPPO_FILE = "AVVIO_ELABORAZIONE_GRUPPO_FILE";
            public static readonly string ELABORAZIONE_GRUPPO_FILE_NON_AVVIABILE = "ELABORAZIONE_GRUPPO_FILE_NON_AVVIABILE";
            public static string JOB_ERROR = nameof(JOB_ERROR);
            public static string JOB_COMPLETED = nameof(JOB_COMPLETED);
        }

        /// <summary>
        /// Private so that instances come only from Current.
        /// </summary>
        private InMemoryJobService() : base("InMemoryJobService") { }

        public override void RegisterService()
        {
            // Base registration runs first, then the three handlers are subscribed.
            base.RegisterService();
            JobSentCompletedEvent.SubScribeEvent(OnJobSentCompletedEvent);
            JobErrorEvent.SubScribeEvent(OnJobErrorEvent);
            InMemoryFileSendRequestEvent.SubScribeEvent(this.OnInMemoryFileSendRequestEvent);
        }

        private void OnInMemoryFileSendRequestEvent(InMemoryFileSendRequestArgs obj)
        {
            // All job settings come straight from the request; the payload bytes are stored on the
            // job as given.
            var job = CreateJob(obj.WorkingFileName, obj.SourceMetadataPayLoad, obj.JobMode, obj.IsActiveCicle, obj.IsPrecompiledDir);
            AcquiredWorkEvent.RaiseEvent(new AcquiredWorkArg(job));
            // History is fetched after the job has been announced and is placed on the request
            // args, so the code raising the request can read it once the event call returns.
            obj.JobHistory = JobHistoryService.Current.GetHistory(job);
        }

        private void OnJobErrorEvent(JobErrorArg obj)
        {
            if (obj != null)
            {
                // Only jobs created by this service, recognised by their identifier type, are
                // logged here.
                if (obj.JobUnit.JobIdentifier is InMemoryJobIdentifier)
                {
                    // Failure is recorded against the folder part of AcquiredFileName, for example
                    // "in\a.xml" gives "in".
                    MonitorService.Current.AddDirectoryActivity(Path.GetDirectoryName(obj.JobUnit.AcquiredFileName), ActivityResult.FAILURE);
                    JobHistoryService.Current.AppendEventToJobHistory(
                        true,
                        obj.JobUnit,
                        SERVICE_NAME,
                        InMemoryJobService.Events.JOB_ERROR,
                        "Elaborazione e chiusura errore, valutare messaggi precedenti per individuare l'errore"
                        );
                }
            }
        }

        private void OnJobSentCompletedEvent(JobSentCompletedArg obj)
        {
            if (obj != null)
            {
                // Same type filter as the error handler, so completions of other jobs are ignored.
                if (obj.JobUnit.JobIdentifier is InMemoryJobIdentifier)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(
                            true,
                            obj.JobUnit,
                            SERVICE_NAME,
                            InMemoryJobService.Events.JOB_COMPLETED,
                            "Elaborazione completata con successo, elaborazione e chiusura attività"
                            );
                }
            }
        }

        private JobUnit CreateJob(string workingFileName, byte[] sourceMetadataPayLoad, JobMode jobMode, bool isActiveCicle, bool isPrecompiledDir)
        {
            var res = new JobUnit() { AcquireSourceService = SERVICE_NAME, AcquiredFileName = workingFileName, JobMode = jobMode,
                IsActiveCicle = isActiveCicle,
                IsPrecompiled = isPrecompiledDir };
            // Id joins the file name with local time to the second, shaped like
            // "FileName:a.xml-Time:yyyyMMdd-HHmmss"; two requests for the same file within one
            // second get equal Ids.
            res.JobIdentifier = new InMemoryJobIdentifier() { JobId = $"FileName:{workingFileName}-Time:{DateTime.Now.ToString("yyyyMMdd-HHmmss")}" };
            res.SourceMetadataPayLoad = sourceMetadataPayLoad;

            // The start event is appended before the job is returned, so it precedes anything
            // subscribers of AcquiredWorkEvent add.
            JobHistoryService.Current.AppendEventToJobHistory(false, res, SERVICE_NAME,
                InMemoryJobService.Events.AVVIO_ELABORAZIONE_FILE_METADATI,
                "Avvio elaborazione file");

            return res;
        }

        public bool IsWorking { get; set; }
    }
}
