/*
 * Asks for the field layout of one source publication type. The caller sets IdClass on the
 * argument, raises the event through EventHelper, and then reads AvailableFieldDetails from the
 * same object, since the handler writes its answer into the argument. The field configurations
 * come from the ExportEngine namespace.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the document system for the fields of a source publication type.
    /// </summary>
    public class FindKnosAvailableSourceFieldsDetailsEvent : CompositePresentationEvent<FindKnosAvailableSourceFieldsDetailsArg> {
        public static void RaiseEvent(FindKnosAvailableSourceFieldsDetailsArg currentMessage) {
            EventHelper.PublishEvent<FindKnosAvailableSourceFieldsDetailsEvent, FindKnosAvailableSourceFieldsDetailsArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FindKnosAvailableSourceFieldsDetailsArg> action) {
            EventHelper.SubScribeEvent<FindKnosAvailableSourceFieldsDetailsEvent, FindKnosAvailableSourceFieldsDetailsArg>(action);
        }
    }

    /// <summary>
    /// IdClass is the request; the handler fills AvailableFieldDetails.
    /// </summary>
    public class FindKnosAvailableSourceFieldsDetailsArg {
        /// <summary>
        /// Defaults to 0 when the caller leaves it unset, and the handler receives that value
        /// unchanged.
        /// </summary>
        public int IdClass { get; set; }

        /// <summary>
        /// Null until a handler assigns it.
        /// </summary>
        public List<SourceDataFieldConfiguration> AvailableFieldDetails { get; set; }

        /// <summary>
        /// A plain settable string with no default, so it is null unless some handler writes an
        /// error into it.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
