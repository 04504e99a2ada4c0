/*
 * Synchronization result carrying the server's id as a string and a textual operation result.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.SyncronizationManager
{
    [DataContract]
    public class SyncronizationResponse
    {
        [DataMember]
        public String ServerInfoId { get; set; }

        [DataMember]
        public String OperationResult { get; set; }

    }
}
