/*
 * Polls Knos on a timer for publications whose TokenCS is below -1 and whose RemoteCS flag is 1,
 * asks the remote preservation service for the status of each one's PDI, and writes the outcome
 * back to Knos. One shared instance owns a System.Timers.Timer; each tick stops the timer, runs
 * TryDoWork and restarts it, so the next wait starts counting only after the run ends. The run
 * sets the timer's Interval as it goes: the configured interval after a successful login, one hour
 * when login or the remote service test fails, and fifteen minutes after an unexpected exception.
 * Statuses come back through CCT_PDI_StatusInfoEventRequestEvent and become error records,
 * RemoteCs updates and lines in a refused-list file.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Timers;
using enumAny = System.Linq.Enumerable;
using Knos.API.COM;
using System.IO;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;

using System.Reflection;
using SolraDex.Norvovan.DDCManager.KnownSchemas.IndicePdI_0100;
using SolraDex.DDCManager.KnosApiAnalizer;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class KnosAPI_PublicationStatusCheck : KnosAPI_EngineBaseClass
    {
        public static class Events
        {
            public static string JOB_ERROR = "JOB_ERROR";
            public static string JOB_COMPLETED = "JOB_COMPLETED";
        }
        /// <summary>
        /// Status codes compared with CCT_PDI_StatusInfoEventRequestArg.Status; the switch in
        /// TryExtractSourceDocument writes nothing for 4740 to 4742, treats 4743 and 4744 as
        /// failures, and treats 4745 to 4750 as completed.
        /// </summary>
        const int Redazione = 4740;
        const int Ricezione = 4741;
        const int Ricevuto = 4742;
        const int Annullato = 4743;
        const int Rifiutato = 4744;
        const int Acquisito = 4745;
        const int Accodato_su_PdA = 4746;
        const int Conservato_in_PdA = 4747;
        const int Decorrenza_Termini = 4748;
        const int Conservazione_in_scadenza = 4749;
        const int Estensione_Conservazione = 4750;

        /// <summary>
        /// Folder names nested under the sync log path by SuccessLogDirectory and
        /// FailureLogDirectory, below the VerifyPDIStatus folder.
        /// </summary>
        const string SUCCESS_LOG_DIR = "SUCCESS";
        const string FAILURE_LOG_DIR = "FAILURE";
        const string VERIFY_KNOS_STATUS = "VerifyPDIStatus";

        /// <summary>
        /// Guards the first creation of the shared instance in Current.
        /// </summary>
        private static object lockObject = new object();
        private static KnosAPI_PublicationStatusCheck _current;

        public static KnosAPI_PublicationStatusCheck Current
        {
            get
            {
                // The outer null check skips the lock once the instance exists; the inner check,
                // under the lock, stops two threads that both saw null from creating two
                // instances.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            var instance = new KnosAPI_PublicationStatusCheck();
                            instance.Initialize();
                            // Assigned only after Initialize returns, so a caller that passes the
                            // outer check gets an instance that has finished initializing.
                            _current = instance;
                        }
                    }
                }
                return _current;
            }
        }

        private System.Timers.Timer looperTimer;
        /// <summary>
        /// Rows requested per Knos page; a page with fewer rows than this is treated as the last
        /// one.
        /// </summary>
        private const int PAGE_SIZE = 10;

        public KnosAPI_PublicationStatusCheck() : base("KnosAPI_PublicationStatusCheck")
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
            // The setting is in seconds and Timer takes milliseconds, so a setting of 300 gives
            // 300000 ms.
            looperTimer = new System.Timers.Timer((double)(AppConfiguration.Interval_PublicationStatusCheckSec * 1000));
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
                // Fifteen minutes (900 s); TryExtractSourceDocument puts the configured interval
                // back after the next successful login.
                looperTimer.Interval = 900 * 1000;
            }
        }


        private void OnJobErrorEvent(JobErrorArg obj)
        {
            if (obj != null)
            {
                CheckJobOwnership(obj.JobUnit);
            }
        }
        /// <summary>
        /// True when the job's identifier is an IKnosJobIdentifier and the job was acquired by the
        /// service named SERVICE_NAME.
        /// </summary>
        private bool CheckJobOwnership(JobUnit junit)
        {
            return (junit.JobIdentifier is IKnosJobIdentifier && junit.AcquireSourceService == SERVICE_NAME);
        }

        private void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Stopping first keeps the countdown from running while work is in progress, and
                // any Interval set during the run applies from the restart below.
                looperTimer.Stop();
                TryDoWork();
            }
            finally
            {
                // Restarts the countdown with whatever Interval the run left behind.
                looperTimer.Start();
            }
        }
      

        public bool Disabled { set; get; }
        /// <summary>
        /// Cicla sul numero di tentativi, prova ad effettuare il lavoro e in caso di errori
        /// retry
        /// Se alla fine dei tentativi il lavoro è andato a buon fine setta l'intervallo 
        /// del timer nell'intervallo configurato
        /// </summary>

        
        internal void TryDoWork()
        {
            // Disabled and IsWorking are plain flags; IsWorking is set for the length of a run and
            // cleared in finally, so a call that finds it set returns at once.
            if (Disabled)
                return;
            if (IsWorking)
                return;

            IsWorking = true;
            try
            {

                // Until the configuration is confirmed the run returns without touching the timer,
                // so the check repeats at the current interval.
                if (!KnosServiceConfiguration.GetIsConfigurationDone())
                {
                    Log.I("Le elaborazioni sono bloccate, l'applicazione è appena stata installata e bisogna confermare la configurazione del portale selezionato. Avviare il pannello di controllo per confermare il portale e sbloccare le procedure");
                    return;
                }

                try
                {
                    TryExtractSourceDocument();
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Errore estraendo documento della classe sopra indicata. ", ex);
                    // An exception escaping the extraction slows polling to fifteen minutes; the
                    // next successful login resets it.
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


        /// <summary>
        /// Pages through Knos objects awaiting a PDI status check and, for each one, raises a
        /// status request and applies the answer. The loop ends after a page shorter than
        /// PAGE_SIZE, on an empty page, on a query exception, or when the remote service test
        /// fails.
        /// </summary>
        private void TryExtractSourceDocument()
        {
            // A failed login pushes the next tick out by an hour.
            if (!Login())
            {
                StopTimerForSomeTime();
                return;
            }
            // Login succeeded, so any slower interval left by earlier failures goes back to the
            // configured one.
            looperTimer.Interval = (double)(AppConfiguration.Interval_PublicationStatusCheckSec * 1000);

            IKnosObjectSelector knosObjectSelector = null;
            // Starts at 1 so the loop body runs at least once; pageNumber is incremented before
            // use, so the first page requested is 1.
            var listCount = 1;
            var pageNumber = 0;
            while (listCount > 0)
            {
                listCount = 0;
                pageNumber++;
                try
                {
                    LogService.Current.Info("Avvio verifica documenti con PDI < -1 e controllo stato sul server, pagina {0}, ultima estrazione: {1}", pageNumber, listCount);
                    knosObjectSelector = knosClient.CreateKnosObjectSelector();
                    knosObjectSelector.PageSize = PAGE_SIZE;

                    // The PDI to check is the negated TokenCS (see PdiToCheck below), hence
                    // TokenCS < -1; objects listed in RemoteCS_Errors are left out of the result.
                    knosObjectSelector.SearchExpression = " TokenCS < -1 AND RemoteCS = 1 AND IdObject NOT IN (SELECT IdObject FROM RemoteCS_Errors)  ";

                    var execResult = knosObjectSelector.GetPage(pageNumber);

                    // Query errors are only logged; the code goes on to read ItemCount from the
                    // selector.
                    if (execResult.HasErrors)
                        LogService.Current.Error("Errore durante l'invocazione delle informazioni da knos " + GetErrorText(execResult));

                    IKnosObjectView knosObjectView = knosObjectSelector.GetView();
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Eccezione durante l'estrazione delle informazioni da knos", ex);
                    // An exception while querying ends the whole run, not just this page.
                    return;
                }
                IKnosObjectItem knosObjectItem = null;
                System.Reflection.MemberFilter memberMatching = null;
                typeof(IndiceDocumentoDaConservare).FindMembers(MemberTypes.Property, BindingFlags.IgnoreCase, memberMatching, null);

                // With PAGE_SIZE 10, a page of 7 sets listCount to 0 and the while loop ends after
                // those 7 are processed, while a full page of 10 moves on to the next pageNumber.
                listCount = knosObjectSelector.ItemCount;
                if (listCount < PAGE_SIZE)
                {
                    listCount = 0;
                }
                
                LogService.Current.Info("Individuati {0} documenti da controllare", knosObjectSelector.ItemCount);
                
                // An empty page ends the run before the remote service test is raised.
                if (knosObjectSelector.ItemCount == 0)
                {
                    return;
                }

                // Raised once per non-empty page; the outcome is read back from the same argument
                // object after RaiseEvent returns.
                var eventArg = new KnosRemoteCSServicesTestArg();
                KnosRemoteCSServicesTestEvent.RaiseEvent(eventArg);

                if (!eventArg.IsTestValidated)
                {
                    LogService.Current.Warn("Il server conservazione in cloud non risponde o l'autenticazione non è valida ", eventArg.TestMessageResult);
                    // Remote side unreachable or rejecting credentials: wait an hour and skip the
                    // remaining pages.
                    StopTimerForSomeTime();
                    return;
                }


                for (int i = 0; i < knosObjectSelector.ItemCount; i++)
                {
                    try
                    {
                        knosObjectItem = knosObjectSelector.GetItem(i);

                        var ddcArgs = new CCT_PDI_StatusInfoEventRequestArg();
                        ddcArgs.IdPubblicationSource = knosObjectItem.IdObject;
                        // TokenCS is negative here, so Math.Abs recovers the PDI id: a TokenCS of
                        // -57 gives PdiToCheck 57.
                        ddcArgs.PdiToCheck = Math.Abs(knosObjectItem.TokenCS);

                        LogService.Current.Info("Chiamata al servizio per valutazione stato IdPubblicazione {0},  IdPDI {1} ", ddcArgs.IdPubblicationSource, ddcArgs.PdiToCheck);
                        // Status and HasError are read from ddcArgs once RaiseEvent returns.
                        CCT_PDI_StatusInfoEventRequestEvent.RaiseEvent(ddcArgs);
                        LogService.Current.Info("Stato verificato per l'IdPubblicazione {0}, IdPdi {1}, Stato individuato {2}", ddcArgs.IdPubblicationSource, ddcArgs.PdiToCheck, ddcArgs.Status);

                        // When HasError is set nothing is written back, so the object still
                        // matches the query on later runs.
                        if (!ddcArgs.HasError)
                        {
                            switch (ddcArgs.Status)
                            {
                                // Early statuses: nothing is written, so the object is checked
                                // again on a later run.
                                case Redazione:
                                    break;
                                case Ricezione:
                                    break;
                                case Ricevuto:
                                    break;
                                case Annullato:
                                    // The boolean result is ignored, but if UpdateErrorStatus
                                    // throws, the catch below logs it and the following
                                    // UpdateRemoteCs for this item does not run.
                                    UpdateErrorStatus(ddcArgs.IdPubblicationSource, "Documento annullato");
                                    UpdateRemoteCs(ddcArgs.IdPubblicationSource, ConservationResult.DaCancellareCCT);
                                    break;
                                case Rifiutato:
                                    UpdateErrorStatus(ddcArgs.IdPubblicationSource, "Documento rifiutato");
                                    UpdateRemoteCs(ddcArgs.IdPubblicationSource, ConservationResult.DaIgnorare);
                                    // Refused items are also appended to the refused-list file
                                    // with their PDI id.
                                    AppendRefusedPdiCheck(ddcArgs.IdPubblicationSource, ddcArgs.PdiToCheck);
                                    break;
                                // Statuses 4745 to 4750 all count as completed.
                                case Acquisito:
                                case Accodato_su_PdA:
                                case Conservato_in_PdA:
                                case Decorrenza_Termini:
                                case Conservazione_in_scadenza:
                                case Estensione_Conservazione:
                                    UpdateRemoteCs(ddcArgs.IdPubblicationSource, ConservationResult.Completato);
                                    break;
                                default:
                                    break;
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // One item's failure is logged and the loop moves on; knosObjectItem still
                        // holds the previous item if GetItem threw, and -1 is logged when no item
                        // was read yet.
                        LogService.Current.Error($"Eccezione durante l'estrazione della pubblicazione id {knosObjectItem?.IdObject ?? -1}", ex);
                    }
                }
            }
        }

        private void StopTimerForSomeTime()
        {
            // Only the delay before the next tick changes; the timer itself is not stopped here,
            // and the next successful login restores the configured interval.
            this.looperTimer.Interval = 1000 * 60 * 60; //attendo 1 ora
        }

        private void AppendRefusedPdiCheck(int idPubblicazione, int idPdi)
        {
            try
            {
                // Each refusal adds one line such as Id:12;IdPdi:57; write failures are logged and
                // swallowed so the rest of the item's handling is not interrupted.
                File.AppendAllText(CopyFromKnosToCCTMainConfiguration.GetRefusedListPath(), $"Id:{idPubblicazione};IdPdi:{idPdi}{Environment.NewLine}");
            }
            catch (Exception ex)
            {
                LogService.Current.Error($"Impossibile aggiornare elenco elementi rifiutati IdPubblicazione:{idPubblicazione}, IdPdi:{idPdi} ", ex);
            }
        }


        public bool IsWorking { set; get; }

        public string SuccessLogDirectory
        {
            get
            {
                // Recomputed on each get: EnsureDirectoryExist is called for VerifyPDIStatus under
                // the sync log path, and its result is the parent passed for SUCCESS.
                return Common.Helper.FileSystemHelper.EnsureDirectoryExist(
                    Common.Helper.FileSystemHelper.EnsureDirectoryExist(ConfigurationBaseClass.GetSyncroLogPath(), VERIFY_KNOS_STATUS),
                    SUCCESS_LOG_DIR);
            }
        }

        public string FailureLogDirectory
        {
            get
            {
                return Common.Helper.FileSystemHelper.EnsureDirectoryExist(
                    Common.Helper.FileSystemHelper.EnsureDirectoryExist(ConfigurationBaseClass.GetSyncroLogPath(), VERIFY_KNOS_STATUS),
                    FAILURE_LOG_DIR);
            }
        }

        /// <summary>
        /// Sends Action LottoFirmato with IdDoc -1 to the SetTokenCS web service to store tokenCs
        /// on the object; returns true only when the call reports no errors and FaultCode 0.
        /// </summary>
        private bool UpdateTokenCs(int idObject, int tokenCs)
        {
            try
            {
                LogService.Current.Debug("Avvio update della pubblicazione {0} con tokeCs {1}", idObject, tokenCs);
                string action = "LottoFirmato";
                IKnosRequest knosRequest = null;
                IKnosResponse knosResponse = null;

                knosRequest = knosClient.CreateKnosRequest();

                knosRequest.SetParameter("IdObject", idObject.ToString());
                knosRequest.SetParameter("TokenCS", tokenCs.ToString());

                knosRequest.SetParameter("IdDoc", "-1");
                knosRequest.SetParameter("Action", action);

                string url_param = "/knos/system/webservices/ConservazioneSostitutiva_SetTokenCS.asp";
                var result = knosClient.ParseResponse(url_param, ref knosRequest, out knosResponse);

                if (!result.HasErrors && knosResponse.FaultCode == 0)
                {
                    LogService.Current.Info($"Impostato il TokenCS = {tokenCs} per l'oggetto {idObject} ");
                    return true;
                }
                else
                {
                    var errorLog = new StringBuilder();
                    errorLog.AppendLine("*** Informazioni restituite dal servizio Knos durante la registrazione del PDI ERRORI:***");
                    // The null-conditional calls keep the fault dump working when no response
                    // object came back.
                    errorLog.AppendLine("    FaultCode=" + knosResponse?.FaultCode.ToString());
                    errorLog.AppendLine("    FaultString=" + knosResponse?.FaultString);
                    errorLog.AppendLine("    ErrNumber=" + knosResponse?.ErrNumber.ToString());
                    errorLog.AppendLine("    ErrSource=" + knosResponse?.ErrSource);
                    errorLog.AppendLine("    ErrDescription=" + knosResponse?.ErrDescription);
                    LogService.Current.Error(errorLog.ToString());

                    return false;
                }
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante il feedback a Knos", ex);
                // Exceptions are logged and rethrown, unlike a reported fault, which returns
                // false.
                throw;
            }
        }

        /// <summary>
        /// Saves errorMessage against idObject through the RemoteCS_Error web service; returns true
        /// on a clean response and false after logging the fault fields, and rethrows exceptions to
        /// the caller's per-item catch.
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

                // knosResponse is null-checked before FaultCode is read, so a missing response
                // takes the false branch.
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
