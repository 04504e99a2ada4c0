/*
 * A Prism event that asks for the passive-cycle directory synchronization report, published and
 * subscribed through EventHelper over its own argument type.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Sync {
    public class DyrectorySyncro_CicloPassivo_ReportRequestEvent : CompositePresentationEvent<DyrectoryPassiveSyncroReportRequestArg> {
        public static void SubScribeEvent(Action<DyrectoryPassiveSyncroReportRequestArg> action) {
            EventHelper.SubScribeEvent<DyrectorySyncro_CicloPassivo_ReportRequestEvent,  DyrectoryPassiveSyncroReportRequestArg>(action);
        }

        public static void RaiseEvent(DyrectoryPassiveSyncroReportRequestArg message) {
            EventHelper.PublishEvent<DyrectorySyncro_CicloPassivo_ReportRequestEvent,  DyrectoryPassiveSyncroReportRequestArg>(message);
        }
    }

    public class DyrectoryPassiveSyncroReportRequestArg {
        /// <summary>
        /// Holds the passive report type, and stays null until a subscriber assigns it.
        /// </summary>
        public DyrectoryPassiveSyncroReport Report { get; set; }
    }
}
