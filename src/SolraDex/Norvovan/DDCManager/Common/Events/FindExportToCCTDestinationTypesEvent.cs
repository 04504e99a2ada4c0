/*
 * Works as a query event for the PdI types that the preservation sender accepts. The caller raises
 * it with an empty FindExportToCCTDestinationTypesArgs, and a subscriber writes its answer into
 * DefinedTypes or Error on that same object. Both helpers forward to EventHelper, keyed on this
 * class.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the preservation sender for the PdI types it can upload to.
    /// </summary>
    public class FindExportToCCTDestinationTypesEvent : CompositePresentationEvent<FindExportToCCTDestinationTypesArgs> {
        /// <summary>
        /// Has no return value, so the result is read from currentMessage after this call.
        /// </summary>
        public static void RaiseEvent(FindExportToCCTDestinationTypesArgs currentMessage) {
            EventHelper.PublishEvent<FindExportToCCTDestinationTypesEvent, FindExportToCCTDestinationTypesArgs>(currentMessage);
        }

        public static void SubScribeEvent(Action<FindExportToCCTDestinationTypesArgs> action) {
            EventHelper.SubScribeEvent<FindExportToCCTDestinationTypesEvent, FindExportToCCTDestinationTypesArgs>(action);
        }
    }

    /// <summary>
    /// The handler fills DefinedTypes, or Error.
    /// </summary>
    public class FindExportToCCTDestinationTypesArgs {
        /// <summary>
        /// Null until a subscriber sets it, because nothing initializes it here.
        /// </summary>
        public List<ExportToIndiceDaConservare> DefinedTypes { get; set; }

        public string Error { get; set; }
    }
}
