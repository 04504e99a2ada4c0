/*
 * Worker base that forwards its service name to WorkerBase and adds nothing else.
 */
namespace SolraDex.Norvovan.DDCManager.Common.Workers
{
    public class EnqueuedWorkerBase : WorkerBase
    {
        #region construction
        public EnqueuedWorkerBase(string serviceName)
            : base(serviceName)
        {
        }
        #endregion
    }
}
