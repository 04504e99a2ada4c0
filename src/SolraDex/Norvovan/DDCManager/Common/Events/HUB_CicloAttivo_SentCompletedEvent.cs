/*
 * Announces that a job has been sent to the HUB. The argument adds nothing to JobArg, so
 * subscribers get only the JobUnit and read any send results from it. Both helpers forward to
 * EventHelper with this class as the event key.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// A job has been sent to the HUB.
    /// </summary>
    public class HUB_CicloAttivo_SentCompletedEvent : CompositePresentationEvent<HUB_CicloAttivo_SentCompletedEventArg> {
        /// <summary>
        /// Returns nothing, so the publisher does not learn what the subscribers did.
        /// </summary>
        public static void RaiseEvent(HUB_CicloAttivo_SentCompletedEventArg currentMessage) {
            EventHelper.PublishEvent<HUB_CicloAttivo_SentCompletedEvent, HUB_CicloAttivo_SentCompletedEventArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<HUB_CicloAttivo_SentCompletedEventArg> action) {
            EventHelper.SubScribeEvent<HUB_CicloAttivo_SentCompletedEvent, HUB_CicloAttivo_SentCompletedEventArg>(action);
        }
    }

    /// <summary>
    /// Job sent.
    /// </summary>
    public class HUB_CicloAttivo_SentCompletedEventArg : JobArg {
        /// <summary>
        /// Only passes the job to the JobArg constructor.
        /// </summary>
        public HUB_CicloAttivo_SentCompletedEventArg(JobUnit job) : base(job) {
        }
    }
}
