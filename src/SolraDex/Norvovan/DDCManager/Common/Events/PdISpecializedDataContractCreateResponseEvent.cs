/*
 * Defines the Prism event that announces a job's typed PdI data contract is ready. RaiseEvent and
 * SubScribeEvent both go through EventHelper, keyed on this event type and its argument type. The
 * argument only wraps the job in JobArg.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The typed PdI data contract of a job is ready.
    /// </summary>
    public class PdISpecializedDataContractCreateResponseEvent : CompositePresentationEvent<PdISpecializedDataContractCreateResponseArg> {
        /// <summary>
        /// Sends the argument to the handlers registered for this event type through
        /// SubScribeEvent.
        /// </summary>
        public static void RaiseEvent(PdISpecializedDataContractCreateResponseArg currentMessage) {
            EventHelper.PublishEvent<PdISpecializedDataContractCreateResponseEvent, PdISpecializedDataContractCreateResponseArg>(currentMessage);
        }

        /// <summary>
        /// Handlers receive the argument passed to RaiseEvent. Its type parameters must match
        /// RaiseEvent's, or the handler is bound to a different event.
        /// </summary>
        public static void SubScribeEvent(Action<PdISpecializedDataContractCreateResponseArg> action) {
            EventHelper.SubScribeEvent<PdISpecializedDataContractCreateResponseEvent, PdISpecializedDataContractCreateResponseArg>(action);
        }
    }

    /// <summary>
    /// Job with its data contract.
    /// </summary>
    public class PdISpecializedDataContractCreateResponseArg : JobArg {
        /// <summary>
        /// Adds nothing of its own; the job is held by the base JobArg.
        /// </summary>
        public PdISpecializedDataContractCreateResponseArg(JobUnit job) : base(job) {
        }
    }
}
