using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the attachment of a job to be digitally signed. Publishing is synchronous: the caller reads IsInError right after RaiseEvent.
    /// </summary>
    public class SignFileRequestEvent : CompositePresentationEvent<SignFileRequestArg> {
        public static void RaiseEvent(SignFileRequestArg currentMessage) {
            EventHelper.PublishEvent<SignFileRequestEvent, SignFileRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SignFileRequestArg> action) {
            EventHelper.SubScribeEvent<SignFileRequestEvent, SignFileRequestArg>(action);
        }
    }

    /// <summary>
    /// Job to sign. The signer sets IsInError when signing fails.
    /// </summary>
    public class SignFileRequestArg : JobArg {
        public SignFileRequestArg(JobUnit job) : base(job) {
        }

        public bool IsInError { get; set; }
    }
}
