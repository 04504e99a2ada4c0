using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the signed (p7m) envelope of a job to be decoded.
    /// </summary>
    public class SignedFileDecodeEvent : CompositePresentationEvent<SignedFileRequestArg> {
        public static void RaiseEvent(SignedFileRequestArg currentMessage) {
            EventHelper.PublishEvent<SignedFileDecodeEvent, SignedFileRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SignedFileRequestArg> action) {
            EventHelper.SubScribeEvent<SignedFileDecodeEvent, SignedFileRequestArg>(action);
        }
    }

    /// <summary>
    /// Job whose signed envelope must be decoded.
    /// </summary>
    public class SignedFileRequestArg : JobArg {
        public SignedFileRequestArg(JobUnit job) : base(job) {
        }
    }
}
