/*
 * Synchronization request: the server to synchronize plus a nullable end-limit date.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.SyncronizationManager
{
    [DataContract]
    public class SyncronizationRequest
    {
        [DataMember]
        public DateTime? EndLimitDate { get; set; }

        [DataMember]
        public SyncronizableServer ServerInfo { get; set; }

    }
}
