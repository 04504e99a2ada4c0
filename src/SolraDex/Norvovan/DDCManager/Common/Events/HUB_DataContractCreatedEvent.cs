/*
 * Reports that a job's HUB data contract has been created, answering the matching create-request
 * event. The contract is not a field of the argument, so subscribers reach it through the wrapped
 * JobUnit. Publishing and subscribing go through EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The HUB data contract of a job is ready.
    /// </summary>
    public class HUB_DataContractCreatedEvent : CompositePresentationEvent<HUB_DataContractCreatedEventArg> {
        /// <summary>
        /// Hands currentMessage to the subscribers registered through SubScribeEvent.
        /// </summary>
        public static void RaiseEvent(HUB_DataContractCreatedEventArg currentMessage) {
            EventHelper.PublishEvent<HUB_DataContractCreatedEvent, HUB_DataContractCreatedEventArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<HUB_DataContractCreatedEventArg> action) {
            EventHelper.SubScribeEvent<HUB_DataContractCreatedEvent, HUB_DataContractCreatedEventArg>(action);
        }
    }

    /// <summary>
    /// Job with its data contract.
    /// </summary>
    public class HUB_DataContractCreatedEventArg : JobArg {
        /// <summary>
        /// Adds nothing to JobArg, which holds the job.
        /// </summary>
        public HUB_DataContractCreatedEventArg(JobUnit job) : base(job) {
        }
    }
}
