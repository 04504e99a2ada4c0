/*
 * Defines data-contract messages for synchronisation requests and reports, each identified by a
 * server id. A request pairs an optional end-limit date with the server whose types are to be
 * synchronised.
 */
namespace SolraDex.Norvovan.DDCManager.Common.SyncronizationManager
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class SyncronizableServer
    {
        [DataMember]
        public string ServerId { get; set; }

        /// <summary>
        /// Returns a new list on each call holding two entries with class ids 4900 and 4901 and no
        /// Name set.
        /// </summary>
        public List<SyncronizableTypeInfo> GetTypesToSyncronize()
        {
            return new List<SyncronizableTypeInfo> { new SyncronizableTypeInfo { ClassId = 4900 }, new SyncronizableTypeInfo { ClassId = 4901 } };
        }
    }


    /// <summary>
    /// The type is marked as a data contract but neither property has a DataMember attribute, so
    /// DataContractSerializer writes neither Name nor ClassId.
    /// </summary>
    [DataContract]
    public class SyncronizableTypeInfo
    {
        public string Name { get; set; }

        public int ClassId { get; set; }
    }

    [DataContract]
    public class SyncronizationReport
    {
        [DataMember]
        public string ServerId { get; set; }
    }

    [DataContract]
    public class SyncronizationReportRequest
    {
        [DataMember]
        public string ServerId { get; set; }
    }

    [DataContract]
    public class SyncronizationReportResponse
    {
        [DataMember]
        public string ServerId { get; set; }
    }

    [DataContract]
    public class SyncronizationRequest
    {
        [DataMember]
        public System.DateTime? EndLimitDate { get; set; }

        [DataMember]
        public SyncronizableServer ServerInfo { get; set; }
    }

    [DataContract]
    public class SyncronizationResponse
    {
        [DataMember]
        public string ServerInfoId { get; set; }

        [DataMember]
        public string OperationResult { get; set; }
    }
}
