using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
using SolraDex.Norvovan.DDCManager.Common.Model;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// Asks for the preservation data contract of an electronic invoice.
    /// </summary>
    public class FEPA_CS_DataContractCreateRequestEvent : CompositePresentationEvent<FEPA_CS_DataContractCreateRequestArg> {
        public static void RaiseEvent(FEPA_CS_DataContractCreateRequestArg currentMessage) {
            EventHelper.PublishEvent<FEPA_CS_DataContractCreateRequestEvent, FEPA_CS_DataContractCreateRequestArg>(currentMessage);
        }

        public static void SubScribeEvent(Action<FEPA_CS_DataContractCreateRequestArg> action) {
            EventHelper.SubScribeEvent<FEPA_CS_DataContractCreateRequestEvent, FEPA_CS_DataContractCreateRequestArg>(action);
        }
    }

    /// <summary>
    /// Job whose invoice data contract must be created for preservation.
    /// </summary>
    public class FEPA_CS_DataContractCreateRequestArg : JobArg {
        public FEPA_CS_DataContractCreateRequestArg(JobUnit job) : base(job) {
        }
    }
}
