/*
 * Connects the application's hub events to the remote Albenix V2 API client and publishes the
 * results as response events. The search handler pages through invoices changed after a start time
 * using continuation tokens, builds a SyncHubUnit for each one, raises one response per page and
 * moves the start time forward. The file and message download handlers fetch content for one hub
 * id in up to three attempts, and reject any service-supplied name that would resolve outside the
 * target folder. Each handler returns at once when GetCredential yields null, and each caught
 * failure calls ResetCurrentCredential on the shared AlbenixConnectionsService, as does a
 * configuration change. Handlers only run after RegisterService subscribes them.
 */
using IO.Swagger.AlbenixReadApiProxy.Model;
using System.Collections.Generic;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCF.HUBSender.Albenix.Remote;

namespace SolraDex.Norvovan.DDCManager.WCF.HUBSender
{
    /// <summary>
    /// Servizio architetturale per la sincronizzazione con HUB Invoice
    /// </summary>
    public class WCF_HUB_InfoService : WorkerBase
    {
        /// <summary>
        /// Guards creation of the single instance in Current.
        /// </summary>
        private static object lockObject = new object();
        private static WCF_HUB_InfoService _current = null;
        /// <summary>
        /// Lazy singleton with double-checked locking: the field is read once without the lock,
        /// then read again under the lock, so concurrent first callers create only one instance.
        /// </summary>
        public static WCF_HUB_InfoService Current
        {
            get
            {
                WCF_HUB_InfoService obj = _current;
                if (obj == null)
                {
                    lock (lockObject)
                    {
                        obj = _current;
                        if (obj == null)
                        {
                            obj = new WCF_HUB_InfoService();
                            _current = obj;
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Private so that instances come only from Current; the name is passed to WorkerBase.
        /// </summary>
        private WCF_HUB_InfoService()
            : base("WCF_HUB_InfoService")
        {
        }

        /// <summary>
        /// The base registration runs first, then the four handlers are subscribed; none of them
        /// reacts to events before this call.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            Search_HUB_ChangedStatusRequestEvent.SubScribeEvent(OnSearchChangedStatusRequestEvent);
            FileDownload_HUB_RequestEvent.SubScribeEvent(OnFileDownload_HUB_RequestEvent);
            MessageDownload_HUB_RequestEvent.SubScribeEvent(OnMessageDownload_HUB_RequestEvent);
            ConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }

        /// <summary>
        /// Downloads either the original file or its XML rendering for the requested hub id and
        /// raises FileDownload_HUB_ResponseEvent with the bytes and the output paths.
        /// </summary>
        private void OnFileDownload_HUB_RequestEvent(FileHubDownloadRequestArg obj)
        {
            // Without a credential the request is dropped silently and no response event is
            // raised.
            if (AlbenixConnectionsService.Current.GetCredential() == null)
            {
                return;
            }

            // Up to three attempts. The counter is incremented at the start of each attempt, so
            // failed attempts count, and a successful attempt ends the loop with break.
            int retry = 0;
            while (retry < 3)
            {
                try
                {
                    retry++;
                    LogService.Current.Info($"Creazione AlbenixV2ApiClient ");
                    byte[] invoices = null;
                    // The original-file branch also takes the file name from the service response,
                    // which can differ from the requested output name.
                    if (obj.DownloadOriginalFile)
                    {
                        var respOrg = AlbenixConnectionsService.Current.AlbenixV2ApiClient.DownloadOriginal(
                            obj.SincronizationFile.HubId,
                            AppConfiguration.Albenix_UserAgent,
                   AppConfiguration.Albenix_XAppName,
                   AlbenixConnectionsService.Current.AppVersionString,
                   System.Guid.NewGuid().ToString(),
                   System.Guid.NewGuid().ToString(),
                   KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale,
                   KnosServiceConfiguration.Current.ServerHUBTecnicalUser,
                   KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale);

                        invoices = respOrg.File;

                        // When the requested path does not already end with the returned name
                        // (case-insensitive), the name is swapped into the same directory. For
                        // example, OutputPath C:\out\a.xml with FileName a.xml.p7m becomes
                        // C:\out\a.xml.p7m.
                        if (!obj.OutputPath.ToLowerInvariant().EndsWith(respOrg.FileName.ToLowerInvariant()))
                        {
                            string startpath = System.IO.Path.GetDirectoryName(obj.OutputPath);
                            string originalPath = System.IO.Path.Combine(startpath, respOrg.FileName);
                            // A returned name such as ..\x.xml, or a rooted path (which
                            // Path.Combine returns unchanged), resolves outside startpath and is
                            // rejected.
                            if (!IsInsideFolder(startpath, originalPath))
                            {
                                // Thrown inside the try, so it is caught below, the credential is
                                // reset and the download is attempted again.
                                throw new System.Exception($"nome file non valido restituito dal servizio: {respOrg.FileName}");
                            }
                            // The new path is kept on the request object, so later attempts see a
                            // matching suffix, and the response event carries the updated path.
                            obj.OutputPath = originalPath;
                        }

                    }
                    else
                    {
                        // The non-original branch asks the service for the XML format of the same
                        // hub id.
                        invoices = AlbenixConnectionsService.Current.AlbenixV2ApiClient.Download2(
                                        obj.SincronizationFile.HubId,
                                        new DownloadInvoiceRequestParams(null, null) { Format = DownloadInvoiceRequestParams.FormatEnum.XML },
                                        AppConfiguration.Albenix_UserAgent,
                                AppConfiguration.Albenix_XAppName,
                                AlbenixConnectionsService.Current.AppVersionString,
                                System.Guid.NewGuid().ToString(),
                                System.Guid.NewGuid().ToString(),
                                KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale,
                                KnosServiceConfiguration.Current.ServerHUBTecnicalUser,
                                KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale);
                    }
                    // An empty or missing payload counts as a failed attempt and goes through the
                    // catch and retry path.
                    if (invoices == null || invoices.Length == 0)
                    {
                        throw new System.Exception("errore durante l'estrazuione dati, il servizio non ha restituito informazioni");
                    }

                    int contentLength = invoices.Length;
                    var bytearray = invoices;

                    // MessageOutputPath is passed through unchanged for the response handlers.
                    FileDownload_HUB_ResponseEvent.RaiseEvent(new FileHubDownloadResponseArg(obj.SincronizationFile, obj.OutputPath, obj.MessageOutputPath, bytearray));
                    break;
                }
                catch (System.ServiceModel.FaultException fex)
                {
                    // Each failure resets the credential before the next attempt. After the third
                    // failure the method returns without raising any response event.
                    AlbenixConnectionsService.Current.ResetCurrentCredential();
                    LogService.Current.Error("OnFileDownload_HUB_RequestEvent, Fault exception", fex);
                }
                catch (System.Exception ex)
                {
                    AlbenixConnectionsService.Current.ResetCurrentCredential();
                    LogService.Current.Error("OnFileDownload_HUB_RequestEvent, Fault exception", ex);
                }
            }
        }

        /// <summary>
        /// Downloads every message attached to a hub document and raises one
        /// MessageDownload_HUB_ResponseEvent per message, with its bytes and target path.
        /// </summary>
        private void OnMessageDownload_HUB_RequestEvent(MessageHubDownloadRequestArg obj)
        {
            // Only the four listed source flows have messages to fetch; requests for any other
            // flow are ignored.
            if (obj.SincronizationMessage.SourceFlow != HUBFlow.ESIGNAL_RECEIVED && obj.SincronizationMessage.SourceFlow != HUBFlow.NOTIFY_ERROR_DOWNLOAD && obj.SincronizationMessage.SourceFlow != HUBFlow.NOTIFY_EXPIRATION_ES &&
                 obj.SincronizationMessage.SourceFlow != HUBFlow.NOTIFY_REJECT_ES)
            {
                return;
            }
            if (AlbenixConnectionsService.Current.GetCredential() == null)
            {
                return;
            }

            int retry = 0;
            while (retry < 3)
            {
                // Incremented before the try, so exceptions also use up one of the three attempts.
                retry++;
                try
                {
                    var resp = AlbenixConnectionsService.Current.AlbenixV2ApiClient.DownloadAllMessages(obj.SincronizationMessage.HubId,

                    AppConfiguration.Albenix_UserAgent,
                            AppConfiguration.Albenix_XAppName,
                            AlbenixConnectionsService.Current.AppVersionString,
                            System.Guid.NewGuid().ToString(),
                            System.Guid.NewGuid().ToString(),
                            KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale,
                            KnosServiceConfiguration.Current.ServerHUBTecnicalUser,
                            null,
                            KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale);
                    // Each message is handled on its own: a bad name skips only that message,
                    // while an exception leaves the loop and starts a new attempt.
                    foreach (var msg in resp.Messages)
                    {
                        string messagePath = System.IO.Path.Combine(obj.MessageOutputPath, msg.Name);
                        // A message name that resolves outside MessageOutputPath is logged and
                        // skipped. It does not fail the attempt.
                        if (!IsInsideFolder(obj.MessageOutputPath, messagePath))
                        {
                            LogService.Current.Error($"OnMessageDownload_HUB_RequestEvent, nome messaggio non valido: {msg.Name}", (System.Exception)null);
                            continue;
                        }
                        // Message content arrives as Base64; invalid text throws FormatException,
                        // which leads to a credential reset and a retry.
                        var msgbytearray = System.Convert.FromBase64String(msg.Content);
                        MessageDownload_HUB_ResponseEvent.RaiseEvent(new MessageHubDownloadResponseArg(obj.SincronizationMessage, obj.MessageOutputPath, msgbytearray) { MessagePath = messagePath });
                    }
                    break;
                }
                catch (System.ServiceModel.FaultException fex)
                {
                    // Same recovery as the file download: reset the credential, log, and let the
                    // loop try again up to the limit.
                    AlbenixConnectionsService.Current.ResetCurrentCredential();
                    LogService.Current.Error("OnFileDownload_HUB_RequestEvent, Fault exception", fex);
                }
                catch (System.Exception ex)
                {
                    AlbenixConnectionsService.Current.ResetCurrentCredential();

                    LogService.Current.Error("OnFileDownload_HUB_RequestEvent, Fault exception", ex);
                }
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and checks that the combined path lies strictly
        /// below the folder. Exactly one separator is appended to the base, so C:\out does not
        /// match C:\outside\x.xml. A null or empty folder means the current directory. For example,
        /// folder C:\out with C:\out\..\evil.xml resolves to C:\evil.xml and returns false. A path
        /// equal to the folder itself also returns false.
        /// </summary>
        private static bool IsInsideFolder(string folder, string combinedPath)
        {
            string baseFull = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            string full = System.IO.Path.GetFullPath(combinedPath);
            return full.StartsWith(baseFull, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A configuration change only resets the current credential, the same step taken after any
        /// failed call.
        /// </summary>
        protected void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
            AlbenixConnectionsService.Current.ResetCurrentCredential();
        }

        /// <summary>
        /// Metodo invocato in caso di messaggio di ricerca stato delle fatture da HUB
        /// </summary>
        /// <param name="obj">Messaggio richiesta di ricerca stato</param>
        private void OnSearchChangedStatusRequestEvent(SearchChangedHUBStatusRequestArg obj)
        {
            // Without a credential no search is made and no response or last-change event is
            // raised.
            if (AlbenixConnectionsService.Current.GetCredential() == null)
            {
                return;
            }

            LogService.Current.Info("Chiamata al servizio di ricerca GetAllUsingGet");
            System.ServiceModel.Channels.MessageHeader hlang = System.ServiceModel.Channels.MessageHeader.CreateHeader("Language", "KnosFEPAServices", "en");

            try
            {
                // Outer paging loop: each pass fetches one page and continues while that page
                // reports HasNext.
                bool useContinuationToken = true;
                string continuationToken = null;
                int cicle = 0;
                while (useContinuationToken)
                {
                    cicle++;
                    LogService.Current.Info($"Richiamato ricerca fattura per data : {obj.StartEvaluateTime} - cicle {cicle} - useContinuationToken? {!string.IsNullOrWhiteSpace(continuationToken)}");

                    SlicedResourcesInvoiceResourceList list = null;
                    // Up to three attempts per page. Exceptions are only logged here, without a
                    // credential reset, and a null result also leads to another attempt.
                    for (int i = 0; i < 3; i++)
                    {
                        try
                        {
                            bool? bactive=null;
                            long? status=null;
                            var par = new GetAllInvoicesRequestParamsV2List(null, null, bactive, null, status);
                            par.ContinuationToken = continuationToken;
                            // Adding one excludes items stamped exactly at StartEvaluateTime, the
                            // value moved forward at the end of an earlier search.
                            par.LastTimestampFrom = DateTimeUnixConverter.ToUnixTime(obj.StartEvaluateTime) + 1;
                            // The length is checked before trimming. A 36-character filter has
                            // underscores turned into hyphens, and both branches append -ALL. For
                            // example, ACME becomes ACME-ALL.
                            if (obj.OwnerIdFiltering.Length==36)
                            {
                                par.OwnerId = obj.OwnerIdFiltering.Trim().Replace("_" ,"-")+"-ALL";
                            }
                            else
                            {
                                par.OwnerId = obj.OwnerIdFiltering.Trim() + "-ALL";
                            }
                             // Results are requested in ascending lastTimestamp order, which the
                             // watermark tracking below relies on.
                             list = AlbenixConnectionsService.Current.AlbenixV2ApiClient.GetAll2(
                                    par,
                                     AppConfiguration.Albenix_UserAgent,
                                     AppConfiguration.Albenix_XAppName,
                                     AlbenixConnectionsService.Current.AppVersionString,
                                     System.Guid.NewGuid().ToString(),
                                     System.Guid.NewGuid().ToString(),
                                     KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale,
                                     KnosServiceConfiguration.Current.ServerHUBTecnicalUser,
                                     1000, new List<string>() {
                                        "lastTimestamp,asc"
                                     },
                                     KnosServiceConfiguration.Current.ServerHUBTransmitter_IdFiscale
                            );
                            if (list != null)
                            {
                                break;
                            }
                        }
                        catch (System.Exception exc)
                        {
                            LogService.Current.Error($"Errore alla chiamata GetAllUsingGet. Tentativo {i + 1}", exc);
                        }
                    }

                    // A missing HasNext counts as false, so paging ends after this page.
                    useContinuationToken = list.Page.HasNext.HasValue ? list.Page.HasNext.Value : false;
                    continuationToken = list.Page.ContinuationToken;

                    List<SyncHubUnit> syncHubUnits = new List<SyncHubUnit>();

                    // The last-change value starts at the current start time, so it can only move
                    // forward from it.
                    EvaluateLastChangeDateReceivedArgs resp2 = new EvaluateLastChangeDateReceivedArgs(obj.OwnerIdFiltering);
                    resp2.DirectoryPath = obj.DirectoryPath;
                    resp2.LastChangeStatusReceived = obj.StartEvaluateTime;

                    // An empty page ends the whole search at once, without a response event for
                    // that page.
                    if (list.Content == null || list.Content.InvoiceList == null || list.Content.InvoiceList.Count == 0)
                    {
                        return;
                    }
                    foreach (var invoice in list.Content.InvoiceList)
                    {
                        var flow = HUBFlow.UNKNOWN;
                        try
                        {
                            // Invoices whose flow type cannot be mapped are logged and skipped.
                            // They produce no unit and do not move the last-change time.
                            flow = HubFlowSupport.GetFlow(invoice.FlowType);

                        }
                        catch (System.Exception ex)
                        {
                            LogService.Current.Error($"Errore durante l'estrazione del flusso.", ex);
                            continue;
                        }
                        var syncunit = CreateSyncUnitFromServiceData(obj.DirectoryPath, invoice, flow, obj.IsConfirmDownloadRequested, obj.DownloadOriginalFile, obj.DownloadAllFilesInSameDirectory, obj.OwnerIdFiltering);
                        if (syncunit != null)
                        {
                            syncHubUnits.Add(syncunit);
                        }

                        // The value is overwritten by every invoice later than the start time
                        // rather than compared with the running value. Because the list is sorted
                        // ascending, it ends at the latest one: with a start of 10:00 and invoices
                        // at 10:05 and 10:07, it ends at 10:07.
                        if (DateTimeUnixConverter.FromUnixTime(invoice.LastTimestamp.Value) > obj.StartEvaluateTime)
                        {

                            resp2.LastChangeStatusReceived = DateTimeUnixConverter.FromUnixTime(invoice.LastTimestamp.Value);
                        }

                    }

                    // One response event per page, even when every invoice on the page was skipped
                    // and the list is empty.
                    SearchChanged_HUB_StatusResponseEvent.RaiseEvent(new SearchChangedHUBStatusResponseArg(syncHubUnits));
                    // The last-change event fires only when the page held something newer.
                    // StartEvaluateTime is advanced only when no continuation token remains, so
                    // the filter stays fixed while the token moves through the pages.
                    if (resp2.LastChangeStatusReceived > obj.StartEvaluateTime)
                    {
                        EvaluateLastChangeDateReceivedEvent.RaiseEvent(resp2);
                        if (continuationToken == null)
                        {
                            obj.StartEvaluateTime = resp2.LastChangeStatusReceived;
                        }
                    }
                }
            }
            catch (System.ServiceModel.FaultException fex)
            {
                // Failures outside the per-page retry, such as a null page after three attempts or
                // errors while building units or raising events, end the search here and reset the
                // credential.
                AlbenixConnectionsService.Current.ResetCurrentCredential();
                LogService.Current.Error("OnSearchChangedStatusRequestEvent, Fault exception", fex);
            }
            catch (System.Exception ex)
            {
                AlbenixConnectionsService.Current.ResetCurrentCredential();
                LogService.Current.Error("OnSearchChangedStatusRequestEvent, Fault exception", ex);
            }
        }

        /// <summary>
        /// Compares an office identifier with a requested one. A requested value without a hyphen
        /// matches any document value that starts with it (case-insensitive). Otherwise each value
        /// is split at hyphens and only the first two parts are used, a missing second part
        /// defaulting to 000. For example, ABC-000 matches ABC, and ABC-001 matches ABC-001 but not
        /// ABC-002.
        /// </summary>
        private bool CompareOfficeInfo( string documentOfficeInfo,string requestedIdentityInfo)
        {
            if (!requestedIdentityInfo.Contains("-") && documentOfficeInfo.StartsWith(requestedIdentityInfo.Trim(), System.StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            string documentindentity = "000";
            string documentFormula = documentOfficeInfo;
            string requestedFormula = "000";
            string requestedIdentity = requestedIdentityInfo;

            if (requestedIdentityInfo.Contains('-'))
            {
                requestedIdentity = requestedIdentityInfo.Split('-')[0];
                requestedFormula = requestedIdentityInfo.Split('-')[1];
            }
            if (documentOfficeInfo.Contains('-'))
            {
                documentFormula = documentOfficeInfo.Split('-')[0];
                documentindentity= documentOfficeInfo.Split('-')[1];
            }


            if (requestedIdentity.Equals(documentFormula, System.StringComparison.InvariantCultureIgnoreCase) && documentindentity.Equals(requestedFormula, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Metodo di decodifica dei dati dei messaggi del client ALDO per la creazione delle info delle fatture presenti sul server
        /// </summary>
        /// <param name="syncronizedDirectoryPath">path elaborazione</param>
        /// <param name="invoice">fattura ricevuta/trovata</param>
        /// <param name="currentFlow">flusso fattura</param>
        /// <param name="isConfirmDownloadRequested">Indica la richiesta di conferma di consegna</param>
        /// <returns>SyncHubUnit</returns>
        private SyncHubUnit CreateSyncUnitFromServiceData(string syncronizedDirectoryPath, InvoiceResourceList invoice, HUBFlow currentFlow, bool isConfirmDownloadRequested, bool downloadOriginalFile, bool downloadAllFilesInSameDirectory, string companyId)
        {
            // Copies the request flags and the invoice fields into a new unit, which is always
            // returned and never null.
            var foundInvoice = new SyncHubUnit();
            foundInvoice.CompanyId = companyId;
            foundInvoice.SyncronizedDirectoryPath = syncronizedDirectoryPath;
            foundInvoice.IsConfirmDownloadRequested = isConfirmDownloadRequested;
            foundInvoice.DownloadOriginalFile = downloadOriginalFile;
            foundInvoice.DownloadAllfilesInSameDirectory = downloadAllFilesInSameDirectory;
            // An empty or unparseable DocDate leaves DataFattura at its default. Parsing uses the
            // current culture.
            try
            {
                if (!string.IsNullOrWhiteSpace(invoice.DocDate))
                {
                    foundInvoice.DataFattura = System.DateTime.Parse(invoice.DocDate);
                }
            }
            catch { }
            // LastTimestamp must have a value. A null here throws InvalidOperationException, which
            // stops the search in the caller's outer catch.
            foundInvoice.DateChangeStatus = DateTimeUnixConverter.FromUnixTime(invoice.LastTimestamp.Value);
            foundInvoice.SourceFlow = currentFlow;
            foundInvoice.StatusName = invoice.CurrentStatusName;
            if (invoice.CurrentStatusName != null)
            {
                foundInvoice.StatusName = invoice.CurrentStatusName;
            }
            foundInvoice.UserFileName = invoice.FileName;
            string fileonly = FileSystemHelper.GetFileNameWithoutExtension(invoice.FileName);
            string fileeext = FileSystemHelper.GetFileAllExtensions(invoice.FileName);
            foundInvoice.UserFileName = $"{fileonly}_({foundInvoice.HubId}){fileeext}";
            foundInvoice.UserFileName = invoice.FileName;

            foundInvoice.HubId = invoice.HubId;
            // An Active value that is null counts as inactive.
            foundInvoice.IsActiveCicle = invoice.Active.HasValue && invoice.Active.Value;

            // Sender and recipient ids are copied as the service returns them.
            foundInvoice.AlbenixSenderId = invoice.SenderId;
            foundInvoice.AlbenixRecipientId = invoice.RecipientId;

            return foundInvoice;

        }

    }
}
