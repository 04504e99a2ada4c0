using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// A job has reached the end of its workflow; the acquiring service closes it.
    /// </summary>
    public class JobSentCompletedEvent : CompositePresentationEvent<JobSentCompletedArg> {
        public static void RaiseEvent(JobSentCompletedArg currentMessage) {
            EventHelper.PublishEvent<JobSentCompletedEvent, JobSentCompletedArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<JobSentCompletedArg> action) {
            EventHelper.SubScribeEvent<JobSentCompletedEvent, JobSentCompletedArg>(action);
        }
    }

    /// <summary>
    /// Job completed.
    /// </summary>
    public class JobSentCompletedArg : JobArg {
        public JobSentCompletedArg(JobUnit job) : base(job) {
        }
    }
}
