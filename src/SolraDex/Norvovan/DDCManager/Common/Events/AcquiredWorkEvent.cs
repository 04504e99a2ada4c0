using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// A job has been acquired (directory or in-memory) and enters the workflow.
    /// </summary>
    public class AcquiredWorkEvent : CompositePresentationEvent<AcquiredWorkArg> {
        public static void RaiseEvent(AcquiredWorkArg currentMessage) {
            EventHelper.PublishEvent<AcquiredWorkEvent, AcquiredWorkArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<AcquiredWorkArg> action) {
            EventHelper.SubScribeEvent<AcquiredWorkEvent, AcquiredWorkArg>(action);
        }
    }

    /// <summary>
    /// Job just acquired by a source service.
    /// </summary>
    public class AcquiredWorkArg : JobArg {
        public AcquiredWorkArg(JobUnit job) : base(job) {
        }
    }
}
