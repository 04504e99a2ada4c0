using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the user data of a job (ISyncroData metadata) to be synchronised with the preservation service.
    /// </summary>
    public class PDIUserDataInfoSyncroRequestEvent : CompositePresentationEvent<PDIUserDataInfoSyncroArg> {
        public static void RaiseEvent(PDIUserDataInfoSyncroArg currentMessage) {
            EventHelper.PublishEvent<PDIUserDataInfoSyncroRequestEvent, PDIUserDataInfoSyncroArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<PDIUserDataInfoSyncroArg> action) {
            EventHelper.SubScribeEvent<PDIUserDataInfoSyncroRequestEvent, PDIUserDataInfoSyncroArg>(action);
        }
    }

    /// <summary>
    /// Job carrying the data to synchronise.
    /// </summary>
    public class PDIUserDataInfoSyncroArg : JobArg {
        public PDIUserDataInfoSyncroArg(JobUnit job) : base(job) {
        }
    }
}
