/*
 * Signals that the preservation data contract for an electronic invoice has been built, with the
 * job carried in a JobArg subclass. A separate request event asks for the contract, and this event
 * reports it. Both static helpers forward to EventHelper, keyed by this event type and this
 * argument type.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The preservation data contract of an electronic invoice is ready.
    /// </summary>
    public class FEPA_CS_DataContractCreatedEvent : CompositePresentationEvent<FEPA_CS_DataContractCreatedArg> {
        /// <summary>
        /// Raise this only with the job that now holds its contract.
        /// </summary>
        public static void RaiseEvent(FEPA_CS_DataContractCreatedArg currentMessage) {
            EventHelper.PublishEvent<FEPA_CS_DataContractCreatedEvent, FEPA_CS_DataContractCreatedArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FEPA_CS_DataContractCreatedArg> action) {
            EventHelper.SubScribeEvent<FEPA_CS_DataContractCreatedEvent, FEPA_CS_DataContractCreatedArg>(action);
        }
    }

    /// <summary>
    /// Job with its data contract.
    /// </summary>
    public class FEPA_CS_DataContractCreatedArg : JobArg {
        /// <summary>
        /// Passes the job on to the JobArg base.
        /// </summary>
        public FEPA_CS_DataContractCreatedArg(JobUnit job) : base(job) {
        }
    }
}
