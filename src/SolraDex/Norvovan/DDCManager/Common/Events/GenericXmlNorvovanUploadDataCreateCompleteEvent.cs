/*
 * Completion event for generic XML upload data, matching the request event of the same name. The
 * argument only wraps the JobUnit through JobArg, so any result must travel inside the job object
 * rather than in fields of this argument. RaiseEvent and SubScribeEvent forward to EventHelper,
 * using this class as the key.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The document system upload data of a generic XML job is ready.
    /// </summary>
    public class GenericXmlNorvovanUploadDataCreateCompleteEvent : CompositePresentationEvent<GenericXmlNorvovanUploadDataCreateCompleteArg> {
        /// <summary>
        /// Any subscriber registered for this event type receives currentMessage.
        /// </summary>
        public static void RaiseEvent(GenericXmlNorvovanUploadDataCreateCompleteArg currentMessage) {
            EventHelper.PublishEvent<GenericXmlNorvovanUploadDataCreateCompleteEvent, GenericXmlNorvovanUploadDataCreateCompleteArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<GenericXmlNorvovanUploadDataCreateCompleteArg> action) {
            EventHelper.SubScribeEvent<GenericXmlNorvovanUploadDataCreateCompleteEvent, GenericXmlNorvovanUploadDataCreateCompleteArg>(action);
        }
    }

    /// <summary>
    /// Job with its upload data.
    /// </summary>
    public class GenericXmlNorvovanUploadDataCreateCompleteArg : JobArg {
        /// <summary>
        /// Adds no state to JobArg. Having a separate type lets the aggregator route this step
        /// apart from the other job events.
        /// </summary>
        public GenericXmlNorvovanUploadDataCreateCompleteArg(JobUnit job) : base(job) {
        }
    }
}
