/*
 * Serializable status of a HUB step, with three members written by name: Transitorio, Persistente
 * and Finale.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.HubModel
{
    [DataContract]
    public enum HubStepStatus
    {
        [EnumMember]
        Transitorio,
        [EnumMember]
        Persistente,
        [EnumMember]
        Finale,
    }
}
