/*
 * Serializable activity outcomes that combine the polling and file-found events with SUCCESS and
 * FAILURE results.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    [DataContract]
    public enum ActivityResult
    {
        [EnumMember]
        DIRECTORY_POLL,
        [EnumMember]
        DATABASE_POLL,
        [EnumMember]
        FILE_FOUND,

        [EnumMember]
        SUCCESS,
        [EnumMember]
        FAILURE,
    }
}
