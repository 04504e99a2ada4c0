using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.UserAuthentication;

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender
{
    public class WCF_DDC_SenderService : WorkerBase
    {
        static object lockObject = new object();
        static WCF_DDC_SenderService _current = null;

        #region static
        public static WCF_DDC_SenderService Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new WCF_DDC_SenderService();
                        }
                    }
                }
                return _current;
            }
        }
        #endregion static
        AuthenticationOutputDC _digestAuthDC;
        DateTime _digestExpireTime;
        readonly double MAX_HOURS_DIGEST_LIFETIME = 24;
        private const int MAX_RETRY = 3;


        public AuthenticationOutputDC GetCurrentDigest(bool allowReset)
        {
            //Se il digest non è ancora nullo ma la sua data di validita è scaduta lo reimposto comunque a NULL
            if (allowReset && DateTime.Now > _digestExpireTime)
            {
                _digestAuthDC = null;
            }

            return _digestAuthDC;
        }

        public void SetCurrentDigest(AuthenticationOutputDC value)
        {
            _digestAuthDC = value;

            if (value != null)
            {
                _digestExpireTime = DateTime.Now.AddHours(MAX_HOURS_DIGEST_LIFETIME);
            }
            else
            {
                _digestExpireTime = DateTime.MinValue;
            }
        }



        #region inherited
        public static class Events
        {
            public static string SEND_REQUEST_ERROR;
            public static string SEND_COMPLETED;
        }

        private WCF_DDC_SenderService() : base("WCF_DDC_SenderService")
        {
        }

        public override void RegisterService()
        {
            base.RegisterService();
            DDCSendApplicationRequestEvent.SubScribeEvent(OnDDCSendApplicationRequestEvent);
            CCT_PDI_StatusInfoEventRequestEvent.SubScribeEvent(OnCCT_PDI_StatusInfoEventRequest);
            //serve per testare se dal pc dove gira il modulo di import si raggiungono i webservice del servizio di knos
            //pubblicato in informazioni.
            KnosRemoteCSServicesTestEvent.SubScribeEvent(OnKnosRemoteCSServicesTestEvent);
            FindExportToCCTDestinationTypesEvent.SubScribeEvent(OnFindExportToCCTDestinationTypesEvent);
            ServiceCsConfigurationRequestTestEvent.SubScribeEvent(OnServiceCsConfigurationRequestTestEvent);
            ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }

        private void OnFindExportToCCTDestinationTypesEvent(FindExportToCCTDestinationTypesArgs obj)
        {
            //Prima di tutto vengono restituiti i tipi di indice statici della classe RemoteApiKnosservicesConfiguration
            obj.DefinedTypes = WCF_TypePDI_DescriptorProvider.GetTypedPDIDestinationIndex();

            //Adesso assegna alle descrizioni degli elementi i nomi che si trovano sul coordinatore CCT per i tipi di prova pdi

            try
            {
                //sempre controllo laccesso perchè non si sa mai quando viene chiamato l'evento
                if (GetCurrentDigest(true) == null)
                {
                    if (!AutenticateKnosCSService())
                    {
                        return;
                    }
                }

                ServizioCSClient connectionProxy = null;

                //creo il proxy della connessione al servizio
                LogService.Current.Debug("Creazione ServizioCSClient(httpEndpoint_CSCServizioCS_Info)");
                EndPointInfo service = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("httpEndpoint_CSCServizioCS_Info");
                connectionProxy = new ServizioCSClient(service.GetBinding(), service.GetEndPointAddress());

                using (OperationContextScope operationContextScope = new OperationContextScope(connectionProxy.InnerChannel))
                {
                    SearchTipoDocumentoOutputDC infoType = connectionProxy.GetTipiDocumenti(
                        new CscUpload.ServizioCS.UserIdentityInputDC { SecurityToken = GetCurrentDigest(false).UserIdentity.SecurityToken, Username = KnosServiceConfiguration.Current.ServerCSUserName },
                        new SearchTipoDocumentoInputDC { PageSize=0});

                    LogService.Current.Debug(string.Format("Il servizio ha risposto con le informazioni Conteggio tipi documento: {0}", infoType.ElencoTipiDocumento.Length));

                    foreach (TipoDocumentoOutputDC info in infoType.ElencoTipiDocumento)
                    {
                        LogService.Current.Debug(string.Format("Tipologia trovata Id tipo PDI: {0}, Nome:{1}",
                                                    info.IdTipoDocumento,info.Nome));

                        //assicurarsi che il tipo indice abbia un corrispettivo web api di import su knos                      
                        var type = obj.DefinedTypes.
                            Where(dt => dt.IdClass == info.IdTipoDocumento).
                            FirstOrDefault();

                        if (type != null)
                        {
                            type.Description = info.Nome;
                        }
                        else
                        {
                            LogService.Current.Debug(string.Format("Tipologia non supportata dal directory analyzer IdClass: {0}",
                                                  info.IdTipoDocumento));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Eccezione durante l'elaborazione dell'elenco dei nomi.", ex);
                //Non sollevo l'eccezione perchè in caso di errore basta visualizzare la descrizione di default senza i dati aggiunti.
            }

            obj.DefinedTypes = obj.DefinedTypes.OrderBy(dt => dt.Description).ToList();
        }

        private void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
            ResetCurrentDigestAuthentication();
        }

        private void ResetCurrentDigestAuthentication()
        {
            //resetto token di autenticazione che sarà automaticamente ritrovato alla prossima chiamata
            SetCurrentDigest(null);
        }

        private void OnServiceCsConfigurationRequestTestEvent(ServiceConfigurationRequest obj)
        {
            try
            {
                //creo il proxy della connessione al servizio
                LogService.Current.Info("Creazione FileTransferClient(httpEndpoint_CSCIUserAuthentication_Upload)");
                EndPointInfo service = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("httpEndpoint_CSCIUserAuthentication_Upload");
                UserAuthenticationClient proxy = new UserAuthenticationClient(service.GetBinding(), service.GetEndPointAddress());

                obj.ServiceUri = proxy.Endpoint.Address.Uri.Host;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore nella OnServiceCsConfigurationRequestTestEvent", ex);
            }
        }

        private void OnKnosRemoteCSServicesTestEvent(KnosRemoteCSServicesTestArg obj)
        {
            string knosUser = null;
            string knosPassword = null;

            if (obj.ConfigToTest != null)
            {
                knosUser = obj.ConfigToTest.ServerCSUserName;
                knosPassword = obj.ConfigToTest.ServerCSPassword;
            }
            else
            {
                knosUser = KnosServiceConfiguration.Current.ServerCSUserName;
                knosPassword = KnosServiceConfiguration.Current.ServerCSPassword;
            }

            try
            {
                if (AutenticateKnosCSService(knosUser, knosPassword, obj.IgnoreKnownWrongPassword))
                {
                    obj.TestMessageResult = "OK";
                }
                else
                {
                    obj.TestMessageResult = string.Format("Errore sconosciuto durante il tentativo di autenticazione sui servizi di knos. Utente: {0}", knosUser);
                }
            }
            catch (Exception ex)
            {
                obj.TestMessageResult = string.Format("Errore nel tentativo di autenticazione sui server CCT. Username:[{0}]. Il server non risponde o le informazioni di autenticazione sono sbagliate. {1}", knosUser, ex.Message);
            }
        }

        /// <summary>
        /// Richiederà il digest se necessario.
        /// in questo modo mi autenticherò ogni 24 ore.
        /// </summary>
        /// <returns></returns>
        public bool AutenticateKnosCSService()
        {
            string username = KnosServiceConfiguration.Current.ServerCSUserName;
            string password = KnosServiceConfiguration.Current.ServerCSPassword;

            return AutenticateKnosCSService(username, password);
        }

        public bool AutenticateKnosCSService(string username, string password, bool ignoreAlreadyKnownWrongPassword = false)
        {
            try
            {
                //controllo parametri
                if (string.IsNullOrWhiteSpace(username) ||
                   string.IsNullOrWhiteSpace(password))
                {
                    return false;
                }

                //Evito di provare e riprovare coppie username password sbagliare causando il blocco automatico dell'utenza se già mi sono accorto che la coppia non va e le ho già provate x volte
                //in passato
                if (!ignoreAlreadyKnownWrongPassword)
                {
                    if (WrongAccesInfoHistory.Current.AreUsernameAndPasswordWrong(SERVICE_NAME, username, password))
                    {
                        LogService.Current.Error(string.Format("Errore, la coppia username + password utilizzata è già fallita più di una volta in passato e non verrà chiamato il servizio di autenticazione con questi valori per evitare il blocco automatico"));
                        throw new Exception("Errore, la coppia username + password utilizzata è già fallita più di una volta in passato e non verrà chiamato il servizio di autenticazione con questi valori per evitare il blocco automatico");
                    }
                }

                //creo il proxy della connessione al servizio
                EndPointInfo service = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("httpEndpoint_CSCIUserAuthentication_Upload");

                using (var proxy = new UserAuthenticationClient(service.GetBinding(), service.GetEndPointAddress()))
                {

                    LogService.Current.Debug("Start basic authentication per autenticazione username and password");
                    AuthenticationOutputDC ret = proxy.BasicAuthentication(new BasicAuthenticationInputDC { UserName = username, Password = password });

                    SetCurrentDigest(ret);

                    LogService.Current.Debug("Il servizio ha ritornato i valori ServiceInfo.Version: {0}",
                        ret.ServiceInfo.ServiceVersion);
                }

                //se non ci sono stati exception vuol dire che la coppia username password è buona e quindi pulisco eventuali username password apparentemente sbagliate in passato
                WrongAccesInfoHistory.Current.ClearWrongPasswordHistory(SERVICE_NAME);
                return true;
            }
            catch (FaultException ex)
            {
                LogService.Current.Error(string.Format("Errore durante l'autenticazione del servizio Fault exception code:{0}", ex.Code), ex);
                //aggiunto controllo su username password errate:
                WrongAccesInfoHistory.Current.TryAppendWrongAccessInfo(SERVICE_NAME, username, password);

                throw ex;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Errore durante l'autenticazione del servizio ", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Processa la richiesta di invio alla conservazione cloud
        /// </summary>
        /// <param name="obj">Rappresenta l'unità di lavoro</param>
        private void OnDDCSendApplicationRequestEvent(DDCSentApplicationCompletedArg obj)
        {
            if (!(obj.JobUnit.DataContract is UploadPdIInputDC) &&
                !(obj.JobUnit.DataContract is UploadTypedPdIInputDC))
            {
                return;//questo message sender lavora solo se il job è di tipo UploadPdIInputDC o UploadTypedPdIInputDC
            }

            //controllo accesso. Se non riesce a loggarsi ritorno il job per riprocessarlo dopo. Tento il login anche se non so bene cosa potrebbe essere il motivo dell'errore
            if (GetCurrentDigest(true) == null)
            {
                bool autenticato;
                try
                {
                    autenticato = AutenticateKnosCSService();
                }
                catch (Exception ex)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Errore di autenticazione sul servizio di conservazione cloud ", ex);
                    JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
                    return;
                }

                if (!autenticato)
                {
                    JobReEnqueueRequestEvent.RaiseEvent(obj.JobUnit);
                    return;
                }
            }

            FileTransferClient fileTransferProxy = null;

            //creo il proxy della connessione al servizio
            LogService.Current.Info("Creazione FileTransferClient(httpEndpoint_CSCIFileTransfer_Upload)");
            EndPointInfo service = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress(RemoteServerConfiguration.HTTP_ENDPOINT_CSC_FILETRANSFER_UPLOAD);
            fileTransferProxy = new FileTransferClient(service.GetBinding(), service.GetEndPointAddress());

            using (OperationContextScope operationContextScope = new OperationContextScope(fileTransferProxy.InnerChannel))
            {
                if (obj.JobUnit.DataContract is UploadTypedPdIInputDC)
                {
                    SendDataWithTypedUploadPdIInputDC(obj, fileTransferProxy);
                }
                else
                {
                    throw new Exception(string.Format("Impossibile effettuare l'upload, l'oggetto creato come datacontract è di tipo: {0}", obj.JobUnit.DataContract));
                }
            }
        }

        private void SendDataWithTypedUploadPdIInputDC(DDCSentApplicationCompletedArg obj, FileTransferClient fileTransferProxy)
        {
            MessageHeader addHeaderLanguage = MessageHeader.CreateHeader("Language", "KnosFEPAServices", "en");

            UploadTypedPdIInputDC uploadDc = (UploadTypedPdIInputDC)obj.JobUnit.DataContract;

            try
            {
                UploadPdIOutputDC resp = null;
                resp = fileTransferProxy.UploadTypedPdI(
                 new CscUpload.FileTransfer.UserIdentityInputDC
                 {
                     SecurityToken = GetCurrentDigest(false).UserIdentity.SecurityToken,
                     Username = KnosServiceConfiguration.Current.ServerCSUserName
                 },
                    uploadDc);

                obj.JobUnit.DestinationObjId = resp.IdPdI;

                JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, Events.SEND_COMPLETED, String.Format("File inviato in conservazione con successo Id:{0}. IdPdI:{1}",
                           obj.JobUnit.JobIdentifier.Id,
                             resp.IdPdI));

                try
                {
                    //per il log del contenuto resto lo stream originale ma lo sostituisco nella request con dell'ASCII per non inglobare nel log l'intero file che può essere molto grosso
                    ((UploadTypedPdIInputDC)obj.JobUnit.DataContract).PdIBase.FileContent = Encoding.ASCII.GetBytes("File content annullato per restrizione del log");
                    JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, "", String.Format("DataContractIn inviato:   \r\n####################\r\n{0}\r\n####################\r\n",
                               DatacontractSerializerHelper.SerializeObject(obj.JobUnit.DataContract)));
                }
                catch (Exception dcSEx)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Eccezione durante scrittura datacontract nel log",
                          dcSEx);
                }

                //questo evento indica al sistema di aggiungere un messaggio episodico di invio effettuato che verra poi spedito dal sender adatto
                DDCSentCompletedEvent.RaiseEvent(new DDCSentCompletedArg(obj.JobUnit));
            }
            catch (FaultException wcfEx)
            {
                //se il token non è più valido resetto il digest attuale perchè nel prossimo tentativo ne verrà ripescato uno nuovo
                if (wcfEx.ToString().Contains("Fault Code: 499"))
                {
                    ResetCurrentDigestAuthentication();
                }

                //per il log del contenuto resto lo stream originale ma lo sostituisco nella request con dell'ASCII per non inglobare nel log l'intero file che può essere molto grosso
                ((UploadTypedPdIInputDC)obj.JobUnit.DataContract).PdIBase.FileContent = Encoding.ASCII.GetBytes("File content annullato per restrizione del log");


                JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, "SENT_ERROR",
                    String.Format("Errore durante l'upload dati al server DataContractInviato:   \r\n####################\r\n{0}\r\n####################\r\n",
                               DatacontractSerializerHelper.SerializeObject(obj.JobUnit.DataContract)));

                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Errore restituito in comunicazione con il servizio di conservazione cloud ",
                          wcfEx);

                JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
            }
            catch (Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Errore in comunicazione con il servizio di conservazione cloud ",
                          ex);

                JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
            }
        }

        private void OnCCT_PDI_StatusInfoEventRequest(CCT_PDI_StatusInfoEventRequestArg obj)
        {

            //Chiama il servizio CCT per ottenere lo stato di elaborazione al quale associare lo stato appa
            //Appena l'informazione è ottenuta viene riportata al client tramite la request con l'eventuale errore riscontrato



            //controllo accesso. Se non riesce a loggarsi ritorno il job per riprocessarlo dopo. Tento il login anche se non so bene cosa potrebbe essere il motivo dell'errore
            if (GetCurrentDigest(true) == null)
            {
                if (!AutenticateKnosCSService())
                {
                    obj.HasError = true;
                    return;
                }
            }

            ServizioCSClient connectionProxy = null;

            //creo il proxy della connessione al servizio
            LogService.Current.Debug("Creazione ServizioCSClient(httpEndpoint_CSCServizioCS_Info)");
            EndPointInfo service = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("httpEndpoint_CSCServizioCS_Info");
            connectionProxy = new ServizioCSClient(service.GetBinding(), service.GetEndPointAddress());

            using (OperationContextScope operationContextScope = new OperationContextScope(connectionProxy.InnerChannel))
            {
                //Dal 16-12-2018 in poi sostituito con la chiamata seguente diretta in api rest, eliminato il getPdI perchè oltre a dare
                //informazioni "di troppo" e lente, richiede una patch anche se vuole solo informazioni e basta, inoltre le informazioni relative all'esito non
                //esistevano per quel caso

                try
                {
                    GetTypedPdIOutputDC outputGetPdi = connectionProxy.GetTypedPdI(
                        new CscUpload.ServizioCS.UserIdentityInputDC { SecurityToken = GetCurrentDigest(false).UserIdentity.SecurityToken, Username = KnosServiceConfiguration.Current.ServerCSUserName },
                         obj.PdiToCheck,
                         false);

                    if (outputGetPdi.InfoTypedPdI != null)
                    {
                        LogService.Current.Debug("Il servizio ha risposto con le informazioni IdPdi:{0} Nome stato:{1}, IdStato : {2} ", outputGetPdi.InfoTypedPdI.IdPdI, outputGetPdi.InfoTypedPdI.StatusName,
                            outputGetPdi.InfoTypedPdI.IdStatus);

                        obj.Status = outputGetPdi.InfoTypedPdI.IdStatus;
                    }
                }
                catch (FaultException ex)
                {
                    LogService.Current.Error("Errore durante la comunicazione con il servizio " + ex.Message, ex);
                    obj.HasError = true;
                }
                catch (Exception ex)
                {
                    LogService.Current.Error("Eccezione durante la richiesta dello stato del pdi ", ex);
                    obj.HasError = true;
                }
            }

        }
        #endregion inherited
    }
}
