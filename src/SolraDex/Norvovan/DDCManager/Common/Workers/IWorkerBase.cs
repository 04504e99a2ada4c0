namespace SolraDex.Norvovan.DDCManager.Common.Workers
{
    /// <summary>
    /// Worker creato da WorkerBaseSingleton: Initialize è chiamato una volta alla creazione.
    /// </summary>
    public interface IWorkerBase
    {
        void Initialize();
    }
}
