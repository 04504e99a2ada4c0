using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the HUB to download the messages of a document.
    /// </summary>
    public class MessageDownload_HUB_RequestEvent : CompositePresentationEvent<MessageHubDownloadRequestArg> {
        public static void RaiseEvent(MessageHubDownloadRequestArg currentMessage) {
            EventHelper.PublishEvent<MessageDownload_HUB_RequestEvent, MessageHubDownloadRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<MessageHubDownloadRequestArg> action) {
            EventHelper.SubScribeEvent<MessageDownload_HUB_RequestEvent, MessageHubDownloadRequestArg>(action);
        }
    }

    /// <summary>
    /// The document, the path of its file and the folder where its messages go.
    /// </summary>
    public class MessageHubDownloadRequestArg {
        public MessageHubDownloadRequestArg(SyncHubUnit sincronizationMessage, string outputPath, string messageOutputPath) {
            this.SincronizationMessage = sincronizationMessage;
            this.OutputPath = outputPath;
            this.MessageOutputPath = messageOutputPath;
        }

        public SyncHubUnit SincronizationMessage { get; set; }

        public string OutputPath { get; set; }

        public string MessageOutputPath { get; set; }
    }
}
