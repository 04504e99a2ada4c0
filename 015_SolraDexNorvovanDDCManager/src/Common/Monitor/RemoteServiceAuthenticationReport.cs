/*
 * Serializable report with one nullable flag per remote service. Each value therefore has three
 * states: true, false, or null, and null stays distinct from false.
 */
using System;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Monitor
{
    [DataContract]
    public class RemoteServiceAuthenticationReport
    {
        [DataMember]
        public Nullable<Boolean> IsFEPAServer_CicloAttivo_SuccessfulAuthentication { get; set; }
        [DataMember]
        public Nullable<Boolean> IsFEPAServer_CicloPassivo_SuccessfulAuthentication { get; set; }
        [DataMember]
        public Nullable<Boolean> IsCSServerSuccessfulAuthentication { get; set; }

        [DataMember]
        public Nullable<Boolean> IsAlbenixSuccessfulAuthentication { get; set; }
    }
}
