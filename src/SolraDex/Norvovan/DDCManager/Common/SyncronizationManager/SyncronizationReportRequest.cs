/*
 * Request contract carrying only the ServerId whose report is wanted.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.SyncronizationManager
{
    [DataContract]
    public class SyncronizationReportRequest
    {
        [DataMember]
        public String ServerId { get; set; }
    }
}
