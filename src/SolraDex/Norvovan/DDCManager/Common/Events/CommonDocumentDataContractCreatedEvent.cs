/*
 * Announces that a generic document's data contract is ready and carries the job in a JobArg
 * subclass. RaiseEvent and SubScribeEvent both forward to EventHelper with this event class and
 * its argument type as type arguments. Publishers and listeners therefore meet only on that exact
 * pair, so the two must be changed together.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The data contract of a generic (non-invoice) document is ready.
    /// </summary>
    public class CommonDocumentDataContractCreatedEvent : CompositePresentationEvent<CommonDocumentDataContractCreatedArg> {
        /// <summary>
        /// Publishers pass the job whose contract has just been built.
        /// </summary>
        public static void RaiseEvent(CommonDocumentDataContractCreatedArg currentMessage) {
            EventHelper.PublishEvent<CommonDocumentDataContractCreatedEvent, CommonDocumentDataContractCreatedArg>(currentMessage);
        }

        /// <summary>
        /// The subscriber's action receives the same argument object that was raised.
        /// </summary>
        public static void SubScribeEvent(Action<CommonDocumentDataContractCreatedArg> action) {
            EventHelper.SubScribeEvent<CommonDocumentDataContractCreatedEvent, CommonDocumentDataContractCreatedArg>(action);
        }
    }

    /// <summary>
    /// Job with its data contract.
    /// </summary>
    public class CommonDocumentDataContractCreatedArg : JobArg {
        /// <summary>
        /// The job is handed unchanged to the JobArg base.
        /// </summary>
        public CommonDocumentDataContractCreatedArg(JobUnit job) : base(job) {
        }
    }
}
