/*
 * Lazily creates one shared instance that, once RegisterService has run, handles three events: a
 * test request that reports the authentication endpoint's host, a search for received invoices
 * whose status changed after a given time, and a file download. Search and download share the
 * digestAuthDC token. Each authenticates first when the token is null, and a FaultException clears
 * it so the next request authenticates again. Search results are turned into SyncUnit objects
 * through CreateSyncUnitFromServiceData, ConvertToFileList and ConvertToMessages. They are
 * published in a response event, followed by an event with paging information. Failures are
 * logged, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Sync;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.ServizioFE;
using SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.NorvovanAuthentication;
using FileTransfer = SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer;

namespace SolraDex.Norvovan.DDCManager.WCF.FE.Passivo
{
    /// <summary>
    /// Ricerca delle fatture ricevute (ciclo passivo) con stato cambiato e download dei loro file dal servizio FE Passiva.
    /// </summary>
    public class WCF_FEPA_CicloPassivo_InfoService : WCF_FEPA_CicloPassivoBaseClass
    {
        /// <summary>
        /// Guards only the first creation of _current; after that, Current reads the field without
        /// locking.
        /// </summary>
        private static object lockObject = new object();
        private static WCF_FEPA_CicloPassivo_InfoService _current = null;

        public static WCF_FEPA_CicloPassivo_InfoService Current
        {
            get
            {
                // The outer check skips the lock once the instance exists. The inner check stops
                // two threads that both saw null from each creating an instance.
                if (_current == null)
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new WCF_FEPA_CicloPassivo_InfoService();
                        }
                    }
                return _current;
            }
        }

        /// <summary>
        /// Private, so Current is the only way to get an instance; the name passed to the base
        /// identifies this service.
        /// </summary>
        private WCF_FEPA_CicloPassivo_InfoService() : base("WCF_FEPA_CicloPassivo_InfoService")
        {
        }

        /// <summary>
        /// Base registration runs before the three subscriptions; until this is called, none of the
        /// handlers below receive events.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            Search_CicloPassivo_ChangedStatusRequestEvent.SubScribeEvent(OnSearchChangedStatusRequestEvent);
            FileDownload_CicloPassivo_RequestEvent.SubScribeEvent(OnFileDownloadRequestEvent);
            ServicePassiveConfigurationRequestTestEvent.SubScribeEvent(OnServicePassiveConfigurationRequestTestEvent);
        }

        /// <summary>
        /// Reads the host of the configured authentication endpoint into the request argument,
        /// which serves as the output. The client is opened only to resolve the address, and no
        /// service operation is called.
        /// </summary>
        private void OnServicePassiveConfigurationRequestTestEvent(ServiceConfigurationRequest obj)
        {
            var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FE_Passiva_httpEndpoint_IUserAuthentication");
            using (UserAuthenticationClient serviceClient = new UserAuthenticationClient(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress()))
            {
                obj.ServiceUri = serviceClient.Endpoint.Address.Uri.Host;
            }
        }

        private void OnSearchChangedStatusRequestEvent(SearchChangedStatusRequestArg obj)
        {
            // The && short-circuits, so authentication is attempted only when there is no token.
            // If it fails, the handler returns without raising any event, and the requester gets
            // no response.
            if (digestAuthDC == null && !AutenticateNorvovanFEPAService())
                return;

            LogService.Current.Info("Creazione ServizioFEPassivaClient(httpEndpoint_IServizioFEPassiva)");
            var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("httpEndpoint_IServizioFEPassiva");
            using (ServizioFEPassivaClient serviceClient = new ServizioFEPassivaClient(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress()))
            {
                try
                {
                    // Requests page obj.PageRequestNumber of records changed after
                    // obj.StartEvaluateTime, using the token from the last authentication.
                    SearchFEOutputDC result = serviceClient.SearchFE(new FE.Passiva.ServizioFE.UserIdentityInputDC()
                    {
                        SecurityToken = digestAuthDC.UserIdentity.SecurityToken,
                        Username = KnosServiceConfiguration.Current.ServerFEPAPassivoUserName
                    }, CreateSearchCondition(obj.StartEvaluateTime, obj.PageRequestNumber));

                    List<SyncUnit> serverSynchKnosObject = new List<SyncUnit>();
                    // A null ElencoInfoFE gives an empty list, and the response event is still
                    // raised with it.
                    if (result.ElencoInfoFE != null)
                        foreach (InfoFEDC changedStatus in result.ElencoInfoFE)
                            serverSynchKnosObject.Add(CreateSyncUnitFromServiceData(changedStatus));

                    SearchChanged_CicloPassivo_StatusResponseEvent.RaiseEvent(new SearchChangedStatusResponseArg(serverSynchKnosObject));

                    // Raised only after the response event. It carries the page number the server
                    // returned and the server's total page count, not the requested values.
                    DirectorySyncronization_CicloPassivo_InfoUpdateRequestEvent.RaiseEvent(new DirectorySyncronizationInfoUpdateRequestArg()
                    {
                        LastPageElaborated = result.PageNumber,
                        PageCount = result.PageCount
                    });
                }
                catch (FaultException e)
                {
                    // il token potrebbe essere scaduto: alla prossima richiesta ci si autentica di nuovo
                    digestAuthDC = null;
                    LogService.Current.Error("OnSearchChangedStatusRequestEvent, Fault exception", e);
                }
                catch (Exception e)
                {
                    // Non-fault exceptions keep the current token, so the next request reuses it
                    // without authenticating again.
                    LogService.Current.Error("OnSearchChangedStatusRequestEvent, exception", e);
                }
            }
        }

        private void OnFileDownloadRequestEvent(FileDownloadRequestArg obj)
        {
            // Same authentication rule as the search handler: when authentication fails, it
            // returns without a response event.
            if (digestAuthDC == null && !AutenticateNorvovanFEPAService())
                return;

            LogService.Current.Info("Creazione FileTransferClient(FE_Passiva_httpMTOMEndpoint_IFileTransfer)");
            var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FE_Passiva_httpMTOMEndpoint_IFileTransfer");
            using (FileTransfer.FileTransferClient serviceClient = new FileTransfer.FileTransferClient(endPointInfo.GetBinding(), endPointInfo.GetEndPointAddress()))
            {
                try
                {
                    // The file is identified on the server by the IdDoc and IdObject pair taken
                    // from the requested SyncFile.
                    FileTransfer.DownloadFileOutputDC dc = serviceClient.DownloadFile(new FileTransfer.UserIdentityInputDC()
                    {
                        SecurityToken = digestAuthDC.UserIdentity.SecurityToken,
                        Username = KnosServiceConfiguration.Current.ServerFEPAPassivoUserName
                    }, new FileTransfer.DownloadFileInputDC()
                    {
                        IdDoc = obj.SincronizationFile.IdDoc,
                        IdObject = obj.SincronizationFile.IdObject
                    });

                    // The downloaded bytes are passed on unchanged, together with the requested
                    // output path; this handler writes nothing itself.
                    FileDownload_CicloPassivo_ResponseEvent.RaiseEvent(new FileDownloadResponseArg(obj.SincronizationFile, obj.OutputPath, dc.File));
                }
                catch (FaultException e)
                {
                    // As in the search handler, clearing the token makes the next search or
                    // download authenticate again.
                    digestAuthDC = null;
                    LogService.Current.Error("OnFileDownloadRequestEvent, Fault exception", e);
                }
                catch (Exception e)
                {
                    LogService.Current.Error("OnFileDownloadRequestEvent, exception", e);
                }
            }
        }

        /// <summary>
        /// Builds the filter DateChangeStatus &gt; dateTime. The comparison is strict, so with
        /// dateTime 10:00 a record changed at exactly 10:00 is excluded. Results are sorted
        /// ascending on that same field, with a fixed page size of 10.
        /// </summary>
        private SearchFEInputDC CreateSearchCondition(DateTime dateTime, int pageNumber)
        {
            SearchClauseDC changedClause = new SearchClauseDC
            {
                Op = SearchClauseOperator.GreaterThan,
                Args = new SearchClauseArgumentDC[]{
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.FieldName, ArgValue = "DateChangeStatus" },
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.DateTimeValue, ArgValue = dateTime } }
            };

            OrderByDC orderBy = new OrderByDC()
            {
                OrderByClauses = new OrderByClauseDC[] { new OrderByClauseDC() { Direction = OrderByDirection.ASC, FieldName = "DateChangeStatus" } }
            };

            return new SearchFEInputDC()
            {
                SearchExpression = new SearchExpressionDC { SearchClause = changedClause },
                PageSize = 10,
                PageNumber = pageNumber,
                OrderBy = orderBy
            };
        }

        /// <summary>
        /// Copies invoice fields one to one. IdFattura becomes IdKnosObject, and the nested file
        /// and SdI message arrays are converted by the two helpers below.
        /// </summary>
        private SyncUnit CreateSyncUnitFromServiceData(InfoFEDC changedStatus)
        {
            SyncUnit resultFile = new SyncUnit();
            resultFile.DataFattura = changedStatus.Data;
            resultFile.DateChangeStatus = changedStatus.DateChangeStatus;
            resultFile.DateCreation = changedStatus.DateCreation;
            resultFile.NumeroFattura = changedStatus.Numero;
            resultFile.UserFileName = changedStatus.UserFileName;
            // Falls back to FileName when UserFileName is null, empty or whitespace. For example,
            // a UserFileName of "  " is replaced by FileName.
            if (String.IsNullOrWhiteSpace(resultFile.UserFileName))
                resultFile.UserFileName = changedStatus.FileName;
            resultFile.IdStatus = changedStatus.IdStatus;
            resultFile.IdentificativoSdi = changedStatus.IdentificativoSdI;
            resultFile.FileList.AddRange(ConvertToFileList(changedStatus.FileList));
            resultFile.MessaggiSdI = ConvertToMessages(changedStatus.ElencoMessaggiSdI);
            resultFile.IdKnosObject = changedStatus.IdFattura;
            return resultFile;
        }

        /// <summary>
        /// Never returns null: a null array gives an empty list. FileType is converted by numeric
        /// value with Enum.ToObject, which does not validate, so a number with no matching member
        /// becomes an undefined enum value instead of throwing.
        /// </summary>
        private List<SyncFile> ConvertToFileList(FileInfoDC[] fileInfoDC)
        {
            List<SyncFile> result = new List<SyncFile>();
            if (fileInfoDC == null)
                return result;
            foreach (var item in fileInfoDC)
            {
                result.Add(new SyncFile()
                {
                    FileDescr = item.FileDescr, FileMD5 = item.FileMD5, FileName = item.FileName, FileSize = item.FileSize, IdDoc = item.IdDoc, IdObject = item.IdObject,
                    FileType = (SyncFile.Type)Enum.ToObject(typeof(SyncFile.Type), item.FileType)
                });
            }
            return result;
        }

        /// <summary>
        /// A null array gives an empty list. Each message's own file array goes through
        /// ConvertToFileList, so a message without files gets an empty list and not null.
        /// </summary>
        private List<AttachedSyncMessage> ConvertToMessages(MessaggioSdIDC[] messaggioSdIDC)
        {
            List<AttachedSyncMessage> result = new List<AttachedSyncMessage>();
            if (messaggioSdIDC == null)
                return result;
            foreach (var item in messaggioSdIDC)
            {
                result.Add(new AttachedSyncMessage()
                {
                    DateCreation = item.DateCreation, FileList = ConvertToFileList(item.FileList), IdentificativoSdI = item.IdentificativoSdI,
                    IdObject = item.IdObject, NomeFile = item.NomeFile, MessageId = item.MessageId,
                    TipoMessaggio = (AttachedSyncMessage.Type)Enum.ToObject(typeof(AttachedSyncMessage.Type), item.TipoMessaggioSdI)
                });
            }
            return result;
        }
    }
}
