/*
 * A Prism event that asks for a database activity report for one server, published and subscribed
 * through EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Sync {
    public class DatabaseActivityReportRequestEvent : CompositePresentationEvent<DatabaseActivityReportRequestArg> {
        public static void SubScribeEvent(Action<DatabaseActivityReportRequestArg> action) {
            EventHelper.SubScribeEvent<DatabaseActivityReportRequestEvent, DatabaseActivityReportRequestArg>(action);
        }

        public static void RaiseEvent(DatabaseActivityReportRequestArg message) {
            EventHelper.PublishEvent<DatabaseActivityReportRequestEvent, DatabaseActivityReportRequestArg>(message);
        }
    }

    public class DatabaseActivityReportRequestArg {
        public string RequestedServerId { get; set; }
        /// <summary>
        /// Settable slot on the same argument object, so a subscriber can attach the report to the
        /// instance the requester passed in.
        /// </summary>
        public DatabaseActivityReport Report { get; set; }
    }
}
