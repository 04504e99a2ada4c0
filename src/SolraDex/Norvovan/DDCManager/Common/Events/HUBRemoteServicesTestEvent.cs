using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the authentication on the HUB services to be tested.
    /// </summary>
    public class HUBRemoteServicesTestEvent : CompositePresentationEvent<HUBRemote_ServicesTestArg> {
        public static void RaiseEvent(HUBRemote_ServicesTestArg currentMessage) {
            EventHelper.PublishEvent<HUBRemoteServicesTestEvent, HUBRemote_ServicesTestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<HUBRemote_ServicesTestArg> action) {
            EventHelper.SubScribeEvent<HUBRemoteServicesTestEvent, HUBRemote_ServicesTestArg>(action);
        }
    }

    /// <summary>
    /// ConfigToTest null means the current configuration.
    /// </summary>
    public class HUBRemote_ServicesTestArg {
        public KnosServiceConfiguration ConfigToTest { get; set; }

        /// <summary>
        /// Set by the handler: "OK" when the test passed, otherwise the error found.
        /// </summary>
        public string TestMessageResult { get; set; }

        /// <summary>
        /// True only when a handler ran the test and it passed.
        /// </summary>
        public bool IsTestValidated {
            get { return TestMessageResult == "OK"; }
        }
    }
}
