/*
 * Pairs an ActivityResult with a DateTime in a serializable record that has no logic.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    [DataContract]
    public class DirectoryActivity
    {
        [DataMember]
        public ActivityResult Result { get; set; }
        [DataMember]
        public DateTime Time { get; set; }
    }
}
