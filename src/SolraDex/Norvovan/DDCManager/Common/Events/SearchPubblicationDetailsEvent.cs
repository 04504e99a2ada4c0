using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using System.Collections.Generic;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the document system for the publications of a class whose column holds a value.
    /// </summary>
    public class SearchPubblicationDetailsEvent : CompositePresentationEvent<SearchPubblicationDetailsArg> {
        public static void RaiseEvent(SearchPubblicationDetailsArg currentMessage) {
            EventHelper.PublishEvent<SearchPubblicationDetailsEvent, SearchPubblicationDetailsArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SearchPubblicationDetailsArg> action) {
            EventHelper.SubScribeEvent<SearchPubblicationDetailsEvent, SearchPubblicationDetailsArg>(action);
        }
    }

    /// <summary>
    /// IdClass, MappedColumnName and ExtractedValue are the request; the handler fills ResultIds (null on error).
    /// </summary>
    public class SearchPubblicationDetailsArg {
        public int IdClass { get; set; }

        public string MappedColumnName { get; set; }

        public string ExtractedValue { get; set; }

        public List<int> ResultIds { get; set; }
    }
}
