/*
 * Announces that a job's metadata has been deserialized, following the deserialization request
 * event. The argument only wraps the JobUnit, so subscribers read the metadata from that job. Both
 * helpers delegate to EventHelper, keyed on this class.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The metadata of a job has been deserialized into JobUnit.Metadata.
    /// </summary>
    public class JobMetadataDeserializedEvent : CompositePresentationEvent<JobMetadataDeserializedArg> {
        /// <summary>
        /// Returns nothing, so the publisher gets no result back from the subscribers.
        /// </summary>
        public static void RaiseEvent(JobMetadataDeserializedArg currentMessage) {
            EventHelper.PublishEvent<JobMetadataDeserializedEvent, JobMetadataDeserializedArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<JobMetadataDeserializedArg> action) {
            EventHelper.SubScribeEvent<JobMetadataDeserializedEvent, JobMetadataDeserializedArg>(action);
        }
    }

    /// <summary>
    /// Job with its deserialized metadata.
    /// </summary>
    public class JobMetadataDeserializedArg : JobArg {
        /// <summary>
        /// Passes the job to JobArg and stores nothing else.
        /// </summary>
        public JobMetadataDeserializedArg(JobUnit job) : base(job) {
        }
    }
}
