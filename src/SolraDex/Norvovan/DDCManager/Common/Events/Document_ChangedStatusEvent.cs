using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// An outgoing-cycle document has changed status.
    /// </summary>
    public class Document_CicloAttivo_ChangedStatusEvent : CompositePresentationEvent<DocumentChangedStatusArg> {
        public static void RaiseEvent(DocumentChangedStatusArg currentMessage) {
            EventHelper.PublishEvent<Document_CicloAttivo_ChangedStatusEvent, DocumentChangedStatusArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DocumentChangedStatusArg> action) {
            EventHelper.SubScribeEvent<Document_CicloAttivo_ChangedStatusEvent, DocumentChangedStatusArg>(action);
        }

        /// <summary>
        /// Wraps the sync unit in a new DocumentChangedStatusArg.
        /// </summary>
        public static void RaiseEvent(SyncUnit syncUnit) {
            RaiseEvent(new DocumentChangedStatusArg(syncUnit));
        }
    }

    /// <summary>
    /// An incoming-cycle document has changed status.
    /// </summary>
    public class Document_CicloPassivo_ChangedStatusEvent : CompositePresentationEvent<DocumentChangedStatusArg> {
        public static void RaiseEvent(DocumentChangedStatusArg currentMessage) {
            EventHelper.PublishEvent<Document_CicloPassivo_ChangedStatusEvent, DocumentChangedStatusArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DocumentChangedStatusArg> action) {
            EventHelper.SubScribeEvent<Document_CicloPassivo_ChangedStatusEvent, DocumentChangedStatusArg>(action);
        }

        /// <summary>
        /// Wraps the sync unit in a new DocumentChangedStatusArg.
        /// </summary>
        public static void RaiseEvent(SyncUnit syncUnit) {
            RaiseEvent(new DocumentChangedStatusArg(syncUnit));
        }
    }

    /// <summary>
    /// The document whose status changed.
    /// </summary>
    public class DocumentChangedStatusArg {
        public DocumentChangedStatusArg(SyncUnit syncUnit) {
            this.SyncUnit = syncUnit;
        }

        public SyncUnit SyncUnit { get; set; }
    }
}
