using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the data decoder for the list of decoding groups.
    /// </summary>
    public class DecodeGroupListRequestEvent : CompositePresentationEvent<DecodeGroupListRequestArg> {
        public static void RaiseEvent(DecodeGroupListRequestArg currentMessage) {
            EventHelper.PublishEvent<DecodeGroupListRequestEvent, DecodeGroupListRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DecodeGroupListRequestArg> action) {
            EventHelper.SubScribeEvent<DecodeGroupListRequestEvent, DecodeGroupListRequestArg>(action);
        }
    }

    /// <summary>
    /// The decoder adds the groups to DataDecoderConfig.GroupList, created empty here.
    /// </summary>
    public class DecodeGroupListRequestArg {
        public DecodeGroupListRequestArg() {
            this.DataDecoderConfig = new DataDecoderConfig();
        }

        public DataDecoderConfig DataDecoderConfig { get; set; }
    }
}
