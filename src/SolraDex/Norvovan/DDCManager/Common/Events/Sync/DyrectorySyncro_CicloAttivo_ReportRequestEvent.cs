/*
 * A Prism event that asks for the active-cycle directory synchronization report, published and
 * subscribed through EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Monitor;

namespace SolraDex.Norvovan.DDCManager.Common.Events.Sync {
    public class DyrectorySyncro_CicloAttivo_ReportRequestEvent : CompositePresentationEvent<DyrectorySyncroReportRequestArg> {
        public static void SubScribeEvent(Action<DyrectorySyncroReportRequestArg> action) {
            EventHelper.SubScribeEvent<DyrectorySyncro_CicloAttivo_ReportRequestEvent, DyrectorySyncroReportRequestArg>(action);
        }

        public static void RaiseEvent(DyrectorySyncroReportRequestArg message) {
            EventHelper.PublishEvent<DyrectorySyncro_CicloAttivo_ReportRequestEvent, DyrectorySyncroReportRequestArg>(message);
        }
    }

    public class DyrectorySyncroReportRequestArg
    {
        /// <summary>
        /// Empty until set; a subscriber can fill it on the instance the requester raised.
        /// </summary>
        public DirectorySyncroReport Report { get; set; }
    }
}
