using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the HUB to download the metadata messages of a document.
    /// </summary>
    public class AlbenixMetadataMessageDownloadRequest : CompositePresentationEvent<AlbenixMetadataMessageDownloadRequestArg> {
        public static void RaiseEvent(AlbenixMetadataMessageDownloadRequestArg currentMessage) {
            EventHelper.PublishEvent<AlbenixMetadataMessageDownloadRequest, AlbenixMetadataMessageDownloadRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<AlbenixMetadataMessageDownloadRequestArg> action) {
            EventHelper.SubScribeEvent<AlbenixMetadataMessageDownloadRequest, AlbenixMetadataMessageDownloadRequestArg>(action);
        }
    }

    /// <summary>
    /// The document, the path of its file and the folder where its messages go.
    /// </summary>
    public class AlbenixMetadataMessageDownloadRequestArg {
        public AlbenixMetadataMessageDownloadRequestArg(SyncHubUnit syncUnit, string outputPath, string messageOutputPath) {
            this.SyncUnit = syncUnit;
            this.OutputPath = outputPath;
            this.MessageOutputPath = messageOutputPath;
        }

        public SyncHubUnit SyncUnit { get; set; }

        public string OutputPath { get; set; }

        public string MessageOutputPath { get; set; }
    }
}
