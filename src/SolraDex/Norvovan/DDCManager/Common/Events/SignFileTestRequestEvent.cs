using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the signer to sign a test content with the given configuration.
    /// </summary>
    public class SignFileTestRequestEvent : CompositePresentationEvent<SignFileTestRequestArg> {
        public static void RaiseEvent(SignFileTestRequestArg currentMessage) {
            EventHelper.PublishEvent<SignFileTestRequestEvent, SignFileTestRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SignFileTestRequestArg> action) {
            EventHelper.SubScribeEvent<SignFileTestRequestEvent, SignFileTestRequestArg>(action);
        }
    }

    /// <summary>
    /// Configuration to test; the signer writes the outcome in SignTestResult.
    /// </summary>
    public class SignFileTestRequestArg {
        public DigitalSignServiceConfiguration ConfigurationToTest { get; set; }

        public string SignTestResult { get; set; }
    }
}
