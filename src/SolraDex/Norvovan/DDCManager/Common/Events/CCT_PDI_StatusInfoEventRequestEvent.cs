using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the preservation service for the status of a PdI. Publishing is synchronous: the caller reads Status and HasError right after RaiseEvent.
    /// </summary>
    public class CCT_PDI_StatusInfoEventRequestEvent : CompositePresentationEvent<CCT_PDI_StatusInfoEventRequestArg> {
        public static void RaiseEvent(CCT_PDI_StatusInfoEventRequestArg currentMessage) {
            EventHelper.PublishEvent<CCT_PDI_StatusInfoEventRequestEvent, CCT_PDI_StatusInfoEventRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<CCT_PDI_StatusInfoEventRequestArg> action) {
            EventHelper.SubScribeEvent<CCT_PDI_StatusInfoEventRequestEvent, CCT_PDI_StatusInfoEventRequestArg>(action);
        }
    }

    /// <summary>
    /// IdPubblicationSource and PdiToCheck are the request; the handler sets Status, or HasError when it cannot log in.
    /// </summary>
    public class CCT_PDI_StatusInfoEventRequestArg {
        public int IdPubblicationSource { get; set; }

        public int PdiToCheck { get; set; }

        public int Status { get; set; }

        public bool HasError { get; set; }
    }
}
