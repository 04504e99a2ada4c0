using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the upload data of a job to be sent to the local document system API.
    /// </summary>
    public class DDCUploadToNorvovanApiRequestEvent : CompositePresentationEvent<DDCUploadToNorvovanApiRequestArg> {
        public static void RaiseEvent(DDCUploadToNorvovanApiRequestArg currentMessage) {
            EventHelper.PublishEvent<DDCUploadToNorvovanApiRequestEvent, DDCUploadToNorvovanApiRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<DDCUploadToNorvovanApiRequestArg> action) {
            EventHelper.SubScribeEvent<DDCUploadToNorvovanApiRequestEvent, DDCUploadToNorvovanApiRequestArg>(action);
        }
    }

    /// <summary>
    /// Job whose upload data must be sent.
    /// </summary>
    public class DDCUploadToNorvovanApiRequestArg : JobArg {
        public DDCUploadToNorvovanApiRequestArg(JobUnit job) : base(job) {
        }
    }
}
