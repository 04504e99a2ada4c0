using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for a non-XML source file (csv, xlsx) to be converted to XML.
    /// </summary>
    public class FileSourceToXmlConversionEvent : CompositePresentationEvent<FileSourceToXmlConversionArg> {
        public static void RaiseEvent(FileSourceToXmlConversionArg currentMessage) {
            EventHelper.PublishEvent<FileSourceToXmlConversionEvent, FileSourceToXmlConversionArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FileSourceToXmlConversionArg> action) {
            EventHelper.SubScribeEvent<FileSourceToXmlConversionEvent, FileSourceToXmlConversionArg>(action);
        }
    }

    /// <summary>
    /// Job to convert. AutoMoveFiles tells the converter to move the source files once done.
    /// </summary>
    public class FileSourceToXmlConversionArg : JobArg {
        public FileSourceToXmlConversionArg(JobUnit job) : base(job) {
        }

        public bool AutoMoveFiles { get; set; }
    }
}
