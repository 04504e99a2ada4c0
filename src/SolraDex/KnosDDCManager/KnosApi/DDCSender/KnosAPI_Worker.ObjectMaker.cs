using System;
using Knos.API.COM;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;

namespace SolraDex.KnosDDCManager.KnosApi.DDCSender
{
    public abstract partial class KnosAPI_Worker
    {
        /// <summary>
        /// Oggetto per scrivere una pubblicazione (nuova con CreateObject, esistente con UpdateObject); null in caso di errore, riportato nello storico del job
        /// </summary>
        protected IKnosObjectMaker ModificaPubblicazione(JobUnit jobUnit)
        {
            try
            {
                if (!Login())
                {
                    JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, "ModificaPubblicazione errore", "Login su Knos non riuscito, verificare la configurazione", true);
                    return null;
                }

                return knosClient.CreateKnosObjectMaker();
            }
            catch (Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, "ModificaPubblicazione errore", ex);
                return null;
            }
        }
    }
}
