using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// A message of a HUB document has been downloaded.
    /// </summary>
    public class MessageDownload_HUB_ResponseEvent : CompositePresentationEvent<MessageHubDownloadResponseArg> {
        public static void RaiseEvent(MessageHubDownloadResponseArg currentMessage) {
            EventHelper.PublishEvent<MessageDownload_HUB_ResponseEvent, MessageHubDownloadResponseArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<MessageHubDownloadResponseArg> action) {
            EventHelper.SubScribeEvent<MessageDownload_HUB_ResponseEvent, MessageHubDownloadResponseArg>(action);
        }
    }

    /// <summary>
    /// One downloaded message; MessagePath is the file it goes to (the handler may change it).
    /// </summary>
    public class MessageHubDownloadResponseArg {
        public MessageHubDownloadResponseArg(SyncHubUnit syncUnit, string messageOutputPath, byte[] message) {
            this.SyncUnit = syncUnit;
            this.MessageOutputPath = messageOutputPath;
            this.Message = message;
        }

        public SyncHubUnit SyncUnit { get; set; }

        public string MessageOutputPath { get; set; }

        public string MessagePath { get; set; }

        public byte[] Message { get; set; }
    }
}
