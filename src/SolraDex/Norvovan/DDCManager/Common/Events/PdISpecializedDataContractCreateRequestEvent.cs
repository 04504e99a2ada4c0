using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the typed PdI data contract of a job.
    /// </summary>
    public class PdISpecializedDataContractCreateRequestEvent : CompositePresentationEvent<PdISpecializedDataContractCreateRequestArg> {
        public static void RaiseEvent(PdISpecializedDataContractCreateRequestArg currentMessage) {
            EventHelper.PublishEvent<PdISpecializedDataContractCreateRequestEvent, PdISpecializedDataContractCreateRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<PdISpecializedDataContractCreateRequestArg> action) {
            EventHelper.SubScribeEvent<PdISpecializedDataContractCreateRequestEvent, PdISpecializedDataContractCreateRequestArg>(action);
        }
    }

    /// <summary>
    /// Job whose typed PdI data contract must be created.
    /// </summary>
    public class PdISpecializedDataContractCreateRequestArg : JobArg {
        public PdISpecializedDataContractCreateRequestArg(JobUnit job) : base(job) {
        }
    }
}
