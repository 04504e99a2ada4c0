using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the document system for the fields of a destination publication type.
    /// </summary>
    public class FindExportDestinationFieldsDetailsEvent : CompositePresentationEvent<FindExportDestinationFieldsDetailsArg> {
        public static void RaiseEvent(FindExportDestinationFieldsDetailsArg currentMessage) {
            EventHelper.PublishEvent<FindExportDestinationFieldsDetailsEvent, FindExportDestinationFieldsDetailsArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FindExportDestinationFieldsDetailsArg> action) {
            EventHelper.SubScribeEvent<FindExportDestinationFieldsDetailsEvent, FindExportDestinationFieldsDetailsArg>(action);
        }
    }

    /// <summary>
    /// IdClass is the request; the handler fills AvailableFieldDetails, or Error.
    /// </summary>
    public class FindExportDestinationFieldsDetailsArg {
        public int IdClass { get; set; }

        public List<DestinationFieldConfiguration> AvailableFieldDetails { get; set; }

        public string Error { get; set; }
    }
}
