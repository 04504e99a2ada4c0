using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the authentication on the outgoing-cycle FEPA services to be tested.
    /// </summary>
    public class KnosRemoteFE_CicloAttivo_ServicesTestEvent : CompositePresentationEvent<KnosRemoteFE_ServicesTestArg> {
        public static void RaiseEvent(KnosRemoteFE_ServicesTestArg currentMessage) {
            EventHelper.PublishEvent<KnosRemoteFE_CicloAttivo_ServicesTestEvent, KnosRemoteFE_ServicesTestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<KnosRemoteFE_ServicesTestArg> action) {
            EventHelper.SubScribeEvent<KnosRemoteFE_CicloAttivo_ServicesTestEvent, KnosRemoteFE_ServicesTestArg>(action);
        }
    }

    /// <summary>
    /// Asks for the authentication on the incoming-cycle FEPA services to be tested.
    /// </summary>
    public class KnosRemoteFE_CicloPassivo_ServicesTestEvent : CompositePresentationEvent<KnosRemoteFE_ServicesTestArg> {
        public static void RaiseEvent(KnosRemoteFE_ServicesTestArg currentMessage) {
            EventHelper.PublishEvent<KnosRemoteFE_CicloPassivo_ServicesTestEvent, KnosRemoteFE_ServicesTestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<KnosRemoteFE_ServicesTestArg> action) {
            EventHelper.SubScribeEvent<KnosRemoteFE_CicloPassivo_ServicesTestEvent, KnosRemoteFE_ServicesTestArg>(action);
        }
    }

    /// <summary>
    /// Shared by both cycles. ConfigToTest null means the current configuration.
    /// </summary>
    public class KnosRemoteFE_ServicesTestArg {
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
