/*
 * Job identifier for jobs built from in-memory payloads, whose Id is just the stored JobId string.
 */
using SolraDex.Norvovan.DDCManager.Common.Model;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class InMemoryJobIdentifier : IJobIdentifier
    {
        public string JobId { get; set; }
        public string Id
        {
            get
            {
                return this.JobId;
            }
        }
    }
}
