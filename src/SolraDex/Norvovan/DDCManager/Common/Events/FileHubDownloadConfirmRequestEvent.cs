/*
 * Asks for a HUB document to be confirmed as downloaded. The argument carries only the
 * SyncHubUnit, so the handler must work out anything else it needs from that unit. Publishing and
 * subscribing both go through EventHelper, with this class as the event key.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the HUB to confirm that a document has been downloaded.
    /// </summary>
    public class FileHubDownloadConfirmRequestEvent : CompositePresentationEvent<FileHubDownloadConfirmRequestArg> {
        /// <summary>
        /// Returns nothing, so any outcome of the confirmation has to be reported elsewhere.
        /// </summary>
        public static void RaiseEvent(FileHubDownloadConfirmRequestArg currentMessage) {
            EventHelper.PublishEvent<FileHubDownloadConfirmRequestEvent, FileHubDownloadConfirmRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FileHubDownloadConfirmRequestArg> action) {
            EventHelper.SubScribeEvent<FileHubDownloadConfirmRequestEvent, FileHubDownloadConfirmRequestArg>(action);
        }
    }

    /// <summary>
    /// The downloaded document.
    /// </summary>
    public class FileHubDownloadConfirmRequestArg {
        /// <summary>
        /// Keeps the unit as given and does not reject a null.
        /// </summary>
        public FileHubDownloadConfirmRequestArg(SyncHubUnit syncUnit) {
            this.SyncUnit = syncUnit;
        }

        public SyncHubUnit SyncUnit { get; set; }
    }
}
