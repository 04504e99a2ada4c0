/*
 * A Prism event requesting a search for status changes in one cycle, starting from a given time
 * and page, published and subscribed through EventHelper.
 */
using Microsoft.Practices.Prism.Events;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using System;
namespace SolraDex.Norvovan.DDCManager.Common.Events {
    public class Search_CicloPassivo_ChangedStatusRequestEvent : CompositePresentationEvent<SearchChangedStatusRequestArg> {
        public static void RaiseEvent(SearchChangedStatusRequestArg currentMessage) {
            EventHelper.PublishEvent<Search_CicloPassivo_ChangedStatusRequestEvent, SearchChangedStatusRequestArg>(currentMessage);
        }
        public static void SubScribeEvent(Action<SearchChangedStatusRequestArg> action) {
            EventHelper.SubScribeEvent<Search_CicloPassivo_ChangedStatusRequestEvent, SearchChangedStatusRequestArg>(action);
        }
    }

    public class SearchChangedStatusRequestArg {

        /// <summary>
        /// Shared static date available to callers; nothing in this class applies it to
        /// StartEvaluateTime.
        /// </summary>
        public readonly static DateTime MinValue = new DateTime(2013, 1, 1);

        public DateTime StartEvaluateTime{ get; set; }

        public int PageRequestNumber { get; set; }

        /// <summary>
        /// Stores all three values exactly as given; no range check is made on the page number or
        /// the time.
        /// </summary>
        public SearchChangedStatusRequestArg(DateTime startEvaluateTime, int pageNumber, bool excludeSdiIdFromName) {
            this.StartEvaluateTime = startEvaluateTime;
            this.PageRequestNumber = pageNumber;
            this.ExcludeSdiIdFromName = excludeSdiIdFromName;
        }

        public bool ExcludeSdiIdFromName { get; set; }
    }
}
