/*
 * Data contract for one step of a hub flow: its code, its status kind, and flags saying whether
 * download confirmation or a decision applies; HubFlowFactory never sets IsDownloaded.
 */
using System.Runtime.Serialization;
namespace SolraDex.Norvovan.DDCManager.Common.HubModel
{
    [DataContract]
    public class HubStepDescriptor
    {
        [DataMember]
        public bool IsDownloaded { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public HubStepStatus Status { get; set; }
        [DataMember]
        public bool AllowConfirmDownload { get; set; }
        [DataMember]
        public bool IsDecisionAvailable { get; set; }
        [DataMember]
        public bool IsDownloadConfirmAvailable { get; set; }

    }
}
