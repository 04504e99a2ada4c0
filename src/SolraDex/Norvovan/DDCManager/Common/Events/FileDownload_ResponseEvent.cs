using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// An outgoing-cycle file has been downloaded.
    /// </summary>
    public class FileDownload_CicloAttivo_ResponseEvent : CompositePresentationEvent<FileDownloadResponseArg> {
        public static void RaiseEvent(FileDownloadResponseArg currentMessage) {
            EventHelper.PublishEvent<FileDownload_CicloAttivo_ResponseEvent, FileDownloadResponseArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FileDownloadResponseArg> action) {
            EventHelper.SubScribeEvent<FileDownload_CicloAttivo_ResponseEvent, FileDownloadResponseArg>(action);
        }
    }

    /// <summary>
    /// An incoming-cycle file has been downloaded.
    /// </summary>
    public class FileDownload_CicloPassivo_ResponseEvent : CompositePresentationEvent<FileDownloadResponseArg> {
        public static void RaiseEvent(FileDownloadResponseArg currentMessage) {
            EventHelper.PublishEvent<FileDownload_CicloPassivo_ResponseEvent, FileDownloadResponseArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FileDownloadResponseArg> action) {
            EventHelper.SubScribeEvent<FileDownload_CicloPassivo_ResponseEvent, FileDownloadResponseArg>(action);
        }
    }

    /// <summary>
    /// The downloaded bytes and the path they go to; a handler may change both (e.g. after decoding a signed file).
    /// </summary>
    public class FileDownloadResponseArg {
        public FileDownloadResponseArg(SyncFile sincronizationFile, string outputPath, byte[] file) {
            this.SincronizationFile = sincronizationFile;
            this.OutputPath = outputPath;
            this.File = file;
        }

        public SyncFile SincronizationFile { get; set; }

        public string OutputPath { get; set; }

        public byte[] File { get; set; }
    }
}
