/*
 * Defines the Prism event that reports a job's attachment has been signed. It is published through
 * RaiseEvent and received by handlers registered through SubScribeEvent, both via EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The attachment of a job has been digitally signed.
    /// </summary>
    public class SignFileCompletedEvent : CompositePresentationEvent<SignFileCompletedArg> {
        /// <summary>
        /// Sends the signed job's argument to the handlers of this event type.
        /// </summary>
        public static void RaiseEvent(SignFileCompletedArg currentMessage) {
            EventHelper.PublishEvent<SignFileCompletedEvent, SignFileCompletedArg>(currentMessage);
        }

        /// <summary>
        /// Binds a handler to this event type, with the same type parameters as RaiseEvent.
        /// </summary>
        public static void SubScribeEvent(Action<SignFileCompletedArg> action) {
            EventHelper.SubScribeEvent<SignFileCompletedEvent, SignFileCompletedArg>(action);
        }
    }

    /// <summary>
    /// Job signed.
    /// </summary>
    public class SignFileCompletedArg : JobArg {
        /// <summary>
        /// Only forwards the job to JobArg.
        /// </summary>
        public SignFileCompletedArg(JobUnit job) : base(job) {
        }
    }
}
