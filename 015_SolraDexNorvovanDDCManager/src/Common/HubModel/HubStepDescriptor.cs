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

        /// <summary>
        /// Quando si vuole attivare la possibilità di confermare la risposta in oggetto
        /// </summary>
        [DataMember]
        public bool AllowConfirmDownload { get; set; }

        [DataMember]
        public bool IsDecisionAvailable { get; set; }

        [DataMember]
        public bool IsDownloadConfirmAvailable { get; set; }
    }
}
