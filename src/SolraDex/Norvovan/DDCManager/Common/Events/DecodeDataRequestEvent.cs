using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the data decoder for the decoded value of a key in a group.
    /// </summary>
    public class DecodeDataRequestEvent : CompositePresentationEvent<DecodeDataRequestArg> {
        public static void RaiseEvent(DecodeDataRequestArg currentMessage) {
            EventHelper.PublishEvent<DecodeDataRequestEvent, DecodeDataRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DecodeDataRequestArg> action) {
            EventHelper.SubScribeEvent<DecodeDataRequestEvent, DecodeDataRequestArg>(action);
        }
    }

    /// <summary>
    /// GroupId and DecodingKey are the request; the decoder writes DecodedData.
    /// </summary>
    public class DecodeDataRequestArg {
        public DecodeDataRequestArg(string groupId, string decodingKey) {
            this.GroupId = groupId;
            this.DecodingKey = decodingKey;
        }

        public string GroupId { get; set; }

        public string DecodingKey { get; set; }

        public string DecodedData { get; set; }
    }
}
