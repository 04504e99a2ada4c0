/*
 * An error notification for a job, published and subscribed through EventHelper with this class as
 * the event type.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Errors {

    public class JobErrorArg : JobArg {
        public JobErrorArg(JobUnit job) :base(job){
        }
    }

    public class JobErrorEvent : CompositePresentationEvent<JobErrorArg> {
        public static void RaiseEvent(JobErrorArg currentMessage) {
            EventHelper.PublishEvent<JobErrorEvent, JobErrorArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<JobErrorArg> action) {
            EventHelper.SubScribeEvent<JobErrorEvent, JobErrorArg>(action);
        }

        /// <summary>
        /// Wraps the job in a new JobErrorArg, so callers need not build the argument themselves.
        /// </summary>
        public static void RaiseEvent(JobUnit jobUnit) {
            RaiseEvent(new JobErrorArg(jobUnit));
        }
    }
}
