using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the data decoder to fill a group (by GroupId) with its decoding data.
    /// </summary>
    public class DecodeGroupRequestEvent : CompositePresentationEvent<DecodeGroupRequestArg> {
        public static void RaiseEvent(DecodeGroupRequestArg currentMessage) {
            EventHelper.PublishEvent<DecodeGroupRequestEvent, DecodeGroupRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DecodeGroupRequestArg> action) {
            EventHelper.SubScribeEvent<DecodeGroupRequestEvent, DecodeGroupRequestArg>(action);
        }
    }

    /// <summary>
    /// Asks the data decoder to store a group with its decoding data.
    /// </summary>
    public class DecodeGroupSaveRequestEvent : CompositePresentationEvent<DecodeGroupRequestArg> {
        public static void RaiseEvent(DecodeGroupRequestArg currentMessage) {
            EventHelper.PublishEvent<DecodeGroupSaveRequestEvent, DecodeGroupRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DecodeGroupRequestArg> action) {
            EventHelper.SubScribeEvent<DecodeGroupSaveRequestEvent, DecodeGroupRequestArg>(action);
        }
    }

    /// <summary>
    /// The group to read or save, set by the caller.
    /// </summary>
    public class DecodeGroupRequestArg {
        public DecoderGroup DataDecoderConfig { get; set; }
    }
}
