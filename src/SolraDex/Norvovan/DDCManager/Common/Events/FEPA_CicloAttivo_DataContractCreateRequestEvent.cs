/*
 * Requests the outgoing-cycle invoice data contract for a job, and a matching created event
 * reports the result. The request has its own JobArg subclass, separate from the created and sent
 * arguments, so a subscriber here receives only this request type. The static RaiseEvent and
 * SubScribeEvent forward to EventHelper with this event and argument type.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the outgoing-cycle invoice data contract.
    /// </summary>
    public class FEPA_CicloAttivo_DataContractCreateRequestEvent : CompositePresentationEvent<FEPA_CicloAttivo_DataContractCreateRequestArg> {
        /// <summary>
        /// The caller builds the argument around the job before raising.
        /// </summary>
        public static void RaiseEvent(FEPA_CicloAttivo_DataContractCreateRequestArg currentMessage) {
            EventHelper.PublishEvent<FEPA_CicloAttivo_DataContractCreateRequestEvent, FEPA_CicloAttivo_DataContractCreateRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FEPA_CicloAttivo_DataContractCreateRequestArg> action) {
            EventHelper.SubScribeEvent<FEPA_CicloAttivo_DataContractCreateRequestEvent, FEPA_CicloAttivo_DataContractCreateRequestArg>(action);
        }
    }

    /// <summary>
    /// Job whose outgoing-cycle data contract must be created.
    /// </summary>
    public class FEPA_CicloAttivo_DataContractCreateRequestArg : JobArg {
        /// <summary>
        /// Passes the job to the JobArg base.
        /// </summary>
        public FEPA_CicloAttivo_DataContractCreateRequestArg(JobUnit job) : base(job) {
        }
    }
}
