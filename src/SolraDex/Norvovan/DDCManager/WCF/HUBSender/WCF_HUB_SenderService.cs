/*
 * Runs as a single worker that forwards prepared jobs to a remote hub's write API. RegisterService
 * must run first, because it subscribes the handlers for send requests, credential tests, endpoint
 * queries and configuration changes. A send request is checked for a supported data contract and
 * then passed to the sender. The sender rewrites the sender id through a registry lookup event,
 * builds an upload request from the job and calls the API through the shared connections service.
 * Outcomes are reported only through events and job history: a completion event on success, or a
 * job error event plus a credential reset when the send throws.
 */
using System;
using System.Collections.Generic;
using System.IO;

using IO.Swagger;
using IO.Swagger.AlbenixWriteApiProxy.Model;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Helper;

using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Registry;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;

using SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote;
using System.ServiceModel;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender
{
    /// <summary>
    /// Servizi WCF che invia i Documenti al HUB di ALBENIX. 
    /// </summary>
    public class WCF_HUB_SenderService : WorkerBase 
    {
        /// <summary>
        /// Creates the single instance lazily with double-checked locking. The unlocked null test
        /// avoids taking the lock once the instance exists. The second test inside the lock stops
        /// two threads that both saw null from each building an instance.
        /// </summary>
        public static WCF_HUB_SenderService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new WCF_HUB_SenderService();
                        }
                    }
                }
                return _current;
            }
        }

        private static object lockObject = new object();
        private static WCF_HUB_SenderService _current = null;

        #region Constructors
        /// <summary>
        /// Private, so Current is the only way to obtain an instance.
        /// </summary>
        private WCF_HUB_SenderService()
        :base ("WCF_HUB_SenderService")
        {
        }
        #endregion



        #region Eventi
        /// <summary>
        /// Event codes written into job history entries. SEND_REQUEST_ERROR marks an unsupported
        /// contract and SEND_COMPLETED a successful upload.
        /// </summary>
        private static class Events
        {
            public static string SEND_REQUEST_ERROR = "SEND_REQUEST_ERROR";
            public static string SEND_COMPLETED = "SEND_COMPLETED";
            public static string SEND_ERROR = "SEND_ERROR";
            public static string TRANSMISSION_ERROR = "TRANSMISSION_ERROR";
        }
        #endregion



        #region Registrazione degli ascoltatori
        /// <summary>
        /// The base registration runs before the four subscriptions. None of the handlers below
        /// receive events until this method has been called.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();

            HUB_CicloAttivo_SendApplicationRequestEvent.SubScribeEvent(OnSendApplicationRouterRequestEvent);
            HUBRemoteServicesTestEvent.SubScribeEvent(OnHUBRemoteServicesTestEvent);
            HubConfigurationRequestTestEvent.SubScribeEvent(OnHUBConfigurationRequestTestEvent);
            ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }

        /// <summary>
        /// Answers the query by writing only the host part of the auth endpoint's address into the
        /// event argument. Uri.Host drops the scheme, port and path.
        /// </summary>
        private void OnHUBConfigurationRequestTestEvent(Common.Events.ServiceConfigurationRequest obj)
        {
            EndPointInfo endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_HUB_AUTHAPI);

            obj.ServiceUri = endPointInfo.GetEndPointAddress().Uri.Host;
        }



        #endregion



        #region Helper
        /// <summary>
        /// Any configuration change clears the connections service's current credential, whatever
        /// the change contains. The send path makes the same call after a failure.
        /// </summary>
        protected void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
                AlbenixConnectionsService.Current.ResetCurrentCredential();
        }
        #endregion

        #region Scodinamento azioni in base al tipo di messaggio request ricevuto
        /// <summary>
        /// Tests credentials without touching saved settings. The configuration carried in the
        /// argument is preferred; without it the live configuration is read. The outcome is
        /// returned as text in TestMessageResult and is never thrown.
        /// </summary>
        private void OnHUBRemoteServicesTestEvent(HUBRemote_ServicesTestArg obj)
        {
            string userName=null;
            string secretCode=null;

            if (obj.ConfigToTest != null)
            {
                userName = obj.ConfigToTest.ServerHUBTecnicalUser;
                secretCode = obj.ConfigToTest.ServerHUBSecretCode;
            }
            else
            {
                userName = KnosServiceConfiguration.Current.ServerHUBTecnicalUser;
                secretCode = KnosServiceConfiguration.Current.ServerHUBSecretCode;
            }

            try
            {
                string accesTokenId = null;
                AlbenixConnectionsService.Current.AuthenticateOnService(userName, secretCode, out accesTokenId);

                // Authentication that returns without throwing but yields a null, empty or
                // whitespace token is reported as an unknown error naming the user.
                if (!string.IsNullOrWhiteSpace(accesTokenId))
                {
                    obj.TestMessageResult = "OK";
                }
                else
                {
                    obj.TestMessageResult = string.Format("Errore sconosciuto durante il tentativo di autenticazione sui servizi di norvovan. Utente: {0}", userName);
                }
            }
            catch (Exception ex)
            {
                // Formatting the exception into {1} embeds its full ToString text, type and stack
                // trace included, in the result message.
                obj.TestMessageResult = string.Format("Errore nel tentativo di autenticazione sui server di ALBENIX. Username:[{0}] Errore: [{1}]", userName, ex);
            }
        }
        
        /// <summary>
        /// Upload, HesitateDocumentRequest and File contracts pass the type check. Any other
        /// contract, including a null one, is logged as SEND_REQUEST_ERROR and raises a job error.
        /// </summary>
        private void OnSendApplicationRouterRequestEvent(HUB_SendRequestArg obj)
        {
            //Controllare se il dataContract sia proprio una classe generata a utilizzo per il WCF di ALBENIX
            if (!(obj.JobUnit.DataContract is AlbenixWriteService.Upload) 
                && !( obj.JobUnit.DataContract is HesitateDocumentRequest)
                && !(obj.JobUnit.DataContract is AlbenixAutoInvioServices.File))
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, Events.SEND_REQUEST_ERROR, string.Format("Errore durante l'invio del job {0}, il datacontract preparato non è compatibile con i servizi dell'HUB. Type: {1} ", obj.JobUnit.JobIdentifier, obj.JobUnit.DataContract), true);
                JobErrorEvent.RaiseEvent(obj.JobUnit);
            }
            else
            {
                // Only Upload and HesitateDocumentRequest are forwarded. A File contract passes
                // the check, but no further action or event follows for it.
                if (obj.JobUnit.DataContract is AlbenixWriteService.Upload || obj.JobUnit.DataContract is HesitateDocumentRequest)
                {
                    OnHUBSendApplicationRequestEvent(obj);
                }
            }
        }
        #endregion

        #region Invio del messaggio ai servizi di invio del HUB
        /// <summary>
        /// Passa un oggetto StreamMessage.
        /// </summary>
        /// <param name="request"></param>
        private void OnHUBSendApplicationRequestEvent(HUB_SendRequestArg request)
        {
            // With no current credential the method returns before the try block, so the job gets
            // neither a completion event nor an error event.
            if (AlbenixConnectionsService.Current.GetCredential() == null)
            {
                return;
            }

            LogService.Current.Info("Creazione B2BWriteApiPortType_v7Client ");
                
            try
            {
                if (request.JobUnit.DataContract is AlbenixWriteService.Upload)
                {
                    #region Invio per flusso attivo
                    AlbenixWriteService.Upload upload = (AlbenixWriteService.Upload)request.JobUnit.DataContract;

                    // Decodifica Id in uscita basandosi sul registro degli invii
                    AlbenixRegistrySenderIdDecodeRequestArg request_decode = new AlbenixRegistrySenderIdDecodeRequestArg() { SourceSenderId = upload.senderId };
                    // The result is read straight after the event is raised and then overwrites
                    // upload.senderId. A history entry is written only when AlbenixIdFound differs
                    // from the original id.
                    AlbenixRegistrySenderIdDecodeRequest.RaiseEvent(request_decode);
                    if (request_decode.AlbenixIdFound != request_decode.SourceSenderId)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(true, request.JobUnit, SERVICE_NAME, string.Format("Decodificato SenderId in fattura: {0}, In nuovo sender Id: {1} ", request_decode.SourceSenderId, request_decode.AlbenixIdFound));
                    }
                    // FINE ---- Decodifica Id in uscita basandosi sul registro degli invii

                    upload.senderId = request_decode.AlbenixIdFound;

                    JobHistoryService.Current.AppendEventToJobHistory(true, request.JobUnit, SERVICE_NAME, string.Format("Invio documento per SenderId: {0}, TransmitterId: {1} Recipient: {2}", upload.senderId, request.JobUnit.Transmitter, upload.recipientId));

                    // All constructor arguments are null except one taken from flow.ToString().
                    // The fields are then set one by one from the first entry of files, so later
                    // files are not sent. An empty array throws into the general catch.
                    UploadInvoiceRequest fileUploadRequest = new UploadInvoiceRequest(
                        null, null, null, null, null, upload.flow.ToString(), null, null, null, null, null, null, null, null);
                    fileUploadRequest.Annotation = upload.files[0].annotation;
                    fileUploadRequest.BatchId = upload.batchId;
                    // Sends the raw bytes as Base64 text, so 3 bytes become 4 characters.
                    fileUploadRequest.Content = Convert.ToBase64String(upload.files[0].content);
                    // A single attachment is added only when the job carries an attachment
                    // payload; otherwise Attachments stays unset.
                    if (request.JobUnit.SourceAttachPayLoad != null)
                    {
                        fileUploadRequest.Attachments = new List<AttachmentV2>();
                        fileUploadRequest.Attachments.Add(new AttachmentV2(null, null)
                        { Content= Convert.ToBase64String(request.JobUnit.SourceAttachPayLoad), FileName=request.JobUnit.AttachFileName});
                    }
                    fileUploadRequest.FileName = upload.files[0].name;
                    fileUploadRequest.FlowType = upload.flow.type.ToString();
                    fileUploadRequest.RecipientId = upload.recipientId;

                    UploadInvoiceResponse response = null;

                    // flow.type is compared with the enum member's name as a string. For this flow
                    // each extraData entry is copied into ExtraData, where a repeated name makes
                    // Dictionary.Add throw. The sender also becomes the job's transmitter instead
                    // of the decoded sender id.
                    if (upload.flow.type == HUBFlow.RECAPITO_PREVENTIVO_MULTIMODALE.ToString())
                    {
                        fileUploadRequest.ExtraData = new Dictionary<string, string>();

                        // Builds a readable summary of every name/value pair, written to history
                        // once after the loop.
                        string dbg_sintesi = "";
                        foreach (AlbenixWriteService.Entry e in upload.flow.extraData)
                        {
                            dbg_sintesi += "(entry.name " + e.name + " - entry.value:" + e.value + ")";
                            fileUploadRequest.ExtraData.Add(e.name, e.value);
                        }

                        JobHistoryService.Current.AppendEventToJobHistory(true, request.JobUnit, SERVICE_NAME, "Aggiunte extra data info: " + dbg_sintesi);

                        fileUploadRequest.SenderId = request.JobUnit.Transmitter;
                    }
                    else
                    {
                        fileUploadRequest.SenderId = upload.senderId;
                    }

                    // Set from the job's transmitter on every flow. In the multimodal case this
                    // makes SenderId and TransmitterId carry the same value.
                    fileUploadRequest.TransmitterId = request.JobUnit.Transmitter;

                    // Each call passes two fresh GUID strings and the configured technical user,
                    // and the transmitter fiscal id in two positions. The accept and reject calls
                    // repeat the same argument tail.
                    response = AlbenixConnectionsService.Current.AlbenixWriteInvoicesApiClient.UploadInvoice(
                        fileUploadRequest,
                        AppConfiguration.Albenix_UserAgent,
                        AppConfiguration.Albenix_XAppName,
                        AlbenixConnectionsService.Current.AppVersionString,
                        Guid.NewGuid().ToString(),
                        Guid.NewGuid().ToString(),
                        KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale,
                        KnosServiceConfiguration.Current.ServerHUBTecnicalUser,
                        KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale);

                    // A null response still counts as sent. The entry records the job id and puts
                    // placeholder text in place of the hub id.
                    JobHistoryService.Current.AppendEventToJobHistory(true, request.JobUnit, SERVICE_NAME, Events.SEND_COMPLETED, string.Format("File inviato con successo Id:{0}. IdFatturaPA:{1}", request.JobUnit.JobIdentifier.Id, response != null ? response.HubId : "No Id Ricevuto"));
                    #endregion
                }
                else if (request.JobUnit.DataContract is AcceptDocumentRequest)
                {
                    #region Richiesta di accettazione
                    // Accept and reject need only the document's hub id; reject also wraps the
                    // description in a RejectRequestDetail. Whichever branch runs, the completion
                    // event below follows unless a call throws.
                    AcceptDocumentRequest acceptred = (AcceptDocumentRequest)request.JobUnit.DataContract;

                    AlbenixConnectionsService.Current.AlbenixWriteInvoicesApiClient.AcceptFile(
                        acceptred.HubId,
                        AppConfiguration.Albenix_UserAgent,
                        AppConfiguration.Albenix_XAppName,
                        AlbenixConnectionsService.Current.AppVersionString,
                        Guid.NewGuid().ToString(),
                        Guid.NewGuid().ToString(),
                        KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale,
                        KnosServiceConfiguration.Current.ServerHUBTecnicalUser,
                        KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale);
                    #endregion
                }
                else if (request.JobUnit.DataContract is RejectDocumentRequest)
                {
                    RejectDocumentRequest reject = (RejectDocumentRequest)request.JobUnit.DataContract;

                    AlbenixConnectionsService.Current.AlbenixWriteInvoicesApiClient.RejectFile(
                        reject.HubId,
                        new RejectRequestDetail(reject.Description),
                        AppConfiguration.Albenix_UserAgent,
                        AppConfiguration.Albenix_XAppName,
                        AlbenixConnectionsService.Current.AppVersionString,
                        Guid.NewGuid().ToString(),
                        Guid.NewGuid().ToString(),
                        KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale,
                        KnosServiceConfiguration.Current.ServerHUBTecnicalUser,
                        KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale);
                }

                // Il job è stato consumato
                HUB_CicloAttivo_SentCompletedEvent.RaiseEvent(new HUB_CicloAttivo_SentCompletedEventArg(request.JobUnit));
            }
            catch (System.ServiceModel.FaultException fe)
            {
                // Any failure inside the try clears the credential and raises a job error, so the
                // completion event is not raised. This handler differs from the general one only
                // in its history message, and it must come first because FaultException derives
                // from Exception.
                AlbenixConnectionsService.Current.ResetCurrentCredential();

                JobHistoryService.Current.AppendEventToJobHistory(request.JobUnit, SERVICE_NAME, "Errore restituito in comunicazione con il servizio ALBENIX", fe);
                JobErrorEvent.RaiseEvent(new JobErrorArg(request.JobUnit));
            }
            catch (Exception ex)
            {
                AlbenixConnectionsService.Current.ResetCurrentCredential();

                JobHistoryService.Current.AppendEventToJobHistory(request.JobUnit, SERVICE_NAME, "Errore in comunicazione con il servizio ALBENIX", ex);
                JobErrorEvent.RaiseEvent(new JobErrorArg(request.JobUnit));
            }
        }
        #endregion

    }
}
