using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the document system for the publication types usable as export sources.
    /// </summary>
    public class FindKnosAvailableSourceEvent : CompositePresentationEvent<FindKnosAvailableSourcesArg> {
        public static void RaiseEvent(FindKnosAvailableSourcesArg currentMessage) {
            EventHelper.PublishEvent<FindKnosAvailableSourceEvent, FindKnosAvailableSourcesArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FindKnosAvailableSourcesArg> action) {
            EventHelper.SubScribeEvent<FindKnosAvailableSourceEvent, FindKnosAvailableSourcesArg>(action);
        }
    }

    /// <summary>
    /// The handler fills AvailableSources; ErrorMessage stays for the caller to report.
    /// </summary>
    public class FindKnosAvailableSourcesArg {
        public List<ExportPubblicationSource> AvailableSources { get; set; }

        public string ErrorMessage { get; set; }
    }
}
