/*
 * Works as a query event. The caller raises it with a newly made
 * FindKnosAvailableExportDestinationArg and then reads that same object back. RaiseEvent returns
 * void, so the handler's answer can only come back through the argument's properties. Both static
 * helpers forward to EventHelper, using this class as the key.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the document system for the publication types usable as upload destinations.
    /// </summary>
    public class FindAvailableDestinationEvent : CompositePresentationEvent<FindKnosAvailableExportDestinationArg> {
        public static void RaiseEvent(FindKnosAvailableExportDestinationArg currentMessage) {
            EventHelper.PublishEvent<FindAvailableDestinationEvent, FindKnosAvailableExportDestinationArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FindKnosAvailableExportDestinationArg> action) {
            EventHelper.SubScribeEvent<FindAvailableDestinationEvent, FindKnosAvailableExportDestinationArg>(action);
        }
    }

    /// <summary>
    /// The handler fills AvailableExportDestination, or Error.
    /// </summary>
    public class FindKnosAvailableExportDestinationArg {
        /// <summary>
        /// Has no initializer, so it stays null unless a handler assigns it.
        /// </summary>
        public List<ExportDestination> AvailableExportDestination { get; set; }

        /// <summary>
        /// Also null by default; a caller reading the answer must allow for both properties being
        /// null.
        /// </summary>
        public string Error { get; set; }
    }
}
