/*
 * Data contract carrying only a ServerId for a synchronization report.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.SyncronizationManager
{
    [DataContract]
    public class SyncronizationReport
    {
        [DataMember]
        public String ServerId { get; set; }
    }
}
