/*
 * A request to put a job back in the queue, published and subscribed through EventHelper with this
 * class as the event type.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Errors {
    public class JobReEnqueueRequestEvent : CompositePresentationEvent<JobReEnqueueArg> {
        /// <summary>
        /// Private, so code outside this class can raise the event only through the JobUnit
        /// overload, which builds the argument.
        /// </summary>
        private static void RaiseEvent(JobReEnqueueArg currentMessage) {
            EventHelper.PublishEvent<JobReEnqueueRequestEvent, JobReEnqueueArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<JobReEnqueueArg> action) {
            EventHelper.SubScribeEvent<JobReEnqueueRequestEvent, JobReEnqueueArg>(action);
        }

        public static void RaiseEvent(JobUnit jobUnit) {
            RaiseEvent(new JobReEnqueueArg(jobUnit));
        }
    }

    public class JobReEnqueueArg : JobArg {
        public JobReEnqueueArg(JobUnit job) :base(job){
        }
    }
}
