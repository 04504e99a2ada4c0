/*
 * Defines the Prism event that reports a known-schema job's upload data is ready for the document
 * system. RaiseEvent publishes the job argument through EventHelper, and SubScribeEvent registers
 * handlers for the same event type. The argument adds nothing beyond JobArg.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The document system upload data of a known-schema job is ready.
    /// </summary>
    public class WellKnownNorvovanUploadDataCreateCompleteEvent : CompositePresentationEvent<WellKnownNorvovanUploadDataCreateCompleteArg> {
        /// <summary>
        /// Sends the completed job to the handlers of this event type.
        /// </summary>
        public static void RaiseEvent(WellKnownNorvovanUploadDataCreateCompleteArg currentMessage) {
            EventHelper.PublishEvent<WellKnownNorvovanUploadDataCreateCompleteEvent, WellKnownNorvovanUploadDataCreateCompleteArg>(currentMessage);
        }

        /// <summary>
        /// Registers a handler; its type parameters must match RaiseEvent's so both address the
        /// same event.
        /// </summary>
        public static void SubScribeEvent(Action<WellKnownNorvovanUploadDataCreateCompleteArg> action) {
            EventHelper.SubScribeEvent<WellKnownNorvovanUploadDataCreateCompleteEvent, WellKnownNorvovanUploadDataCreateCompleteArg>(action);
        }
    }

    /// <summary>
    /// Job with its upload data.
    /// </summary>
    public class WellKnownNorvovanUploadDataCreateCompleteArg : JobArg {
        /// <summary>
        /// The job is stored by the base JobArg.
        /// </summary>
        public WellKnownNorvovanUploadDataCreateCompleteArg(JobUnit job) : base(job) {
        }
    }
}
