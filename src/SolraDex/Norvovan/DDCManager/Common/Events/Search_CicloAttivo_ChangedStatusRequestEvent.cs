using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the outgoing-cycle FEPA service for the documents whose status changed; same argument as the incoming-cycle request.
    /// </summary>
    public class Search_CicloAttivo_ChangedStatusRequestEvent : CompositePresentationEvent<SearchChangedStatusRequestArg> {
        public static void RaiseEvent(SearchChangedStatusRequestArg currentMessage) {
            EventHelper.PublishEvent<Search_CicloAttivo_ChangedStatusRequestEvent, SearchChangedStatusRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SearchChangedStatusRequestArg> action) {
            EventHelper.SubScribeEvent<Search_CicloAttivo_ChangedStatusRequestEvent, SearchChangedStatusRequestArg>(action);
        }
    }
}
