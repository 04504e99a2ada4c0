using Microsoft.Practices.Prism.Events;
using System;
using SolraDex.Norvovan.DDCManager.Common.Composite;
namespace SolraDex.Norvovan.DDCManager.Common.Events {

    /// <summary>
    /// The HUB search has seen status changes up to LastChangeStatusReceived for a company: the sync stores it.
    /// </summary>
    public class EvaluateLastChangeDateReceivedEvent : CompositePresentationEvent<EvaluateLastChangeDateReceivedArgs> {
        public static void RaiseEvent(EvaluateLastChangeDateReceivedArgs currentMessage) {
            EventHelper.PublishEvent<EvaluateLastChangeDateReceivedEvent, EvaluateLastChangeDateReceivedArgs>(currentMessage);
        }

        public static void SubScribeEvent(Action<EvaluateLastChangeDateReceivedArgs> action) {
            EventHelper.SubScribeEvent<EvaluateLastChangeDateReceivedEvent, EvaluateLastChangeDateReceivedArgs>(action);
        }
    }

    /// <summary>
    /// Company, synchronised directory and the latest change date seen.
    /// </summary>
    public class EvaluateLastChangeDateReceivedArgs {
        public EvaluateLastChangeDateReceivedArgs(string companyId) {
            this.CompanyId = companyId;
        }

        public string CompanyId { get; set; }

        public string DirectoryPath { get; set; }

        public DateTime LastChangeStatusReceived { get; set; }
    }
}
