/*
 * Data contract that identifies a server by ServerId; GetTypesToSyncronize builds a new list on
 * each call, holding two type entries with fixed ClassId values and no Name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.SyncronizationManager
{
    [DataContract]
    public class SyncronizableServer
    {
        [DataMember]
        public String ServerId { get; set; }

        public List<SyncronizableTypeInfo> GetTypesToSyncronize()
        {
            return new List<SyncronizableTypeInfo> { new SyncronizableTypeInfo { ClassId = 4900 }, new SyncronizableTypeInfo { ClassId = 4901 } };
        }

    }

    [DataContract]
    public class SyncronizableTypeInfo
    {
        public string Name { get; set; }

        public Int32 ClassId { get; set; }
    }
}
