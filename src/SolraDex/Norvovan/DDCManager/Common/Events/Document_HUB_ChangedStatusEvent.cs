using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// A HUB document has changed status.
    /// </summary>
    public class Document_HUB_ChangedStatusEvent : CompositePresentationEvent<DocumentHubChangedStatusArg> {
        public static void RaiseEvent(DocumentHubChangedStatusArg currentMessage) {
            EventHelper.PublishEvent<Document_HUB_ChangedStatusEvent, DocumentHubChangedStatusArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DocumentHubChangedStatusArg> action) {
            EventHelper.SubScribeEvent<Document_HUB_ChangedStatusEvent, DocumentHubChangedStatusArg>(action);
        }

        /// <summary>
        /// Wraps the sync unit in a new DocumentHubChangedStatusArg.
        /// </summary>
        public static void RaiseEvent(SyncHubUnit syncUnit) {
            RaiseEvent(new DocumentHubChangedStatusArg(syncUnit));
        }
    }

    /// <summary>
    /// The HUB document whose status changed.
    /// </summary>
    public class DocumentHubChangedStatusArg {
        public DocumentHubChangedStatusArg(SyncHubUnit syncUnit) {
            this.SyncUnit = syncUnit;
        }

        public SyncHubUnit SyncUnit { get; set; }
    }
}
