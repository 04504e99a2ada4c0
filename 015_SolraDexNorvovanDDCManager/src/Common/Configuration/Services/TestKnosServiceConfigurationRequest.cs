/*
 * Carries one connection-test request: which TestToDo check to run, the KnosServiceConfiguration
 * to test with, and a flag to ignore a known wrong password.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration.Services
{
    [DataContract]
    public class TestKnosServiceConfigurationRequest
    {
        [DataMember]
        public TestToDo TestToRun { get; set; }
        [DataMember]
        public KnosServiceConfiguration TestingConfiguration { get; set; }
        [DataMember]
        public bool IgnoreKnownWrongPassword { get; set; }
    }
}
