using System;

namespace SolraDex.Norvovan.DDCManager.Common.Model
{
    /// <summary>
    /// Payload of the job-flow events: carries the job along the pipeline.
    /// </summary>
    public class JobArg
    {
        public JobArg(JobUnit job)
        {
            JobUnit = job;
        }

        public JobUnit JobUnit { get; set; }
    }
}
