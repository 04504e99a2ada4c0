using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the HUB to download the file of a document.
    /// </summary>
    public class FileDownload_HUB_RequestEvent : CompositePresentationEvent<FileHubDownloadRequestArg> {
        public static void RaiseEvent(FileHubDownloadRequestArg currentMessage) {
            EventHelper.PublishEvent<FileDownload_HUB_RequestEvent, FileHubDownloadRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FileHubDownloadRequestArg> action) {
            EventHelper.SubScribeEvent<FileDownload_HUB_RequestEvent, FileHubDownloadRequestArg>(action);
        }
    }

    /// <summary>
    /// The document to download, where to write it and its messages, and whether the original file is wanted.
    /// </summary>
    public class FileHubDownloadRequestArg {
        public FileHubDownloadRequestArg(SyncHubUnit sincronizationFile, string outputPath, string messageOutputPath, bool downloadOriginalFile) {
            this.SincronizationFile = sincronizationFile;
            this.OutputPath = outputPath;
            this.MessageOutputPath = messageOutputPath;
            this.DownloadOriginalFile = downloadOriginalFile;
        }

        public SyncHubUnit SincronizationFile { get; set; }

        public string OutputPath { get; set; }

        public string MessageOutputPath { get; set; }

        public bool DownloadOriginalFile { get; set; }
    }
}
