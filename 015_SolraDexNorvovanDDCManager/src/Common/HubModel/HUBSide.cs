/*
 * Data-contract enum for the side of a HUB exchange: TRANSMITTER or RECIPIENT.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.HubModel
{
    [DataContract]
    public enum HUBSide
    {
        [EnumMember]
        TRANSMITTER,
        [EnumMember]
        RECIPIENT,
    }
}
