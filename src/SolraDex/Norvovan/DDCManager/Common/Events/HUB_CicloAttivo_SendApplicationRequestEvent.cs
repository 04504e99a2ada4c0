using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for a job to be sent to the HUB.
    /// </summary>
    public class HUB_CicloAttivo_SendApplicationRequestEvent : CompositePresentationEvent<HUB_SendRequestArg> {
        public static void RaiseEvent(HUB_SendRequestArg currentMessage) {
            EventHelper.PublishEvent<HUB_CicloAttivo_SendApplicationRequestEvent, HUB_SendRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<HUB_SendRequestArg> action) {
            EventHelper.SubScribeEvent<HUB_CicloAttivo_SendApplicationRequestEvent, HUB_SendRequestArg>(action);
        }
    }

    /// <summary>
    /// Job to send to the HUB.
    /// </summary>
    public class HUB_SendRequestArg : JobArg {
        public HUB_SendRequestArg(JobUnit job) : base(job) {
        }
    }
}
