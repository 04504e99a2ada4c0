using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the metadata payload of a job to be deserialized.
    /// </summary>
    public class JobMetadataDeserializationRequestEvent : CompositePresentationEvent<JobMetadataDeserializationArg> {
        public static void RaiseEvent(JobMetadataDeserializationArg currentMessage) {
            EventHelper.PublishEvent<JobMetadataDeserializationRequestEvent, JobMetadataDeserializationArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<JobMetadataDeserializationArg> action) {
            EventHelper.SubScribeEvent<JobMetadataDeserializationRequestEvent, JobMetadataDeserializationArg>(action);
        }
    }

    /// <summary>
    /// Job whose metadata must be deserialized.
    /// </summary>
    public class JobMetadataDeserializationArg : JobArg {
        public JobMetadataDeserializationArg(JobUnit job) : base(job) {
        }
    }
}
