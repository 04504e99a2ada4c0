/*
 * Announces that an incoming-cycle job has gone to the FEPA service and carries the job in its own
 * JobArg subclass. Both static helpers forward to EventHelper typed by this event and its
 * argument. This keeps it apart from the outgoing-cycle sent event, which uses a separate argument
 * type.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// An incoming-cycle job has been sent to the FEPA service.
    /// </summary>
    public class FEPA_CicloPassivo_SentCompletedEvent : CompositePresentationEvent<FEPA_CicloPassivo_SentCompletedArg> {
        public static void RaiseEvent(FEPA_CicloPassivo_SentCompletedArg currentMessage) {
            EventHelper.PublishEvent<FEPA_CicloPassivo_SentCompletedEvent, FEPA_CicloPassivo_SentCompletedArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FEPA_CicloPassivo_SentCompletedArg> action) {
            EventHelper.SubScribeEvent<FEPA_CicloPassivo_SentCompletedEvent, FEPA_CicloPassivo_SentCompletedArg>(action);
        }
    }

    /// <summary>
    /// Job sent.
    /// </summary>
    public class FEPA_CicloPassivo_SentCompletedArg : JobArg {
        /// <summary>
        /// The job is passed to the JobArg base.
        /// </summary>
        public FEPA_CicloPassivo_SentCompletedArg(JobUnit job) : base(job) {
        }
    }
}
