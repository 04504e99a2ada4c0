/*
 * Log levels with explicit integer values that compare numerically. Info (80) sits above Error
 * (70), and Off (1000) is the highest.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Log
{
    [DataContract]
    public enum LogLevel
    {
        [EnumMember]
        All = 0,
        [EnumMember]
        Debug = 30,
        [EnumMember]
        Warn = 60,
        [EnumMember]
        Error = 70,
        [EnumMember]
        Info = 80,
        [EnumMember]
        Off = 1000
    }
}
