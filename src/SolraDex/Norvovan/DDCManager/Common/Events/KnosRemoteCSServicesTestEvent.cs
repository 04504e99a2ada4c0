using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the authentication on the cloud preservation services to be tested.
    /// </summary>
    public class KnosRemoteCSServicesTestEvent : CompositePresentationEvent<KnosRemoteCSServicesTestArg> {
        public static void RaiseEvent(KnosRemoteCSServicesTestArg currentMessage) {
            EventHelper.PublishEvent<KnosRemoteCSServicesTestEvent, KnosRemoteCSServicesTestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<KnosRemoteCSServicesTestArg> action) {
            EventHelper.SubScribeEvent<KnosRemoteCSServicesTestEvent, KnosRemoteCSServicesTestArg>(action);
        }
    }

    /// <summary>
    /// ConfigToTest null means the current configuration.
    /// </summary>
    public class KnosRemoteCSServicesTestArg {
        public KnosServiceConfiguration ConfigToTest { get; set; }

        public bool IgnoreKnownWrongPassword { get; set; }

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
