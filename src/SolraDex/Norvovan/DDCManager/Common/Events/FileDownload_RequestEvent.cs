using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the outgoing-cycle FEPA service to download a file of a document.
    /// </summary>
    public class FileDownload_CicloAttivo_RequestEvent : CompositePresentationEvent<FileDownloadRequestArg> {
        public static void RaiseEvent(FileDownloadRequestArg currentMessage) {
            EventHelper.PublishEvent<FileDownload_CicloAttivo_RequestEvent, FileDownloadRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FileDownloadRequestArg> action) {
            EventHelper.SubScribeEvent<FileDownload_CicloAttivo_RequestEvent, FileDownloadRequestArg>(action);
        }
    }

    /// <summary>
    /// Asks the incoming-cycle FEPA service to download a file of a document.
    /// </summary>
    public class FileDownload_CicloPassivo_RequestEvent : CompositePresentationEvent<FileDownloadRequestArg> {
        public static void RaiseEvent(FileDownloadRequestArg currentMessage) {
            EventHelper.PublishEvent<FileDownload_CicloPassivo_RequestEvent, FileDownloadRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FileDownloadRequestArg> action) {
            EventHelper.SubScribeEvent<FileDownload_CicloPassivo_RequestEvent, FileDownloadRequestArg>(action);
        }
    }

    /// <summary>
    /// The file to download and the path where the answer will be written.
    /// </summary>
    public class FileDownloadRequestArg {
        public FileDownloadRequestArg(SyncFile sincronizationFile, string outputPath) {
            this.SincronizationFile = sincronizationFile;
            this.OutputPath = outputPath;
        }

        public SyncFile SincronizationFile { get; set; }

        public string OutputPath { get; set; }
    }
}
