using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// A job has been sent to the preservation service (cloud or on site).
    /// </summary>
    public class DDCSentCompletedEvent : CompositePresentationEvent<DDCSentCompletedArg> {
        public static void RaiseEvent(DDCSentCompletedArg currentMessage) {
            EventHelper.PublishEvent<DDCSentCompletedEvent, DDCSentCompletedArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DDCSentCompletedArg> action) {
            EventHelper.SubScribeEvent<DDCSentCompletedEvent, DDCSentCompletedArg>(action);
        }
    }

    /// <summary>
    /// Job sent.
    /// </summary>
    public class DDCSentCompletedArg : JobArg {
        public DDCSentCompletedArg(JobUnit job) : base(job) {
        }
    }
}
