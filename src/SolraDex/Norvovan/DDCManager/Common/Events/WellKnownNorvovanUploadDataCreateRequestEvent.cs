using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the document system upload data of a job with a known schema.
    /// </summary>
    public class WellKnownNorvovanUploadDataCreateRequestEvent : CompositePresentationEvent<WellKnownNorvovanUploadDataCreateArg> {
        public static void RaiseEvent(WellKnownNorvovanUploadDataCreateArg currentMessage) {
            EventHelper.PublishEvent<WellKnownNorvovanUploadDataCreateRequestEvent, WellKnownNorvovanUploadDataCreateArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<WellKnownNorvovanUploadDataCreateArg> action) {
            EventHelper.SubScribeEvent<WellKnownNorvovanUploadDataCreateRequestEvent, WellKnownNorvovanUploadDataCreateArg>(action);
        }
    }

    /// <summary>
    /// Known-schema job to prepare for upload.
    /// </summary>
    public class WellKnownNorvovanUploadDataCreateArg : JobArg {
        public WellKnownNorvovanUploadDataCreateArg(JobUnit job) : base(job) {
        }
    }
}
