/*
 * Two Prism events that carry the same argument, a list of sync units whose status changed, one
 * event for each cycle. Because each event class is passed separately to EventHelper, a subscriber
 * picks one cycle and does not receive the other's responses.
 */
using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using System;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events
{
   
    public class SearchChanged_CicloAttivo_StatusResponseEvent : CompositePresentationEvent<DDCManager.Common.Events.SearchChangedStatusResponseArg>
    {
        public static void RaiseEvent(SearchChangedStatusResponseArg currentMessage)
        {
            EventHelper.PublishEvent<SearchChanged_CicloAttivo_StatusResponseEvent, SearchChangedStatusResponseArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SearchChangedStatusResponseArg> action)
        {
            EventHelper.SubScribeEvent<SearchChanged_CicloAttivo_StatusResponseEvent, SearchChangedStatusResponseArg>(action);
        }
    }

    /// <summary>
    /// Same argument type as the active-cycle event; only the event class differs.
    /// </summary>
    public class SearchChanged_CicloPassivo_StatusResponseEvent : CompositePresentationEvent<DDCManager.Common.Events.SearchChangedStatusResponseArg> {
        public static void RaiseEvent(SearchChangedStatusResponseArg currentMessage) {
            EventHelper.PublishEvent<SearchChanged_CicloPassivo_StatusResponseEvent, SearchChangedStatusResponseArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SearchChangedStatusResponseArg> action) {
            EventHelper.SubScribeEvent<SearchChanged_CicloPassivo_StatusResponseEvent, SearchChangedStatusResponseArg>(action);
        }
    }


    public class SearchChangedStatusResponseArg {


        /// <summary>
        /// Keeps the caller's list reference rather than a copy, so later changes to that list are
        /// visible to every subscriber holding the argument.
        /// </summary>
        public SearchChangedStatusResponseArg(List<SyncUnit> changedStatusList) {

            ChangedStatusList = changedStatusList;
        }

        public List<SyncUnit> ChangedStatusList { get; set; }
    }
}
