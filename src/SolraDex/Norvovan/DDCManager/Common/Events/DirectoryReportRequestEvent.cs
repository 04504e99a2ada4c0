using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using System.Collections.Generic;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks the directory analizer to count the files waiting in a directory.
    /// </summary>
    public class DirectoryReportRequestEvent : CompositePresentationEvent<DirectoryReportArg> {
        public static void RaiseEvent(DirectoryReportArg currentMessage) {
            EventHelper.PublishEvent<DirectoryReportRequestEvent, DirectoryReportArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DirectoryReportArg> action) {
            EventHelper.SubScribeEvent<DirectoryReportRequestEvent, DirectoryReportArg>(action);
        }
    }

    /// <summary>
    /// TestingDirectory and PairedDirectories (other configurations on the same path) are the request; the handler fills the counters.
    /// </summary>
    public class DirectoryReportArg {
        public DirectoryConfig TestingDirectory { get; set; }

        public List<DirectoryConfig> PairedDirectories { get; set; }

        public int ToProcess { get; set; }

        public int WaitingForAttach { get; set; }

        public int Unexpected { get; set; }
    }
}
