/*
 * On a one-minute timer, finds Knos publications with TokenCS -1 whose class disagrees with the
 * CCT transfer mappings, and records an error message for each in Knos. TryDoWork passes the
 * mapping list from CopyFromKnosToCCTMainConfiguration to TryExtractSourceDocument. That method
 * builds one IdClass filter for classes with inactive mappings and another for classes outside the
 * active mappings, and hands each to CheckAndSetError. CheckAndSetError re-reads the first result
 * page and marks its objects with UpdateErrorStatus until a pass marks nothing; its query leaves
 * out objects listed in RemoteCS_Errors. The singleton, the IsWorking and Disabled flags and the
 * timer interval are shared across ticks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using enumAny = System.Linq.Enumerable;
using Knos.API.COM;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.DDCManager.KnosApiAnalizer;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class KnosAPI_PublicationWrongMappedAnalizerEngine : KnosAPI_EngineBaseClass
    {
        public static class Events
        {
            public static string JOB_ERROR = "JOB_ERROR";
            public static string JOB_COMPLETED = "JOB_COMPLETED";
        }
        const string SUCCESS_LOG_DIR = "SUCCESS";
        const string FAILURE_LOG_DIR = "FAILURE";
        const string EXPORT_FROM_KNOS = "ExportFromKnos";

        private static object lockObject = new object();
        private static volatile KnosAPI_PublicationWrongMappedAnalizerEngine _current;

        public static KnosAPI_PublicationWrongMappedAnalizerEngine Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            var current = new KnosAPI_PublicationWrongMappedAnalizerEngine();
                            current.Initialize();
                            // Published after Initialize returns; because _current is volatile,
                            // the unlocked outer check reads the latest reference.
                            _current = current;
                        }
                    }
                }
                return _current;
            }
        }

        private System.Timers.Timer looperTimer;

        public KnosAPI_PublicationWrongMappedAnalizerEngine() : base("KnosAPI_PublicationWrongMappedAnalizerEngine")
        {
        }

        /// <summary>
        /// Inizializza il motore di sincronizzazione, verificando la presenza di servizi DDC
        /// configurati. Avvia il motore di folderwatching e inizializza il timer per il
        /// folderwatching degli oggetti a fine ciclo
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            // A fixed 60-second period, not read from configuration; TryExtractSourceDocument sets
            // it back to 60 s after each successful login.
            looperTimer = new System.Timers.Timer(60 * 1000);
            looperTimer.Elapsed += new ElapsedEventHandler(looperTimer_Elapsed);
            looperTimer.Start();
        }
        /// <summary>
        /// Evento chiamato nei casi in cui il deamon non sia stato configurato.
        /// In questo caso, viene modificato l'intervallo del timer in modo da
        /// non generare errori a catena e inutili dovuti alla mancata configurazione
        /// </summary>

        protected override void OnDmsServicesNotConfiguated()
        {
            base.OnDmsServicesNotConfiguated();
            if (looperTimer != null)
            {
                // Fifteen minutes, until the next successful login restores 60 s.
                looperTimer.Interval = 900 * 1000;
            }
        }

        private void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer keeps running during the work; a tick that finds IsWorking set in
            // TryDoWork returns at once.
            TryDoWork();
        }

        public bool IsWorking { set; get; }
        public bool Disabled { set; get; }
        /// <summary>
        /// Cicla sul numero di tentativi, prova ad effettuare il lavoro e in caso di errori
        /// retry
        /// Se alla fine dei tentativi il lavoro è andato a buon fine setta l'intervallo 
        /// del timer nell'intervallo configurato
        /// </summary>

        internal void TryDoWork()
        {
            if (Disabled)
                return;
            if (IsWorking)
                return;
            IsWorking = true;
            try
            {

                // Before the configuration is confirmed, each tick that gets this far logs the
                // message and returns.
                if (!KnosServiceConfiguration.GetIsConfigurationDone())
                {
                    Log.I("Le elaborazioni sono bloccate, l'applicazione è appena stata installata e bisogna confermare la configurazione. Avviare il pannello di controllo per confermare il portale e sbloccare le procedure");
                    return;
                }

                try
                {
                    // Each mapping supplies an IsActive flag and a Source.IdClass used to build
                    // the filters.
                    TryExtractSourceDocument(CopyFromKnosToCCTMainConfiguration.Current.MappedPubbTypes);
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Errore estraendo documento della classe sopra indicata. ", ex);
                    // Slows polling to fifteen minutes after an unexpected failure.
                    looperTimer.Interval = 900 * 1000;
                }
            }
            catch (Exception ex)
            {
                LogService.Current.Error(string.Format("Uffa!!!: {0}", ex.Message), ex);
            }
            finally
            {
                IsWorking = false;
            }
        }


        private void TryExtractSourceDocument(List<ExportKnosToDbMappingConfig> list)
        {
            // A failed login returns without changing the interval, so the retry comes on the next
            // tick.
            if (!Login())
                return;
            looperTimer.Interval = 60 * 1000;

            // With no mappings neither filter can be built, so nothing is checked.
            if(list == null || list.Count ==0)
            {
                return;
            }


            // Controllo delle mappature di tipo non attivo che invece vengono trovate
            if (list.Any(m => m.IsActive == false))
            {
                var errorMessage = "Questa pubblicazione è di una tipologia configurata per il trasferimento al CCT ma la mappatura risulta disattivata. Controllare le mappature nel directory analyzer";
                // Inactive mappings for classes 15 and 18 give " IdClass IN (15,18)": objects of a
                // class whose mapping is switched off.
                var sqlClause = " IdClass IN ("+ GetMapIdClassList(list.Where(m => m.IsActive == false).ToList())+")";

                this.CheckAndSetError(sqlClause, errorMessage);

            }

            // controllo delle mappature di tipo non attivo che invece vengono selezionate
            if (list.Any(m => m.IsActive == true))
            {
                var errorMessage = "Questa pubblicazione è selezionata come da trasferire al CCT ma la tipologia non è tra quelle da trasferire. Controllare le mappature nel directory analyzer";
                // Active mappings for classes 10 and 12 give "IdClass NOT IN (10,12)": objects of
                // classes that no active mapping covers. The two checks are independent, and both
                // can run in one pass.
                var sqlClause = "IdClass NOT IN ("+ GetMapIdClassList(list.Where(m => m.IsActive == true).ToList())+")";

                this.CheckAndSetError(sqlClause, errorMessage);
            }

        }

        /// <summary>
        /// Marks objects that match search, have TokenCS -1 and are not in RemoteCS_Errors with
        /// errorMessage, ten per page, repeating until a pass produces no successful mark.
        /// </summary>
        private void CheckAndSetError(string search, string errorMessage)
        {

            IKnosObjectSelector knosObjectSelector = null;
            var listCount = 1;
            var pageNumber = 0;
            while (listCount > 0)
            {
                listCount = 0;
                try
                {

                    knosObjectSelector = knosClient.CreateKnosObjectSelector();
                    knosObjectSelector.PageSize = 10;

                    // search is joined with AND, so it must be a complete condition on its own.
                    knosObjectSelector.SearchExpression = search + " AND  TokenCS = -1 AND IdObject NOT IN (SELECT IdObject FROM RemoteCS_Errors) ";
                    

                    // pageNumber stays 0 across passes, so each pass reads the same first page and
                    // advances only as marked objects leave the result.
                    var execResult = knosObjectSelector.GetPage(pageNumber);

                    if (execResult.HasErrors)
                        LogService.Current.Error("Errore durante l'invocazione delle informazioni da knos " + GetErrorText(execResult));

                    IKnosObjectView knosObjectView = knosObjectSelector.GetView();
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Eccezione durante l'estrazione delle informazioni da knos", ex);
                    return;
                }
                // An empty page sets listCount to 0 and also leaves marked at 0, which breaks the
                // loop.
                listCount = knosObjectSelector.ItemCount;
                int idObject = 0;
                var marked = 0;
                for (int i = 0; i < knosObjectSelector.ItemCount; i++)
                {
                    try
                    {
                        idObject = knosObjectSelector.GetItem(i).IdObject;
                        LogService.Current.Debug("Identificativo estratto: {0}", idObject);

                        // Only successful marks count; an exception from UpdateErrorStatus is
                        // caught below and does not count.
                        if (UpdateErrorStatus(idObject, errorMessage))
                            marked++;
                    }
                    catch (Exception ex)
                    {
                        LogService.Current.Error($"Eccezione durante l'estrazione della pubblicazione id {idObject}, loopId i: {i}", ex);
                    }
                }
                // Stops when a pass marks nothing, which covers an empty page and a page whose
                // marks all failed; because the page index does not move, a page of unmarkable
                // objects would otherwise be read again and again.
                if (marked == 0)
                    break;
            }
        }

        private string GetMapIdClassList(List<ExportKnosToDbMappingConfig> list)
        {
            string retValue = "";
            foreach (var map in list)
            {
                // Each id is prefixed with a comma and the leading one is trimmed: ids 10 then 12
                // give ",10", then ",10,12", returned as "10,12". An empty list gives an empty
                // string, but callers only pass lists that passed an Any check.
                retValue = $"{retValue},{map.Source.IdClass}";
            }
            return retValue.Trim(',');

        }
       

        /// <summary>
        /// Same request as in the publication status checker: Action SAVE and ErrorMessage against
        /// idObject. Returns true only on a response without errors and with FaultCode 0, returns
        /// false after logging the fault fields, and rethrows exceptions into CheckAndSetError's
        /// per-item catch.
        /// </summary>
        private bool UpdateErrorStatus(int idObject, string errorMessage)
        {
            IKnosResult result = null;
            try
            {
                IKnosRequest knosRequest = null;
                IKnosResponse knosResponse = null;
                knosRequest = knosClient.CreateKnosRequest();
                knosRequest.SetParameter("IdObject", idObject.ToString());
                knosRequest.SetParameter("Action", "SAVE");

                //Il seguente attributo andrà persistito nella tabella RemoteCs_Errors
                knosRequest.SetParameter("ErrorMessage", errorMessage);

                string url_param = "/knos/system/webservices/ConservazioneSostitutiva_RemoteCS_Error.asp";
                result = knosClient.ParseResponse(url_param, ref knosRequest, out knosResponse);

                if (knosResponse != null && !result.HasErrors && knosResponse.FaultCode == 0)
                {
                    LogService.Current.Info($"Settato il codice di errore per il per l'oggetto {idObject} errore {errorMessage}");
                    return true;
                }
                else
                {
                    var errorLog = new StringBuilder();
                    errorLog.AppendLine("*** Informazioni restituite dal servizio Knos durante la registrazione del PDI ERRORI:***");
                    errorLog.AppendLine("    FaultCode=" + knosResponse?.FaultCode.ToString());
                    errorLog.AppendLine("    FaultString=" + knosResponse?.FaultString);
                    errorLog.AppendLine("    ErrNumber=" + knosResponse?.ErrNumber.ToString());
                    errorLog.AppendLine("    ErrSource=" + knosResponse?.ErrSource);
                    errorLog.AppendLine("    ErrDescription=" + knosResponse?.ErrDescription);
                    LogService.Current.Error("Errore gestito durante il feedback a knos" + errorLog.ToString());

                    return false;
                }
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante la registrazione di un errore dentro knos", ex);
                throw;
            }
        }
    }
}
