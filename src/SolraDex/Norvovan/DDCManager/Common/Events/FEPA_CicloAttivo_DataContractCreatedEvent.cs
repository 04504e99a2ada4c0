/*
 * Reports that a job's outgoing-cycle invoice data contract is ready. RaiseEvent and
 * SubScribeEvent forward to EventHelper with this event class and
 * FEPA_CicloAttivo_DataContractCreatedArg as type arguments. That argument type is what each
 * subscriber receives, and it is distinct from the request argument of the same cycle.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The outgoing-cycle invoice data contract is ready.
    /// </summary>
    public class FEPA_CicloAttivo_DataContractCreatedEvent : CompositePresentationEvent<FEPA_CicloAttivo_DataContractCreatedArg> {
        public static void RaiseEvent(FEPA_CicloAttivo_DataContractCreatedArg currentMessage) {
            EventHelper.PublishEvent<FEPA_CicloAttivo_DataContractCreatedEvent, FEPA_CicloAttivo_DataContractCreatedArg>(currentMessage);
        }

        /// <summary>
        /// Subscribers get the job after its contract exists.
        /// </summary>
        public static void SubScribeEvent(Action<FEPA_CicloAttivo_DataContractCreatedArg> action) {
            EventHelper.SubScribeEvent<FEPA_CicloAttivo_DataContractCreatedEvent, FEPA_CicloAttivo_DataContractCreatedArg>(action);
        }
    }

    /// <summary>
    /// Job with its data contract.
    /// </summary>
    public class FEPA_CicloAttivo_DataContractCreatedArg : JobArg {
        /// <summary>
        /// Hands the job to the JobArg base.
        /// </summary>
        public FEPA_CicloAttivo_DataContractCreatedArg(JobUnit job) : base(job) {
        }
    }
}
