/*
 * Serializable record of one log entry: a counter, its time, an error flag, the logged data and a
 * message. Every property is freely settable, and nothing here validates or fills them.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Log
{
    [DataContract]
    public class InMemoryLoggedItem
    {
        [DataMember]
        public int Counter { get; set; }
        [DataMember]
        public DateTime LogTime { get; set; }
        [DataMember]
        public Boolean IsError { get; set; }
        [DataMember]
        public String LoggedData { get; set; }
        [DataMember]
        public String Message { get; set; }
    }
}
