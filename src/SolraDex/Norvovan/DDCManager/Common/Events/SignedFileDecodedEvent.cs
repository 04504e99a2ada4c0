using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The signed envelope of a job has been decoded into WorkingMetadataPayLoad.
    /// </summary>
    public class SignedFileDecodedEvent : CompositePresentationEvent<SignedFileDecodedArg> {
        public static void RaiseEvent(SignedFileDecodedArg currentMessage) {
            EventHelper.PublishEvent<SignedFileDecodedEvent, SignedFileDecodedArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SignedFileDecodedArg> action) {
            EventHelper.SubScribeEvent<SignedFileDecodedEvent, SignedFileDecodedArg>(action);
        }
    }

    /// <summary>
    /// Job with its decoded payload.
    /// </summary>
    public class SignedFileDecodedArg : JobArg {
        public SignedFileDecodedArg(JobUnit job) : base(job) {
        }
    }
}
