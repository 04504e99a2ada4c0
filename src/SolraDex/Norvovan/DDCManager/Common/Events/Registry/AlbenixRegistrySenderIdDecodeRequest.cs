using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events.Registry {

    /// <summary>
    /// Asks the HUB registry for the sender id to use in place of the one written in an invoice. Publishing is synchronous: the caller reads AlbenixIdFound right after RaiseEvent.
    /// </summary>
    public class AlbenixRegistrySenderIdDecodeRequest : CompositePresentationEvent<AlbenixRegistrySenderIdDecodeRequestArg> {
        public static void RaiseEvent(AlbenixRegistrySenderIdDecodeRequestArg currentMessage) {
            EventHelper.PublishEvent<AlbenixRegistrySenderIdDecodeRequest, AlbenixRegistrySenderIdDecodeRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<AlbenixRegistrySenderIdDecodeRequestArg> action) {
            EventHelper.SubScribeEvent<AlbenixRegistrySenderIdDecodeRequest, AlbenixRegistrySenderIdDecodeRequestArg>(action);
        }
    }

    /// <summary>
    /// SourceSenderId is the request. AlbenixIdFound is the id a registry handler found; until one is found it is SourceSenderId itself.
    /// </summary>
    public class AlbenixRegistrySenderIdDecodeRequestArg {
        private string albenixIdFound;

        public string SourceSenderId { get; set; }

        public string AlbenixIdFound {
            get { return albenixIdFound ?? SourceSenderId; }
            set { albenixIdFound = value; }
        }
    }
}
