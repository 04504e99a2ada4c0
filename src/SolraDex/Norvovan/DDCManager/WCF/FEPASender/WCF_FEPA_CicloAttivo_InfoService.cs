/*
 * Connects to a remote WCF service for invoices and serves this program's events for it: it
 * searches for invoices whose status has changed, downloads their files, and reports the host of
 * the authentication endpoint. The class is a lazily created single instance. `RegisterService`
 * wires the handlers to the event bus. Every search or download handler first makes sure a cached
 * digest authentication result exists, logging in through `AutenticateKnosFEPAService` when it is
 * missing. The handler then calls the service with that result's security token and publishes the
 * converted results as new events. The cached result is cleared on a configuration change and on a
 * service fault, so the next request logs in again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.FEPASender.ServizioFEPA;
using SolraDex.Norvovan.DDCManager.Common.Exceptions;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_NorvovanAutentication;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.WCF.FEPASender.FEPA_FileTransfer;


namespace SolraDex.Norvovan.DDCManager.WCF.FEPASender
{
    /// <summary>
    /// Worker that turns search and download request events into remote service calls and answers
    /// with response events; the constructor is private, so the instance is reached only through
    /// `Current`.
    /// </summary>
    public class WCF_FEPA_CicloAttivo_InfoService : WorkerBase
    {
        /// <summary>
        /// Shared lock used only while creating the single instance in `Current`.
        /// </summary>
        private static Object lockObject = new object();
        private static WCF_FEPA_CicloAttivo_InfoService _current = null;
        /// <summary>
        /// Result of the last successful digest login; its `UserIdentity.SecurityToken` is sent
        /// with every search and download call. Null means no login yet, or a login discarded after
        /// a configuration change or a fault.
        /// </summary>
        private AuthenticationOutputDC digestAuthDC = null;

        #region Public Interface
        /// <summary>
        /// Creates the instance on first access with double-checked locking: the null test outside
        /// the lock skips locking once the instance exists, and the test inside the lock stops two
        /// threads that both saw null from building two instances.
        /// </summary>
        public static WCF_FEPA_CicloAttivo_InfoService Current
        {
            get
            {
                if (_current == null)
                {
                    lock(lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new WCF_FEPA_CicloAttivo_InfoService();
                        }
                    }
                }

                return _current;
            }
        }



        #endregion

        /// <summary>
        /// Passes the worker name to `WorkerBase`; there is no other setup, and nothing talks to
        /// the service until `RegisterService` has subscribed the handlers.
        /// </summary>
        private WCF_FEPA_CicloAttivo_InfoService() : base("WCF_FEPA_CicloAttivo_InfoService")
        {

        }


        /// <summary>
        /// The base registration runs first, then the four handlers are subscribed. Until this has
        /// run, none of the request events reach this class.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();

            Search_CicloAttivo_ChangedStatusRequestEvent.SubScribeEvent(OnSearchChangedStatusRequestEvent);
            FileDownload_CicloAttivo_RequestEvent.SubScribeEvent(OnFileDownloadRequestEvent);
            ServiceActiveConfigurationRequestTestEvent.SubScribeEvent(OnServiceActiveConfigurationRequestTestEvent);
            ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }

        /// <summary>
        /// Drops the cached login so the next search or download authenticates again with the
        /// credentials and endpoints that are current at that point.
        /// </summary>
        private void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
            digestAuthDC = null;
        }

        /// <summary>
        /// Answers a configuration test request with the host name of the authentication endpoint.
        /// The client object is built only to resolve the address from the configured binding and
        /// endpoint; no service operation is called.
        /// </summary>
        private void OnServiceActiveConfigurationRequestTestEvent(ServiceConfigurationRequest obj)
        {
            var endPointInfo =
                RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FEPA_httpEndpoint_IUserAuthentication");


            UserAuthenticationClient serviceClient = new UserAuthenticationClient(
                                                endPointInfo.GetBinding(),
                                                endPointInfo.GetEndPointAddress());

            obj.ServiceUri = serviceClient.Endpoint.Address.Uri.Host;
        }

        /// <summary>
        /// Logs in with the active-cycle user name and password read from the service
        /// configuration. This is the overload the event handlers use when no login is cached.
        /// </summary>
        public bool AutenticateKnosFEPAService()
        {
            string username = KnosServiceConfiguration.Current.ServerFEPAAttivoUserName;
            string password = KnosServiceConfiguration.Current.ServerFEPAAttivoPassword;

            return AutenticateKnosFEPAService(username, password);
        }

        /// <summary>
        /// Two-step digest login. It first asks for a ticket, then sends a digest built from the
        /// credentials, the ticket and the client IP address the service reported. On success the
        /// result is stored in `digestAuthDC` and the method returns true. Blank credentials return
        /// false without any call. Any exception is logged and thrown again to the caller.
        /// </summary>
        public bool AutenticateKnosFEPAService(string username, string password)
        {
            try
            {
                // A null, empty or whitespace-only user name or password stops here. The handlers
                // then skip their request silently, because they only test the false result.
                if (String.IsNullOrWhiteSpace(username) || String.IsNullOrWhiteSpace(password))
                    return false;

                var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FEPA_httpEndpoint_IUserAuthentication");

              
                // The client is disposed when this block ends. The login result outlives it
                // because only the returned data object is kept.
                using (UserAuthenticationClient serviceClient = new UserAuthenticationClient(
                                                    endPointInfo.GetBinding(),
                                                    endPointInfo.GetEndPointAddress()))
                {

                    LogService.Current.Debug("Prova GetTicket per autenticazione digest");

                    // Step one: the ticket request carries only the user name. The returned
                    // `Ticket` and `ClientIPAddress` both feed the digest below.
                    TicketOutputDC resultDC = serviceClient.GetTicket(new BaseUserIdentityInputDC() {  Username = username });

                    if (resultDC != null && resultDC.ServiceInfo != null)
                    {
                        LogService.Current.Debug(String.Format("Il servizio ha ritornato i valori ServiceInfo.Version: {0} - Ticket: {1}",
                                            resultDC.ServiceInfo.ServiceVersion,
                                            resultDC.Ticket
                                            ));
                    }
                    else
                    { 
                        LogService.Current.Debug(String.Format("Il servizio non ha ritornato valori validi "));
                    }

                    // The inner hash covers the lower-cased user name and password joined with no
                    // separator. For example, user "Mario" with password "Abc" hashes the string
                    // "marioabc", so the password's letter case does not matter.
                    string passwordDigest = HashCodeHelper.CalculateSHA1(username.ToLower() + password.ToLower());
                    // The outer hash joins, in this order, the lower-cased user name, the IP
                    // address the service reported, the upper-cased inner hash and the ticket.
                    // Changing the order or the case rules gives a different digest from the same
                    // inputs.
                    string digest = HashCodeHelper.CalculateSHA1(username.ToLower() + resultDC.ClientIPAddress + passwordDigest.ToUpper() + resultDC.Ticket);


                    LogService.Current.Debug("Prova Digest authentication. Username: {0} - Ticket: {1}",username, resultDC.Ticket);


                    // Step two sends the digest together with the ticket and the original-case
                    // user name. The response replaces any earlier cached login.
                    digestAuthDC = serviceClient.DigestAuthentication(new DigestAuthenticationInputDC()
                    {
                        Digest = digest,
                        Ticket = resultDC.Ticket,
                        UserName = username
                    });


                    LogService.Current.Debug("Il servizio ha ritornato i valori ServiceInfo.Version: {0}\n", digestAuthDC.ServiceInfo.ServiceVersion);
                }
                return true;
            }
            catch(Exception e )
            {
                // The exception is logged and then rethrown, so callers see the failure as well as
                // the log entry.
                LogService.Current.Error("Errore durante l'autenticazione del servizio", e);

                throw e; 
            }
        }

        /// <summary>
        /// Fetches one page of invoices whose status changed after `StartEvaluateTime`. It
        /// publishes them as `SyncUnit` objects, then reports the page number and page count so the
        /// synchronization side can track how many pages it has processed.
        /// </summary>
        private void OnSearchChangedStatusRequestEvent(SearchChangedStatusRequestArg obj)
        {
            // Logs in only when no login is cached. A false result ends the handler without a log
            // entry. A thrown login error escapes the handler, because the `try` block starts
            // further down.
            if (digestAuthDC == null && !AutenticateKnosFEPAService())
                return;

            LogService.Current.Info("Creazione ServizioFEAttivaClient(FEPA_httpEndpoint_IServizioFEPA)");

            var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FEPA_httpEndpoint_IServizioFEPA");


            using (ServizioFEAttivaClient serviceClient = new ServizioFEAttivaClient(
                                                endPointInfo.GetBinding(),
                                                endPointInfo.GetEndPointAddress()))
            {
                // The operation context scope is bound to this client's channel and lasts for the
                // calls made inside the block.
                using (OperationContextScope scope = new OperationContextScope(serviceClient.InnerChannel))
                {
                    System.ServiceModel.Channels.MessageHeader systemProperty = System.ServiceModel.Channels.MessageHeader.CreateHeader("Language", "KnosFEPAServices", "en");

                    try
                    {
                        // The search is sent with the cached token but with the user name read
                        // from the configuration again. The condition comes from the date-and-page
                        // overload of `CreateSearchCondition`.
                        SearchFEOutputDC result = serviceClient.SearchFE(new ServizioFEPA.UserIdentityInputDC()
                        {
                            SecurityToken = digestAuthDC.UserIdentity.SecurityToken,

                            Username = KnosServiceConfiguration.Current.ServerFEPAAttivoUserName
                        },
                                                                         CreateSearchCondition(
                                                                                                obj.StartEvaluateTime,
                                                                                                obj.PageRequestNumber));



                        List<SyncUnit> serverSynchKnosObject = new List<SyncUnit>();


                        // Each returned invoice entry becomes one `SyncUnit`, kept in the order
                        // the service returned them, which is ascending by status-change date.
                        foreach (InfoFEDC changedStatus in result.ElencoInfoFE)
                        {
                            SyncUnit resultFile = CreateSyncUnitFromServiceData(changedStatus);

                            if (resultFile != null)
                            {
                                serverSynchKnosObject.Add(resultFile);
                            }
                        }

                        // The converted units are published before the paging information, so
                        // listeners receive the data for a page before they are told that the page
                        // has been processed.
                        SearchChanged_CicloAttivo_StatusResponseEvent.RaiseEvent(new SearchChangedStatusResponseArg(serverSynchKnosObject));

                        // `PageNumber` and `PageCount` are taken from the service response, not
                        // from the request. A caller can compare them to decide whether another
                        // page remains.
                        Common.Events.Sync.DirectorySyncronization_CicloAttivo_InfoUpdateRequestEvent.RaiseEvent(new Common.Events.Sync.DirectorySyncronizationInfoUpdateRequestArg()
                        {
                            LastPageElaborated = result.PageNumber,

                            PageCount = result.PageCount
                        });
                    }
                    catch (FaultException e)
                    {
                        // A service fault discards the cached login, so the next request
                        // authenticates again. Other exceptions below are only logged and keep the
                        // cached login.
                        digestAuthDC = null;
                        LogService.Current.Error("OnSearchChangedStatusRequestEvent, Fault exception", e);
                    }
                    catch (Exception e)
                    {
                        LogService.Current.Error("OnSearchChangedStatusRequestEvent, Fault exception", e);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the changed-status search, but it uses the invoice-id overload of
        /// `CreateSearchCondition`. It publishes only the response event, without any paging
        /// update. Its fault handler does not clear the cached login.
        /// </summary>
        private void OnSearchSingleObjectRequestEvent(SearchChangedStatusRequestArg obj)
        {
            int idFattura = 2894190;

            if (digestAuthDC == null && !AutenticateKnosFEPAService())
                return;

            LogService.Current.Info("Creazione ServizioFEAttivaClient(FEPA_httpEndpoint_IServizioFEPA)");

            var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FEPA_httpEndpoint_IServizioFEPA");


            using (ServizioFEAttivaClient serviceClient = new ServizioFEAttivaClient(
                                                endPointInfo.GetBinding(),
                                                endPointInfo.GetEndPointAddress()))
            {
                using (OperationContextScope scope = new OperationContextScope(serviceClient.InnerChannel))
                {
                    System.ServiceModel.Channels.MessageHeader systemProperty = System.ServiceModel.Channels.MessageHeader.CreateHeader("Language", "KnosFEPAServices", "en");

                    try
                    {
                        // The condition is an equality match on invoice id, so at most the first
                        // page of 10 matches is returned.
                        SearchFEOutputDC result = serviceClient.SearchFE(new ServizioFEPA.UserIdentityInputDC()
                        {
                            SecurityToken = digestAuthDC.UserIdentity.SecurityToken,
                            Username = KnosServiceConfiguration.Current.ServerFEPAAttivoUserName
                        },
                                                                         CreateSearchCondition(
                                                                                                idFattura));



                        List<SyncUnit> serverSynchKnosObject = new List<SyncUnit>();


                        foreach (InfoFEDC changedStatus in result.ElencoInfoFE)
                        {
                            SyncUnit resultFile = CreateSyncUnitFromServiceData(changedStatus);

                            if (resultFile != null)
                            {
                                serverSynchKnosObject.Add(resultFile);
                            }
                        }

                        SearchChanged_CicloAttivo_StatusResponseEvent.RaiseEvent(new SearchChangedStatusResponseArg(serverSynchKnosObject));
                    }
                    catch (FaultException e)
                    {
                        LogService.Current.Error("OnSearchSingleObjectRequestEvent, Fault exception", e);
                    }
                    catch (Exception e)
                    {
                        LogService.Current.Error("OnSearchSingleObjectRequestEvent, Fault exception", e);
                    }
                }
            }
        }

        /// <summary>
        /// Downloads one file identified by the document and object ids of the requested
        /// synchronization file, using the MTOM file transfer endpoint. It answers with the
        /// original request data and the downloaded content.
        /// </summary>
        private void OnFileDownloadRequestEvent(FileDownloadRequestArg obj)
        {
            if (digestAuthDC == null && !AutenticateKnosFEPAService())
                return;

            LogService.Current.Info("Creazione FileTransferClient(FEPA_httpMTOMEndpoint_IFileTransfer)");

            var endPointInfo = RemoteServerConfiguration.CurrentConfiguration.GetEndPointAddress("FEPA_httpMTOMEndpoint_IFileTransfer");

            using (FileTransferClient serviceClient = new FileTransferClient(
                                                endPointInfo.GetBinding(),
                                                endPointInfo.GetEndPointAddress()))
            {
                using (OperationContextScope scope = new OperationContextScope(serviceClient.InnerChannel))
                {
                    System.ServiceModel.Channels.MessageHeader systemProperty = System.ServiceModel.Channels.MessageHeader.CreateHeader("Language", "KnosFEPAServices", "en");

                    try
                    {
                        // Both `IdDoc` and `IdObject` come from `SincronizationFile`; the identity
                        // and input types here belong to the file transfer service and not to the
                        // search service.
                        DownloadFileOutputDC dc = serviceClient.DownloadFile(new FEPA_FileTransfer.UserIdentityInputDC()
                        {
                            SecurityToken = digestAuthDC.UserIdentity.SecurityToken,

                            Username = KnosServiceConfiguration.Current.ServerFEPAAttivoUserName
                        },
                                                                         new FEPA_FileTransfer.DownloadFileInputDC()
                                                                         {
                                                                             IdDoc = obj.SincronizationFile.IdDoc,
                                                                             IdObject = obj.SincronizationFile.IdObject
                                                                         });

                        // The response carries the request's file description and output path
                        // unchanged, next to the downloaded `File`, so a listener can match the
                        // content to its target without any other lookup.
                        FileDownload_CicloAttivo_ResponseEvent.RaiseEvent(new FileDownloadResponseArg(obj.SincronizationFile, obj.OutputPath, dc.File));
                    }
                    catch (FaultException e)
                    {
                        // As in the search handler, a fault clears the cached login so the next
                        // event logs in again.
                        digestAuthDC = null;
                        LogService.Current.Error("OnSearchChangedStatusRequestEvent, Fault exception", e);
                    }
                    catch (Exception e)
                    {
                        LogService.Current.Error("OnSearchChangedStatusRequestEvent, Fault exception", e);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a single equality clause on the `IdFattura` field. It asks for page 1 with a page
        /// size of 10, ordered by ascending status-change date.
        /// </summary>
        private SearchFEInputDC CreateSearchCondition(int idFattura)
        {
            SearchClauseDC fieldClause = new SearchClauseDC
            {
                Op = SearchClauseOperator.Equal,
                Args = new SearchClauseArgumentDC[]{
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.FieldName, ArgValue = "IdFattura" },
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.IntValue, ArgValue = idFattura } }
            };
            // The ordering is built as a one-element list and converted to the array type that the
            // data contract expects.
            OrderByDC orderBy = new OrderByDC()
            {
                OrderByClauses = (new List<OrderByClauseDC>(){new OrderByClauseDC() {
                                                               Direction = OrderByDirection.ASC,
                                                               FieldName = "DateChangeStatus"} }).ToArray()
            };



            SearchExpressionDC expressionDC = new SearchExpressionDC { SearchClause = fieldClause };

            return new SearchFEInputDC()
            {
                SearchExpression = expressionDC,

                PageSize = 10,
                PageNumber = 1,
                OrderBy = orderBy

            };
        }

        /// <summary>
        /// Builds the paged query used for the changed-status search: an AND of two inner clauses,
        /// with results ordered by ascending `DateChangeStatus` and 10 per page. For example, page
        /// 3 asks for results 21 to 30 of the filtered set.
        /// </summary>
        private SearchFEInputDC CreateSearchCondition(DateTime dateTime, int pageNumber)
        {

            // A strict "greater than" comparison: an entry whose change date equals `dateTime`
            // exactly is not returned.
            SearchClauseDC innerSearchClause1 = new SearchClauseDC
            {
                Op = SearchClauseOperator.GreaterThan,
                Args = new SearchClauseArgumentDC[]{
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.FieldName, ArgValue = "DateChangeStatus" },
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.DateTimeValue, ArgValue = dateTime } }
            };
            // The second clause excludes entries whose `IdStatus` equals this fixed value.
            SearchClauseDC innerSearchClause2 = new SearchClauseDC
            {
                Op = SearchClauseOperator.NotEqual,
                Args = new SearchClauseArgumentDC[]{
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.FieldName, ArgValue = "IdStatus" },
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.IntValue, ArgValue = 4915} }
            };
            // The two clauses are nested as `InnerSearchClause` arguments of an AND clause, so an
            // entry must satisfy both of them.
            SearchExpressionDC expressionDC = new SearchExpressionDC
            {
                SearchClause = new SearchClauseDC
                {
                    Op = SearchClauseOperator.AND,
                    Args = new SearchClauseArgumentDC[]{
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.InnerSearchClause, ArgValue = innerSearchClause1 },
                                         new SearchClauseArgumentDC(){ ArgType = SearchClauseArgType.InnerSearchClause, ArgValue = innerSearchClause2 } }
                }
            };

            OrderByDC orderBy = new OrderByDC()
            {
                OrderByClauses = (new List<OrderByClauseDC>(){new OrderByClauseDC() {
                                                               Direction = OrderByDirection.ASC,
                                                               FieldName = "DateChangeStatus"} }).ToArray()
            };

            // The page number is passed through unchanged from the request event. The page size
            // stays fixed at 10, matching the single-invoice query.
            return new SearchFEInputDC()
            {
                SearchExpression = expressionDC,
                
                PageSize = 10,
                PageNumber = pageNumber,
                OrderBy = orderBy

            };
        }


        /// <summary>
        /// Copies one service entry into a new `SyncUnit`: dates, number, status and SdI
        /// identifier, the converted file list and SdI messages, and the invoice id as
        /// `IdKnosObject`. The shown code always returns a new object.
        /// </summary>
        private SyncUnit CreateSyncUnitFromServiceData(InfoFEDC changedStatus)
        {
            SyncUnit resultFile = new SyncUnit();


            resultFile.DataFattura = changedStatus.Data;

            resultFile.DateChangeStatus = changedStatus.DateChangeStatus;
            resultFile.DateCreation = changedStatus.DateCreation;


            resultFile.NumeroFattura = changedStatus.Numero;


            resultFile.UserFileName = changedStatus.UserFileName;
            // Falls back to the stored file name when the user file name is null, empty or
            // whitespace. For example, `UserFileName` "" with `FileName` "a.xml" gives "a.xml".
            if (String.IsNullOrWhiteSpace(resultFile.UserFileName))
                resultFile.UserFileName = changedStatus.FileName;

            resultFile.IdStatus = changedStatus.IdStatus;

            resultFile.IdentificativoSdi = changedStatus.IdentificativoSdI;

            // The converted files are appended to the unit's existing `FileList` instead of
            // replacing it. Its SdI messages, on the next line, are instead assigned as a new
            // list.
            resultFile.FileList.AddRange(ConvertToFileList(changedStatus.FileList));

            resultFile.MessaggiSdI = ConvertToMessages(changedStatus.ElencoMessaggiSdI);

            resultFile.IdKnosObject = changedStatus.IdFattura;

            return resultFile;
        }


        /// <summary>
        /// Maps each service file entry to a `SyncFile` in the same order. The numeric file type is
        /// converted with `Enum.ToObject`, which accepts values that have no named member in
        /// `SyncFile.Type`. A null array makes the `foreach` throw.
        /// </summary>
        private List<SyncFile> ConvertToFileList(FileInfoDC[] fileInfoDC)
        {
            List<SyncFile> result = new List<SyncFile>();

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
        /// Maps each SdI message to an `AttachedSyncMessage`. Each message's own attachments go
        /// through `ConvertToFileList`, and its numeric message type is converted to
        /// `AttachedSyncMessage.Type` with `Enum.ToObject`. A null array makes the `foreach` throw.
        /// </summary>
        private List<AttachedSyncMessage> ConvertToMessages(MessaggioSdIDC[] messaggioSdIDC)
        {
            List<AttachedSyncMessage> result = new List<AttachedSyncMessage>();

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
