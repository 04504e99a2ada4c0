using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the connection to the document system API to be tested.
    /// </summary>
    public class KnosApiServerTestEvent : CompositePresentationEvent<KnosApiServerTestEventRequestArg> {
        public static void RaiseEvent(KnosApiServerTestEventRequestArg currentMessage) {
            EventHelper.PublishEvent<KnosApiServerTestEvent, KnosApiServerTestEventRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<KnosApiServerTestEventRequestArg> action) {
            EventHelper.SubScribeEvent<KnosApiServerTestEvent, KnosApiServerTestEventRequestArg>(action);
        }
    }

    /// <summary>
    /// ConfigToTest null means the current configuration; the handler writes "OK" or the error in TestMessageResult.
    /// </summary>
    public class KnosApiServerTestEventRequestArg {
        public KnosApiConfiguration ConfigToTest { get; set; }

        public string TestMessageResult { get; set; }
    }
}
