using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for a job with its data contract to be sent to the cloud preservation service.
    /// </summary>
    public class DDCSendApplicationRequestEvent : CompositePresentationEvent<DDCSentApplicationCompletedArg> {
        public static void RaiseEvent(DDCSentApplicationCompletedArg currentMessage) {
            EventHelper.PublishEvent<DDCSendApplicationRequestEvent, DDCSentApplicationCompletedArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DDCSentApplicationCompletedArg> action) {
            EventHelper.SubScribeEvent<DDCSendApplicationRequestEvent, DDCSentApplicationCompletedArg>(action);
        }
    }

    /// <summary>
    /// Job to send to the cloud preservation service.
    /// </summary>
    public class DDCSentApplicationCompletedArg : JobArg {
        public DDCSentApplicationCompletedArg(JobUnit job) : base(job) {
        }
    }
}
