/*
 * Sends a job's upload data contract to the remote file-transfer endpoint, using the security
 * token held by the base class. A single lazily created instance subscribes to the send-request
 * and test events once RegisterService is called. A wrong contract type records an error and
 * raises the job error event. If authentication returns false, the job is put back in the queue.
 * On upload, success appends history and raises the sent-completed event, and a fault clears the
 * cached credentials so the next request authenticates again.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo;
using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SolraDex.Norvovan.DDCManager.WCF.FEPASender
{
    /// <summary>
    /// Classe per la gestione delle chiamate di WCF_FEPA_CicloPassivo_Sender
    /// </summary>
    public class WCF_FEPA_CicloPassivo_SenderService : WCF_FEPA_CicloPassivoBaseClass
    {
        /// <summary>
        /// This lock guards only the lazy creation of the shared instance.
        /// </summary>
        private static object lockObject = new object();
        private static WCF_FEPA_CicloPassivo_SenderService _current = null;
        /// <summary>
        /// Istanza corrente di WCF_FEPA_CicloPassivo_SenderService
        /// </summary>
        public static WCF_FEPA_CicloPassivo_SenderService Current
        {
            get
            {
                // The outer check skips the lock once the instance exists, and the inner check
                // stops two racing threads from both creating one.
                if (_current == null)
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new WCF_FEPA_CicloPassivo_SenderService();
                        }
                    }
                return _current;
            }
        }

        /// <summary>
        /// Costruttore
        /// </summary>
        private WCF_FEPA_CicloPassivo_SenderService() : base("WCF_FEPA_CicloPassivo_SenderService ")
        {
        }

        /// <summary>
        /// Registra i servizi a cui si è interessati.
        /// </summary>
        public override void RegisterService()
        {
            // The base registration adds the configuration-change subscription that clears cached
            // credentials.
            base.RegisterService();
            // gestione eventi
            FEPA_CicloPassivo_SendApplicationRequestEvent.SubScribeEvent(OnFEPASendApplicationRequestEvent);            
            // A test that succeeds replaces digestAuthDC, so later sends use the token it
            // obtained.
            KnosRemoteFE_CicloPassivo_ServicesTestEvent.SubScribeEvent(OnNorvovanRemoteFEPAServicesTestEvent);
        }

        //gestione messaggio FEPA_CicloPassivo_SendApplicationRequestEvent
        private void OnFEPASendApplicationRequestEvent(FEPA_SendRequestArg obj)
        {
            // The type check guards the cast passed to UploadEsitoCommittente further down.
            if (!(obj.JobUnit.DataContract is UploadEsitoCommittenteInputDC))
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.SEND_REQUEST_ERROR, $"Errore durante l'invio del job {obj.JobUnit.JobIdentifier}, il datacontract preparato non è compatibile con i servizi di norvovan. Type: {obj.JobUnit.DataContract} ", true);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
                return;
            }
            // Authentication happens only when no credentials are cached; an exception thrown by
            // it leaves this handler without re-enqueueing the job.
            if(digestAuthDC == null)
            {
                if(!AutenticateNorvovanFEPAService())
                {
                    JobReEnqueueRequestEvent.RaiseEvent(obj.JobUnit);
                    return;
                }
            }

            LogService.Current.Info("Creazione FileTransferClient(FE_Passiva_httpMTOMEndpoint_IFileTransfer)");
            EndPointInfo endPoint = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FE_Passiva_httpMTOMEndpoint_IFileTransfer");
            // A new client is created for each request and closed or aborted after the scope ends.
            FileTransferClient client = new FileTransferClient(endPoint.GetBinding(), endPoint.GetEndPointAddress());
            // The scope binds an operation context to the client's channel for calls made inside
            // it.
            using (new OperationContextScope((IContextChannel)client.InnerChannel))
            {
                MessageHeader header= MessageHeader.CreateHeader("Language", "NorvovanFEPAServices", "en");

                try
                {
                    // The token comes from the cached authentication, while the username is read
                    // from the configuration at send time.
                    UploadEsitoCommittenteOutputDC outputDC = client.UploadEsitoCommittente(new UserIdentityInputDC() { SecurityToken = digestAuthDC.UserIdentity.SecurityToken, Username = KnosServiceConfiguration.Current.ServerFEPAPassivoUserName }, (UploadEsitoCommittenteInputDC)obj.JobUnit.DataContract);
                    JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, Events.SEND_COMPLETED, $"File inviato con successo Id:{obj.JobUnit.JobIdentifier.Id}. IdNotifica:{outputDC.IdObject}");
                    //message sent
                    FEPA_CicloPassivo_SentCompletedEvent.RaiseEvent(new FEPA_CicloPassivo_SentCompletedArg(obj.JobUnit));

                }
                catch (FaultException  e)
                {
                    // Only service faults discard the credentials; other exceptions keep them for
                    // the next job.
                    digestAuthDC = null;
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Errore restituito dal servizio FEPA", e);
                    JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
                }
                catch (Exception e)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Errore in comunicazione con il servizio FEPA", e);
                    JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
                }
            }
            try
            {
                // A faulted channel cannot be closed cleanly, so it is aborted, and a failing
                // Close also falls back to Abort.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            catch (Exception)
            {
                client.Abort();
            }
        }

        /// <summary>
        /// Nomi degli eventi
        /// </summary>
        new private static class Events
        {
            /// <summary>
            /// These codes are written to job history; the nested class hides any Events member of
            /// the base type.
            /// </summary>
            public static string SEND_REQUEST_ERROR = "SEND_REQUEST_ERROR";
            public static string SEND_COMPLETED = "SEND_COMPLETED";
            public static string SEND_ERROR = "SEND_ERROR";
            public static string TRANSMISSION_ERROR = "TRANSMISSION_ERROR";
        }

    }
}
