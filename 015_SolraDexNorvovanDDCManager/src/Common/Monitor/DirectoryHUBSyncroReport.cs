/*
 * Serializable report that holds only a flag saying whether directory synchronization is enabled.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    [DataContract]
    public class DirectoryHUBSyncroReport
    {
        [DataMember]
        public bool IsDirectorySyncroEnabled { get; set; }
    }
}
