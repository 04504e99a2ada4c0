/*
 * Lists the data types a destination field can take, with fixed integer values from 0 to 10, plus
 * aliases that reuse those values.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public enum DestinationDataType
    {
        [EnumMember]
        NotAvailable = 0,
        [EnumMember]
        Boolean = 1,
        [EnumMember]
        Numeric = 2,
        [EnumMember]
        String = 3,
        [EnumMember]
        Decimal = 4,
        [EnumMember]
        DateTime = 5,
        [EnumMember]
        LongString = 6,
        [EnumMember]
        ObjectType = 7,
        [EnumMember]
        Int = 8,
        [EnumMember]
        File = 9,
        [EnumMember]
        Html = 10,

        // Altri nomi degli stessi tipi usati dai motori Knos (senza EnumMember: si serializza il nome principale)
        Undefined = NotAvailable,
        /// <summary>
        /// An alias is the same value as its main member, so Number == Numeric and ObjectId ==
        /// ObjectObject == ObjectType. For the same reason, a switch cannot list both an alias and
        /// its main member as separate cases.
        /// </summary>
        Number = Numeric,
        Text = LongString,
        ObjectId = ObjectType,
        ObjectObject = ObjectType
    }
}
