/*
 * A Prism composite event asking for a forced synchronization of one database server; publishing
 * and subscribing both go through EventHelper with this class as the event type, so only
 * subscribers of this class receive the argument.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.SyncronizationManager;

namespace SolraDex.Norvovan.DDCManager.Common.Events.DatabaseSync {
    public class DatabaseSyncronizationForcedEvent : CompositePresentationEvent<DatabaseSyncronizationRequestArg> {
        public static void SubScribeEvent(Action<DatabaseSyncronizationRequestArg> action) {
            EventHelper.SubScribeEvent<DatabaseSyncronizationForcedEvent, DatabaseSyncronizationRequestArg>(action);
        }

        public static void RaiseEvent(DatabaseSyncronizationRequestArg currentMessage) {
            EventHelper.PublishEvent<DatabaseSyncronizationForcedEvent, DatabaseSyncronizationRequestArg>(currentMessage);
        }
    }

    public class DatabaseSyncronizationRequestArg {
        public SyncronizableServer ServerToSync { get; set; }
        
        public DatabaseSyncronizationRequestArg(SyncronizableServer serverToSync) {
            this.ServerToSync = serverToSync;
        }

        /// <summary>
        /// Optional limit; null means the requester set none.
        /// </summary>
        public DateTime? EndLimitDate { get; set; }
        /// <summary>
        /// Settable on the shared argument object, so a subscriber holding the same instance can
        /// write a result into it.
        /// </summary>
        public string StartResult { get; set; }
    }
}
