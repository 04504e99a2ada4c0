/*
 * Selects which server check a test request runs. All is the first member and so the default value
 * 0.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration.Services
{
    [DataContract]
    public enum TestToDo
    {
        [EnumMember]
        All,
        [EnumMember]
        FEPA_Attivo_Server,
        [EnumMember]
        FEPA_Passivo_Server,
        [EnumMember]
        CS_Server,
        [EnumMember]
        HUB_Server,
    }
}
