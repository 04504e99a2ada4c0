using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for signed (p7m) bytes to be decoded in place, outside a job.
    /// </summary>
    public class SignedFileDirectDecodeEvent : CompositePresentationEvent<SignedFileDirectDecodeArg> {
        public static void RaiseEvent(SignedFileDirectDecodeArg currentMessage) {
            EventHelper.PublishEvent<SignedFileDirectDecodeEvent, SignedFileDirectDecodeArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<SignedFileDirectDecodeArg> action) {
            EventHelper.SubScribeEvent<SignedFileDirectDecodeEvent, SignedFileDirectDecodeArg>(action);
        }
    }

    /// <summary>
    /// SourceData holds the signed bytes; the decoder writes the content in DecodedData.
    /// </summary>
    public class SignedFileDirectDecodeArg {
        public byte[] SourceData { get; set; }

        public byte[] DecodedData { get; set; }
    }
}
