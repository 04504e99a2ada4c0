/*
 * Defines the Prism event that asks the HUB for one company's documents whose status changed. The
 * argument holds the search inputs: owner filter, target directory, start time, download flags and
 * an optional flow. Like the other events, it is published and subscribed through EventHelper.
 * Because the argument's properties are settable, the handler can write progress back into the
 * same instance.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the HUB for the documents of a company whose status changed since StartEvaluateTime.
    /// </summary>
    public class Search_HUB_ChangedStatusRequestEvent : CompositePresentationEvent<SearchChangedHUBStatusRequestArg> {
        /// <summary>
        /// Passes the request instance itself to the handlers, so values they write, such as a
        /// later StartEvaluateTime, are visible on it afterwards.
        /// </summary>
        public static void RaiseEvent(SearchChangedHUBStatusRequestArg currentMessage) {
            EventHelper.PublishEvent<Search_HUB_ChangedStatusRequestEvent, SearchChangedHUBStatusRequestArg>(currentMessage);
        }

        /// <summary>
        /// Registers a handler under this event type; the type parameters must match RaiseEvent's.
        /// </summary>
        public static void SubScribeEvent(Action<SearchChangedHUBStatusRequestArg> action) {
            EventHelper.SubScribeEvent<Search_HUB_ChangedStatusRequestEvent, SearchChangedHUBStatusRequestArg>(action);
        }
    }

    /// <summary>
    /// Search request for one company (OwnerIdFiltering). The handler moves StartEvaluateTime forward as it reads pages.
    /// </summary>
    public class SearchChangedHUBStatusRequestArg {
        /// <summary>
        /// Copies each parameter into its property unchanged, with no checks, so null strings or a
        /// null hubFlow pass straight through.
        /// </summary>
        public SearchChangedHUBStatusRequestArg(string ownerIdFiltering, string directoryPath, DateTime startEvaluateTime, bool isConfirmDownloadRequested, bool downloadOriginalFile, bool downloadAllFilesInSameDirectory, HUBFlow? hubFlow) {
            this.OwnerIdFiltering = ownerIdFiltering;
            this.DirectoryPath = directoryPath;
            this.StartEvaluateTime = startEvaluateTime;
            this.IsConfirmDownloadRequested = isConfirmDownloadRequested;
            this.DownloadOriginalFile = downloadOriginalFile;
            this.DownloadAllFilesInSameDirectory = downloadAllFilesInSameDirectory;
            this.HubFlow = hubFlow;
        }

        public string OwnerIdFiltering { get; set; }

        public string DirectoryPath { get; set; }

        public DateTime StartEvaluateTime { get; set; }

        public bool IsConfirmDownloadRequested { get; set; }

        public bool DownloadOriginalFile { get; set; }

        public bool DownloadAllFilesInSameDirectory { get; set; }

        /// <summary>
        /// Nullable: the constructor accepts null here, so handlers must allow for no flow being
        /// given.
        /// </summary>
        public HUBFlow? HubFlow { get; set; }
    }
}
