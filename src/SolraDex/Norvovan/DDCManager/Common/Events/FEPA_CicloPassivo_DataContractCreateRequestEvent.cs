/*
 * Requests the incoming-cycle data contract for a job, and a matching created event reports the
 * result. The argument is a JobArg subclass of its own, so subscribers here receive only this
 * request type. The static RaiseEvent and SubScribeEvent forward to EventHelper with this event
 * class and this argument type as type arguments.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the incoming-cycle (esito committente) data contract.
    /// </summary>
    public class FEPA_CicloPassivo_DataContractCreateRequestEvent : CompositePresentationEvent<FEPA_CicloPassivo_DataContractCreateRequestArg> {
        /// <summary>
        /// The caller wraps the job in a new argument before raising.
        /// </summary>
        public static void RaiseEvent(FEPA_CicloPassivo_DataContractCreateRequestArg currentMessage) {
            EventHelper.PublishEvent<FEPA_CicloPassivo_DataContractCreateRequestEvent, FEPA_CicloPassivo_DataContractCreateRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FEPA_CicloPassivo_DataContractCreateRequestArg> action) {
            EventHelper.SubScribeEvent<FEPA_CicloPassivo_DataContractCreateRequestEvent, FEPA_CicloPassivo_DataContractCreateRequestArg>(action);
        }
    }

    /// <summary>
    /// Job whose incoming-cycle data contract must be created.
    /// </summary>
    public class FEPA_CicloPassivo_DataContractCreateRequestArg : JobArg {
        /// <summary>
        /// Passes the job to the JobArg base.
        /// </summary>
        public FEPA_CicloPassivo_DataContractCreateRequestArg(JobUnit job) : base(job) {
        }
    }
}
