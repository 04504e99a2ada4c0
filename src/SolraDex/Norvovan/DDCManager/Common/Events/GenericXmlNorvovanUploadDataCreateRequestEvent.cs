using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the document system upload data of a generic XML job.
    /// </summary>
    public class GenericXmlNorvovanUploadDataCreateRequestEvent : CompositePresentationEvent<GenericXmlNorvovanUploadDataCreateArg> {
        public static void RaiseEvent(GenericXmlNorvovanUploadDataCreateArg currentMessage) {
            EventHelper.PublishEvent<GenericXmlNorvovanUploadDataCreateRequestEvent, GenericXmlNorvovanUploadDataCreateArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<GenericXmlNorvovanUploadDataCreateArg> action) {
            EventHelper.SubScribeEvent<GenericXmlNorvovanUploadDataCreateRequestEvent, GenericXmlNorvovanUploadDataCreateArg>(action);
        }
    }

    /// <summary>
    /// Generic XML job to prepare for upload.
    /// </summary>
    public class GenericXmlNorvovanUploadDataCreateArg : JobArg {
        public GenericXmlNorvovanUploadDataCreateArg(JobUnit job) : base(job) {
        }
    }
}
