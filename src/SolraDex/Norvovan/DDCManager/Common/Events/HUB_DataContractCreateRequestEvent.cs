using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the HUB upload data contract of a job.
    /// </summary>
    public class HUB_DataContractCreateRequestEvent : CompositePresentationEvent<HUB_DataContractCreateRequestEventArg> {
        public static void RaiseEvent(HUB_DataContractCreateRequestEventArg currentMessage) {
            EventHelper.PublishEvent<HUB_DataContractCreateRequestEvent, HUB_DataContractCreateRequestEventArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<HUB_DataContractCreateRequestEventArg> action) {
            EventHelper.SubScribeEvent<HUB_DataContractCreateRequestEvent, HUB_DataContractCreateRequestEventArg>(action);
        }
    }

    /// <summary>
    /// Job whose HUB data contract must be created.
    /// </summary>
    public class HUB_DataContractCreateRequestEventArg : JobArg {
        public HUB_DataContractCreateRequestEventArg(JobUnit job) : base(job) {
        }
    }
}
