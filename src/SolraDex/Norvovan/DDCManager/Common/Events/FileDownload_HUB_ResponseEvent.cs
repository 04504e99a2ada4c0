/*
 * Publishes a downloaded HUB document file so that another component can write it out. The
 * exchange runs over Prism's event aggregator. RaiseEvent and SubScribeEvent both forward to
 * EventHelper, with this event class as the key, so callers never touch the aggregator directly.
 * The payload's properties can all be set, and every subscriber receives the same argument object,
 * so one handler's changes to the bytes or the paths are visible to any code that holds that
 * object afterwards.
 */
using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The file of a HUB document has been downloaded.
    /// </summary>
    public class FileDownload_HUB_ResponseEvent : CompositePresentationEvent<FileHubDownloadResponseArg> {
        /// <summary>
        /// Passes currentMessage to the handlers registered through SubScribeEvent and returns
        /// nothing.
        /// </summary>
        public static void RaiseEvent(FileHubDownloadResponseArg currentMessage) {
            EventHelper.PublishEvent<FileDownload_HUB_ResponseEvent, FileHubDownloadResponseArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FileHubDownloadResponseArg> action) {
            EventHelper.SubScribeEvent<FileDownload_HUB_ResponseEvent, FileHubDownloadResponseArg>(action);
        }
    }

    /// <summary>
    /// The downloaded bytes and where they go; the handler may change OutputPath and File.
    /// </summary>
    public class FileHubDownloadResponseArg {
        /// <summary>
        /// Stores each argument as given, with no checks, so a null unit, path or byte array
        /// reaches the handlers unchanged.
        /// </summary>
        public FileHubDownloadResponseArg(SyncHubUnit syncUnit, string outputPath, string messageOutputPath, byte[] file) {
            this.SyncUnit = syncUnit;
            this.OutputPath = outputPath;
            this.MessageOutputPath = messageOutputPath;
            this.File = file;
        }

        public SyncHubUnit SyncUnit { get; set; }

        public string OutputPath { get; set; }

        public string MessageOutputPath { get; set; }

        public byte[] File { get; set; }
    }
}
