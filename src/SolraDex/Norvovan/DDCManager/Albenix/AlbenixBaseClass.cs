using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote;

namespace SolraDex.Norvovan.DDCManager.Albenix
{
    /// <summary>
    /// Base dei client dei servizi ALBENIX: la credenziale (intestazione Authorization) è quella della connessione corrente.
    /// </summary>
    public abstract class AlbenixBaseClass : WorkerBase
    {
        protected AlbenixBaseClass(string serviceName)
            : base(serviceName)
        {
        }

        /// <summary>
        /// Valore dell'intestazione Authorization per le chiamate ALBENIX; null se l'autenticazione non è riuscita.
        /// </summary>
        public virtual string GetCredential()
        {
            return AlbenixConnectionsService.Current.GetCredential();
        }
    }
}
