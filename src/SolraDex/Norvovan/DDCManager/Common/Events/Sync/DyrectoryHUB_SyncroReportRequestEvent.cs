/*
 * A Prism event that asks for the hub directory synchronization report, published and subscribed
 * through EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Sync {
    public class DyrectoryHUB_SyncroReportRequestEvent : CompositePresentationEvent<DyrectoryHUB_SyncroReportRequestArg> {
        public static void SubScribeEvent(Action<DyrectoryHUB_SyncroReportRequestArg> action) {
            EventHelper.SubScribeEvent<DyrectoryHUB_SyncroReportRequestEvent,  DyrectoryHUB_SyncroReportRequestArg>(action);
        }

        public static void RaiseEvent(DyrectoryHUB_SyncroReportRequestArg message) {
            EventHelper.PublishEvent<DyrectoryHUB_SyncroReportRequestEvent,  DyrectoryHUB_SyncroReportRequestArg>(message);
        }
    }

    public class DyrectoryHUB_SyncroReportRequestArg {
        /// <summary>
        /// Empty until set; a subscriber can place the report on the same argument instance.
        /// </summary>
        public DirectoryHUBSyncroReport Report { get; set; }
    }
}
