/*
 * Defines the Prism event that carries the HUB's answer to a changed-status search. The list of
 * found sync units goes out through RaiseEvent to handlers registered with SubScribeEvent, both
 * routed by EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
using System.Collections.Generic;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The HUB has answered a status search with the documents found.
    /// </summary>
    public class SearchChanged_HUB_StatusResponseEvent : CompositePresentationEvent<SearchChangedHUBStatusResponseArg> {
        /// <summary>
        /// Sends the search result to every handler registered for this event type.
        /// </summary>
        public static void RaiseEvent(SearchChangedHUBStatusResponseArg currentMessage) {
            EventHelper.PublishEvent<SearchChanged_HUB_StatusResponseEvent, SearchChangedHUBStatusResponseArg>(currentMessage);
        }

        /// <summary>
        /// Type parameters match those in RaiseEvent, so handlers bind to the same event.
        /// </summary>
        public static void SubScribeEvent(Action<SearchChangedHUBStatusResponseArg> action) {
            EventHelper.SubScribeEvent<SearchChanged_HUB_StatusResponseEvent, SearchChangedHUBStatusResponseArg>(action);
        }
    }

    /// <summary>
    /// The HUB sync units found by the search.
    /// </summary>
    public class SearchChangedHUBStatusResponseArg {
        /// <summary>
        /// Keeps the caller's list reference without copying it, so later changes to that list show
        /// through. A null list is accepted unchecked.
        /// </summary>
        public SearchChangedHUBStatusResponseArg(List<SyncHubUnit> changedStatusList) {
            this.ChangedStatusList = changedStatusList;
        }

        public List<SyncHubUnit> ChangedStatusList { get; set; }
    }
}
