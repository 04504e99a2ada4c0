/*
 * Polls the Knos system every minute for publications whose TokenCS is -1. Each one becomes a
 * JobUnit with a typed PdI index and exactly one attachment, and is handed on through
 * DDCSendApplicationRequestEvent. For each active mapping configuration it pages through matching
 * publications and fills index fields from Knos attributes, optionally following a linked
 * publication and decoding values. It then downloads the single attachment marked TokenCS -1,
 * optionally raises a signing request, and sets size, SHA-256 hash and file type. Completion and
 * error events for its own jobs come back here: success writes TokenCS and RemoteCS back to Knos,
 * and failure records the job history in Knos, archives it and sends a mail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Timers;
using BelriVel.eDms.Framework.DynamicLanguage;
using SolraDex.DDCManager.KnosApiAnalizer;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Notifier;
using SolraDex.Norvovan.DDCManager.Common.Notifier.Templates;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender;
using SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    /// <summary>
    /// Builds export jobs from Knos publications and closes them when the sending side reports
    /// success or error. The timer, the IsWorking flag and objectCache are instance state shared by
    /// the timer thread and the event handlers.
    /// </summary>
    public class KnosAPI_PublicationAnalizerEngine : KnosAPI_EngineBaseClass
    {
        /// <summary>
        /// Guards only the lazy creation of the shared instance in Current.
        /// </summary>
        static object lockObject = new object();
        private static KnosAPI_PublicationAnalizerEngine _current;
        /// <summary>
        /// Lazily creates the one shared engine with double-checked locking and calls Initialize on
        /// it once, inside the lock, the first time any caller reads the property.
        /// </summary>
        public static KnosAPI_PublicationAnalizerEngine Current
        {
            get
            {
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new KnosAPI_PublicationAnalizerEngine();
                            _current.Initialize();
                        }
                    }
                }
                return _current;
            }
        }
        /// <summary>
        /// Linked Knos objects already loaded by GetInnerPubAttribute, keyed by IdObject. It is
        /// cleared before each publication, so entries are only reused across the field mappings of
        /// that one publication.
        /// </summary>
        private Dictionary<int, global::Knos.API.COM.IKnosObject> objectCache = new Dictionary<int, global::Knos.API.COM.IKnosObject>();

        /// <summary>
        /// Started in RegisterService; each Elapsed tick starts a TryDoWork run.
        /// </summary>
        private Timer looperTimer;

        public KnosAPI_PublicationAnalizerEngine() : base("KnosAPI_PublicationAnalizerEngine")
        {
        }

        /// <summary>
        /// Order matters: the three job events are subscribed before the timer starts, so
        /// completions and errors for jobs created on the first tick already have a handler.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();
            JobSentCompletedEvent.SubScribeEvent(OnJobSentCompletedEvent);
            JobErrorEvent.SubScribeEvent(OnJobErrorEvent);
            JobReEnqueueRequestEvent.SubScribeEvent(OnJobReEnqueueRequestEvent);
            // 60000 ms, so a polling run is attempted every minute; overlapping ticks are dropped
            // by the IsWorking check in TryDoWork.
            looperTimer = new Timer(60000);
            looperTimer.Elapsed += looperTimer_Elapsed;
            looperTimer.Start();

        }

        /// <summary>
        /// Final failure path for a job this engine owns. It is also called directly from the
        /// extraction and completion code, not only through JobErrorEvent.
        /// </summary>
        private void OnJobErrorEvent(JobErrorArg obj)
        {
            if (obj != null)
                if (CheckJobOwnership(obj.JobUnit))
                {
                    // CheckJobOwnership has already confirmed the identifier is an
                    // IKnosJobIdentifier, so this cast does not yield null here.
                    IKnosJobIdentifier jobIdentifier = obj.JobUnit.JobIdentifier as IKnosJobIdentifier;
                    JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, Events.JOB_ERROR,"Elaborazione e chiusura errore, valutare messaggi precedenti per individuare l'errore");
                    JobHistoryService.Current.GetJobHistoryXmlText(obj.JobUnit, true);
                    // Reads the job history text and saves it in Knos for the source publication.
                    // This runs before CloseJobHistory so the history is still open when it is
                    // read. An exception thrown here leaves the method before the history is
                    // closed and the mail is sent.
                    UpdateErrorStatus(obj.JobUnit, jobIdentifier.SourcePubblicationId);
                    // FailureLogDirectory already ensures the folder chain; the extra
                    // EnsureDirectoryExist call just returns the path used to archive the history.
                    string failureDirPath = FileSystemHelper.EnsureDirectoryExist(FailureLogDirectory);
                    JobHistoryService.Current.CloseJobHistory(obj.JobUnit, failureDirPath, true);
                    MailEngine.Current.TrySendMail(new JobMailError() { JobUnit = obj.JobUnit });
                }

        }

        /// <summary>
        /// Success path for a job this engine owns. Knos is updated first, and only when both
        /// updates succeed is the history archived in the SUCCESS folder.
        /// </summary>
        private void OnJobSentCompletedEvent(JobSentCompletedArg obj)
        {
            if (obj != null)
                if (CheckJobOwnership(obj.JobUnit))
                {
                    JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, Events.JOB_COMPLETED, "Elaborazione completata con successo, elaborazione e chiusura attività");
                    IKnosJobIdentifier jobIdentifier = obj.JobUnit.JobIdentifier as IKnosJobIdentifier;
                    try
                    {
                        // The TokenCS written back is the negated destination object id. For
                        // example, DestinationObjId 42 stores TokenCS -42. A false result becomes
                        // an exception, so the catch below handles it.
                        if (!UpdateTokenCs(obj.JobUnit, jobIdentifier.SourcePubblicationId, -1 * obj.JobUnit.DestinationObjId))
                            throw new Exception("Impossibile completare l'update del TokenCS sul server orgine");
                        if (!UpdateRemoteCs(jobIdentifier.SourcePubblicationId, 1))
                            throw new Exception("Impossibile completare l'update del RemoteCS sul server origine");
                        // Reached only after both Knos updates succeed. Any failure skips this and
                        // the catch hands the job to OnJobErrorEvent, which archives it in FAILURE
                        // instead.
                        JobHistoryService.Current.CloseJobHistory(obj.JobUnit, SuccessLogDirectory, false);
                    }
                    catch (Exception ex)
                    {
                        // The exception text is added to the history before the error handler
                        // reads that history and sends it to Knos.
                        JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, $"Errore durante la chisura della elaborazione", ex);
                        OnJobErrorEvent(new JobErrorArg(obj.JobUnit));
                    }
                }
        }

        /// <summary>
        /// A job belongs to this engine only when its identifier is an IKnosJobIdentifier and its
        /// AcquireSourceService is this exact literal. Jobs from other sources that raise the same
        /// events are ignored.
        /// </summary>
        private bool CheckJobOwnership(JobUnit junit)
        {
            return junit.JobIdentifier is IKnosJobIdentifier && junit.AcquireSourceService == "KnosAPI_PublicationAnalizerEngine";
        }
        /// <summary>
        /// Matches owned jobs and reads their identifier; no re-enqueue action follows in this
        /// handler.
        /// </summary>
        private void OnJobReEnqueueRequestEvent(JobReEnqueueArg obj)
        {
            if (obj != null)
            {
                if (CheckJobOwnership(obj.JobUnit))
                {
                    IKnosJobIdentifier jobIdentifier = obj.JobUnit.JobIdentifier as IKnosJobIdentifier;
                }
            }
        }

        /// <summary>
        /// Runs on the timer's thread-pool thread, not on the thread that called RegisterService.
        /// </summary>
        private void looperTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.TryDoWork();
        }

        /// <summary>
        /// Entry point for the timer; passes no date limit.
        /// </summary>
        internal void TryDoWork()
        {
            this.TryDoWork(null);

        }
        internal void TryDoWork(DateTime? endDateLimit)
        {
            // Both checks run before any Knos access. A disabled engine or a run still flagged as
            // working makes the call a no-op.
            if (this.Disabled) return;
            if (this.IsWorking) return;
            // Set before the try so the finally always clears it, even when the configuration
            // check returns early or an exception escapes.
            this.IsWorking = true;
            try
            {
                // Nothing is extracted until the portal configuration has been confirmed. The
                // informational message is logged on every tick until then.
                if (!KnosServiceConfiguration.GetIsConfigurationDone())
                {
                    Common.Log.Log.I("Le elaborazioni sono bloccate, l'applicazione è appena stata installata e bisogna confermare la configurazione del portale selezionato. Avviare il pannello di controllo per confermare il portale e sbloccare le procedure");
                    return;
                }



                if (!endDateLimit.HasValue)
                    endDateLimit = DateTime.Now.AddMonths(-10);

                // Each mapped publication type is handled on its own. An exception from one
                // configuration is logged and the loop moves on to the next, so one bad mapping
                // does not block the others.
                foreach (ExportKnosToDbMappingConfig mappingConfig in KnosApi.DDCSender.ExportEngine.CopyFromKnosToCCTMainConfiguration.Current.MappedPubbTypes)
                {
                    if (mappingConfig.IsActive)
                    {
                        LogService.Current.Debug("Sincronizzazione in corso per la classe {0} ", mappingConfig.Source.ClassName);
                        try
                        {
                            TryExtractSourceDocument(mappingConfig);
                        }
                        catch (Exception ex)
                        {
                            LogService.Current.Error("Errore estraendo documento della classe sopra indicata. ", ex);
                        }
                    }
                    else
                        LogService.Current.Debug($"Sincronizzazione saltata per la class {mappingConfig.Source.ClassName}, la configurazione non è attiva ");
                }
            }
            catch (Exception exx)
            {
                // Catches errors that escape the per-configuration handling, such as a failure
                // while reading the mapping list, so the timer callback never throws.
                LogService.Current.Error(string.Format("Uffa!!!: {0}", exx.Message), exx);
            }
            finally
            {
                this.IsWorking = false;
            }
        }

        public bool Disabled { get; set; }

        /// <summary>
        /// Pages through the publications of one mapped class and, for each one, builds the index,
        /// fills the job, reads the attachment and raises the send request. Per-publication
        /// failures are routed to OnJobErrorEvent or logged, and the loop continues with the next
        /// publication.
        /// </summary>
        private void TryExtractSourceDocument(ExportKnosToDbMappingConfig mappingConfig)
        {
            // Login failure ends the run for this configuration silently here, with no job
            // created.
            if (!Login())
                return;
            global::Knos.API.COM.IKnosObjectSelector selector = null;
            int numeroPagina = 1;
            int indice = 0;

            // numeroPagina is reset to 0 and then set to the page's ItemCount. The loop stops at
            // the first page that returns no items, or returns on a query exception. Example: 25
            // matches give pages 1, 2 and 3 with 10, 10 and 5 items, then page 4 with 0 ends the
            // loop.
            while (numeroPagina > 0)
            {
                numeroPagina = 0;
                //fa una query paginata per ottenere tutti gli id pubblicazione di quel tipo con flag di esportazione su cct in stato -1
                indice++;
                try
                {
                    selector = knosClient.CreateKnosObjectSelector();
                    // Ten publications are read per page.
                    selector.PageSize = 10;

                    // Selects objects of the mapped class with TokenCS -1 and skips any IdObject
                    // listed in RemoteCS_Errors.
                    selector.SearchExpression =
                                              "IdClass IN (" + mappingConfig.Source.IdClass.ToString() + ")" +
                                              " AND  TokenCS = -1 AND IdObject NOT IN (SELECT IdObject FROM RemoteCS_Errors) ";

                    var page = selector.GetPage(indice);
                    // Page errors are only logged; processing still goes on with whatever the
                    // selector holds.
                    if (page.HasErrors)
                        LogService.Current.Error("Errore durante l'invocazione delle informazioni da knos " + GetErrorText(page));

                    var view = selector.GetView();

                }
                catch (Exception exx)
                {
                    LogService.Current.Error("Eccezione durante l'estrazione delle informazioni da knos", exx);
                    // Any exception while querying ends extraction for this configuration on this
                    // tick.
                    return;
                }

                global::Knos.API.COM.IKnosObjectView item = null;
                global::Knos.API.COM.IKnosAttrValue oAttr = null;

                LogService.Current.Debug($"nome destinazione definita in mappatura: {mappingConfig.Destination}");
                LogService.Current.Debug($"nome datacontract indicato in mappatura: {((ExportToIndiceDaConservare)mappingConfig.Destination).DataContractName}");
                // The index type is looked up by full name in the assembly that defines PdIBase.
                // If the name does not resolve, classType is null, the next call throws, and
                // TryDoWork logs the error for this configuration.
                Type classType = typeof(PdIBase).Assembly.GetType(((ExportToIndiceDaConservare)mappingConfig.Destination).DataContractName);
                LogService.Current.Debug($"Tipologia estratta dall'asembly:{classType}");

                var members = classType.FindMembers(System.Reflection.MemberTypes.Property, System.Reflection.BindingFlags.IgnoreCase, null, null);
                // Drives both the per-item loop and the paging loop: a page with zero items ends
                // paging.
                numeroPagina = selector.ItemCount;
                for (int i = 0; i < selector.ItemCount; i++)
                {
                    // Cleared for each publication so linked objects are only reused within one
                    // publication's mappings.
                    objectCache.Clear();
                    // A fresh index object of the mapped data-contract type for each publication.
                    // It is passed to CreateJobUnit and becomes dc.PdIBase, so fields written here
                    // end up in the job's data contract.
                    PdIBase rootPropertyObjectData = Activator.CreateInstance(classType) as PdIBase;

                    global::Knos.API.COM.IKnosObject pubblicazioneKnos = null;
                    try
                    {
                        LogService.Current.Debug("Estrazione documento da Knos API");
                        item = selector.GetItem(i);

                        pubblicazioneKnos = knosClient.CreateKnosObject();
                        LogService.Current.Debug("View estratta caricamento oggetto Knos id {0}", item.IdObject);
                        // Loads the full object data, including the attribute values and TokenCS
                        // used below. On errors the publication is logged and skipped without
                        // creating a job or touching Knos.
                        var oresult = pubblicazioneKnos.GetAllObjectData(item.IdObject);
                        if (oresult.HasErrors)
                        {
                            LogService.Current.Error("Errore durante l'estrazione dei dati dell'oggetto Knos" + GetErrorText(oresult));
                            continue;
                        }
                        else
                            LogService.Current.Debug("Oggetto Knos caricato correttamente {0}", pubblicazioneKnos.IdObject);
                    }
                    catch (Exception ex)
                    {
                        // item may still be null if GetItem itself threw, so -1 is logged as the
                        // id in that case.
                        LogService.Current.Error($"Eccezione durante l'estrazione della pubblicazione id {(item != null ? item.IdObject : -1)}", ex);
                        continue;
                    }

                    // The publication's current TokenCS is stored in the job identifier alongside
                    // its id, and the id is what the completion handlers later use to update Knos.
                    var jUnit = CreateJobUnit(rootPropertyObjectData,mappingConfig.IsActiveCicle, item.IdObject, pubblicazioneKnos.TokenCS,mappingConfig.IsDigitalSignRequired);
                    bool jobFailed = false;
                    // Each mapping fills one field. Only KnosToIndexFieldConfiguration entries are
                    // processed; any other mapping type is skipped.
                    foreach (var mapping in mappingConfig.CopyFieldPattern)
                    {
                        var knosMapping = mapping as KnosToIndexFieldConfiguration;

                        if (knosMapping != null)
                        {

                            // Mappings with neither a constant nor a source are ignored and write
                            // nothing.
                            if (knosMapping.IsConstantValue || knosMapping.Source != null)
                            {
                                if (knosMapping.IsConstantValue)
                                {
                                    // A constant mapping wraps the configured value in a
                                    // ConstantValue so it flows through the same conversion path
                                    // as a real Knos attribute.
                                    oAttr = new ConstantValue()
                                    {
                                        Value = knosMapping.ConstantValue
                                    };
                                }
                                else
                                {
                                    try
                                    {
                                        LogService.Current.Debug("Estrazione dati dalla chiave : {0}", knosMapping.Source.Key);
                                        // Looks the attribute up by name first, then falls back to
                                        // the database column name when no attribute has that
                                        // name.
                                        oAttr = pubblicazioneKnos.AttrValueList.GetItemByName(knosMapping.Source.Key);
                                        if (oAttr == null)
                                        {
                                            oAttr = pubblicazioneKnos.AttrValueList.GetItemByColumnName(knosMapping.Source.DbColumnName);
                                        }
                                        // Linked-publication mapping: the attribute holds a list
                                        // of linked objects, and the value comes from a column of
                                        // the first linked object.
                                        if (knosMapping.Source.SubDetailsDataSource != null && knosMapping.SubDetailsSourceDataConfiguration != null)
                                        {
                                            if (oAttr == null)
                                            {
                                                // A missing attribute for a linked mapping is
                                                // recorded in the history and only this field is
                                                // skipped; the job goes on.
                                                JobHistoryService.Current.AppendEventToJobHistory(jUnit, SERVICE_NAME, "Find attribute value", $"La lista collegata per l'attributo {knosMapping.Source.Key} è vuota", true);
                                                continue;
                                            }
                                            else
                                            {
                                                LogService.Current.Debug("La mappatura è un oggetto, estrazione dei dati della pubblicazione collegata ");
                                                global::Knos.API.COM.IKnosObjectViewList linkedObjectList = oAttr.ToKnosObjectViewList();
                                                LogService.Current.Debug("Estratta la lista collegata");
                                                //dalla view ottenuta estrarre i dati
                                                if (linkedObjectList.ItemCount == 0)
                                                {
                                                    JobHistoryService.Current.AppendEventToJobHistory(true, jUnit, SERVICE_NAME, "Find attribute value", $"La lista collegata per l'attributo {oAttr.AttrName} è vuota");
                                                    // An empty linked list also skips only this field.
                                                    continue;
                                                }
                                                else
                                                {
                                                    LogService.Current.Debug("Lista collegata con più di un elemento, elaborazione del primo elemento");
                                                    global::Knos.API.COM.IKnosObjectView oViewDelVoceMaster = null;
                                                    try
                                                    {
                                                        global::Knos.API.COM.IKnosObjectView innerView = linkedObjectList.GetItem(0);
                                                        
                                                        LogService.Current.Debug("Estrazione informazioni dell'oggetto collegato con id object {0}", innerView.IdObject);
                                                        // Reads the linked object's attributes through the
                                                        // cache and takes the column named by
                                                        // SubDetailsSourceDataConfiguration. A null or
                                                        // missing column leaves oAttr null, so nothing is
                                                        // written.
                                                        oAttr = GetInnerPubAttribute(innerView.IdObject).AttrValueList.GetItemByColumnName(knosMapping.SubDetailsSourceDataConfiguration.DbColumnName);
                                                    }
                                                    catch (Exception inner)
                                                    {
                                                        JobHistoryService.Current.AppendEventToJobHistory(true, jUnit,
                                                            SERVICE_NAME, "Find attribute value",
                                                            $"Errore durante l'estrazione dell'attributo {knosMapping.SubDetailsSourceDataConfiguration.DbColumnName}, per la pubblicazione {(oViewDelVoceMaster == null ? 0 : oViewDelVoceMaster.IdObject)} collegata alla pubblicazione master {item.IdObject}. Errore: {inner}");
                                                        // A failure reading the linked object clears oAttr,
                                                        // so this field is left unset while the rest of the
                                                        // job continues.
                                                        oAttr = null;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any other exception while reading an attribute fails the
                                        // whole job right away: it is closed as an error and the
                                        // remaining mappings and the attachment step are skipped.
                                        JobHistoryService.Current.AppendEventToJobHistory(jUnit,
                                            SERVICE_NAME, "Eccezione durante l'estrazione di un attributo da Knos per l'esportazione verso CCT", ex);
                                        this.OnJobErrorEvent(new JobErrorArg(jUnit));
                                        jobFailed = true;
                                        break; // Interrompe l'estrazione dei campi
                                    }
                                }

                                if (oAttr != null)
                                {
                                    // Well-known destinations are written by path into the job's
                                    // data contract; all others go into the index object. Both end
                                    // up in the same contract, since the index is stored as
                                    // dc.PdIBase.
                                    if (mapping.Destination.IsWellKnownDestination)
                                    {
                                        this.FillJobInfo(oAttr, jUnit, knosMapping);
                                    }
                                    else
                                    {
                                        this.SetIndexInfo(oAttr, rootPropertyObjectData, knosMapping);
                                    }
                                }
                            }
                        }

                    }

                    // The job was already closed by OnJobErrorEvent when the field loop broke, so
                    // the attachment step is skipped.
                    if (jobFailed)
                        continue;
                    JobHistoryService.Current.AppendEventToJobHistory(false, jUnit, SERVICE_NAME, "Knos extract document", "Pubblicazione creata, estrazione dati dal documento");
                    //2) estrai il documento da salvare con conservazioneso
                    try
                    {
                        // Loads the publication's attachment list. Errors, a null list or an empty
                        // list all throw, and the catch at the end turns that into a failed job.
                        var documentList = item.GetObjectDocuments();

                        if (documentList.HasErrors)
                        {
                            JobHistoryService.Current.AppendEventToJobHistory(false, jUnit,
                                    SERVICE_NAME, "Extracting attach",
                                    $"Eccezione da Knos GetObjectDocuments, errori: {GetErrorText(documentList)}");
                            throw new Exception($"Eccezione da Knos GetObjectDocuments, errori: {GetErrorText(documentList)}");
                        }

                        if (item.DocumentList == null)
                        {
                            JobHistoryService.Current.AppendEventToJobHistory(false, jUnit,
                                    SERVICE_NAME, "Extracting attach",
                                    $"Elenco allegati estratto da Knos vuoto o non valido ");
                            throw new Exception("Elenco allegati estratto da Knos vuoto o non valido ");
                        }
                        if (item.DocumentList.ItemCount == 0)
                        {
                            JobHistoryService.Current.AppendEventToJobHistory(false, jUnit,
                                  SERVICE_NAME, "Extracting attach",
                                  $"Elenco allegati estratto vuoto, nessun allegato da conservare disponibile");
                            throw new Exception("Elenco allegati estratto vuoto, nessun allegato da conservare disponibile ");
                        }

                        // The publication must have exactly one attachment with TokenCS -1. For
                        // example, 3 attachments with one marked -1 pass, while zero or two marked
                        // attachments fail the job with a specific message.
                        if (item.DocumentList.ItemCount >= 1)
                        {
                            int countsToConserve = 0;
                            countsToConserve = 0;
                            for (int iCount = 0; iCount < item.DocumentList.ItemCount; iCount++)
                            {
                                var it = item.DocumentList.GetItem(iCount);
                                if (it.TokenCS == -1)
                                {
                                    countsToConserve++;
                                }
                            }

                            if (countsToConserve == 0 || countsToConserve > 1)
                            {
                                string occurredError = "Errore durante la ricerca del documento da conservare";
                                if (countsToConserve == 0)
                                {
                                    occurredError = $"Nessuno dei {item.DocumentList.ItemCount} documenti della pubblicazione ha TokenCS pari a -1";
                                }
                                if (countsToConserve > 1)
                                {
                                    occurredError = $"La pubblicazione contiene {countsToConserve} allegati con TokenCS pari a -1. La conservazione è possibile solo quando è presente un solo allegato";
                                }

                                JobHistoryService.Current.AppendEventToJobHistory(false, jUnit,
                                      SERVICE_NAME, "Extracting attach",
                                      occurredError);
                                throw new Exception(occurredError);
                            }
                        }


                        // After the check above, exactly one attachment has TokenCS -1, so this
                        // loop selects exactly that one. With a single attachment, the ItemCount
                        // <= 1 test picks it anyway.
                        for (int iCount = 0; iCount < item.DocumentList.ItemCount; iCount++)
                        {
                            var oDoc = item.DocumentList.GetItem(iCount);

                            if (item.DocumentList.ItemCount <= 1 || oDoc.TokenCS == -1)
                            {
                                jUnit.AttachFileName = oDoc.FileName;
                                jUnit.AttachFileNamePath = oDoc.DataFileName;
                                // Downloads the attachment bytes. A download failure throws and
                                // fails the whole job.
                                jUnit.SourceAttachPayLoad = ReadDocumentData(jUnit, oDoc);

                                #region Firma digitale
                                LogService.Current.Debug($"Valutazione della necessità di firma digitale del documento. Configurazione: {jUnit.DigitalSignMode}");
                                //se è richiesta la verifica effettuo la firma
                                if (jUnit.DigitalSignMode != DigitalSignatureMode.None)
                                {
                                    LogService.Current.Debug($"Avvio della firma digitale, richiesta di firma");
                                    SignFileRequestArg signFileRqst = new SignFileRequestArg(jUnit);
                                    SignFileRequestEvent.RaiseEvent(signFileRqst);

                                    if (signFileRqst.IsInError)
                                        throw new Exception("Errore durante il tentativo di firma del documento prima dell'invio al CCT");

                                    LogService.Current.Debug($"Firma completata correttamente.");
                                }
                                #endregion

                                // Jobs built by CreateJobUnit always carry an
                                // UploadTypedPdIInputDC, so this cast succeeds for them.
                                var dc = jUnit.DataContract as UploadTypedPdIInputDC;

                                // The contract is filled from the job's payload after the signing
                                // step, so size and hash describe the bytes held on the job at
                                // this point.
                                dc.PdIBase.FileContent = jUnit.SourceAttachPayLoad;
                                dc.PdIBase.FileName = jUnit.AttachFileName;
                                dc.PdIBase.FileSize = dc.PdIBase.FileContent.Length;

                                dc.PdIBase.HashType = HashType.SHA256;
                                dc.PdIBase.HashValue = HashCodeHelper.CalculateSHA256(dc.PdIBase.FileContent);
                                // FileType is set through reflection, and only when the concrete
                                // PdI type exposes a public instance FileType property. Types
                                // without it are left unchanged.
                                var memberInfo = dc.PdIBase.GetType().GetMember("FileType", MemberTypes.Property, BindingFlags.Public | BindingFlags.Instance);
                                if (memberInfo != null && memberInfo.Length > 0)
                                {
                                    PdIFileType pdIFileType = FileName2PdIFileTypeConverter.GetFileType(dc.PdIBase.FileName);
                                    dc.PdIBase.GetType().InvokeMember("FileType", BindingFlags.SetProperty, null, dc.PdIBase, new object[] { pdIFileType });
                                }
                            }
                        }

                        // The send request is raised only when an attachment was chosen. That
                        // event is the hand-off to the sending side, which reports back through
                        // the completion or error events handled above.
                        if (!string.IsNullOrWhiteSpace(jUnit.AttachFileName))
                        {
                            DDCSendApplicationRequestEvent.RaiseEvent(new DDCSentApplicationCompletedArg(jUnit));
                        }
                    }
                    catch (Exception exx)
                    {
                        // Any failure in the attachment, signing or contract step is added to the
                        // history and closes the job through OnJobErrorEvent; the loop then
                        // continues with the next publication.
                        JobHistoryService.Current.AppendEventToJobHistory(jUnit,
                                      SERVICE_NAME, $"Errore durante la preparazione dei file da inviare verso CCT", exx);
                        OnJobErrorEvent(new JobErrorArg(jUnit));
                    }
                }
            }
        }


        /// <summary>
        /// Converts the Knos value and writes it into the job's data contract at the path named by
        /// the destination column.
        /// </summary>
        void FillJobInfo(global::Knos.API.COM.IKnosAttrValue attrValue, JobUnit currentJob, KnosToIndexFieldConfiguration currentMapping)
        {
            var netObjValue = GetvalueForNetObject(attrValue, currentMapping);
            DynamicPathAssignEngine.FillValue(currentJob.DataContract, currentMapping.Destination.ColumnName, netObjValue);
        }
        /// <summary>
        /// Converts the Knos value and writes it into the index object at the path named by the
        /// destination column.
        /// </summary>
        void SetIndexInfo(global::Knos.API.COM.IKnosAttrValue attrValue, PdIBase idc, KnosToIndexFieldConfiguration currentMapping)
        {
            var netObjValue = GetvalueForNetObject(attrValue, currentMapping);

            DynamicPathAssignEngine.FillValue(idc, currentMapping.Destination.ColumnName, netObjValue);
        }

        /// <summary>
        /// Chooses the .NET type from the mapping: String by default, the source field type when
        /// there is a source, and the sub-details field type when a sub-details column name is set.
        /// Types not listed in the switch leave the value null.
        /// </summary>
        private object GetvalueForNetObject(global::Knos.API.COM.IKnosAttrValue attrValue, KnosToIndexFieldConfiguration currentMapping)
        {
            object retValue = null;
            DestinationDataType sourceType = DestinationDataType.String;

            if (currentMapping.Source != null)
            {
                sourceType = currentMapping.Source.FieldDataType;
                if (currentMapping.SubDetailsSourceDataConfiguration != null)
                    if (!string.IsNullOrWhiteSpace(currentMapping.SubDetailsSourceDataConfiguration.DbColumnName))
                        sourceType = currentMapping.SubDetailsSourceDataConfiguration.FieldDataType;
            }
            LogService.Current.Debug($"Estrazione del valore da {attrValue.ColumnName} per il tipo {sourceType}");
            switch (sourceType)
            {
                case DestinationDataType.String:
                    retValue = attrValue.ToString(null, null);
                    break;
                case DestinationDataType.Boolean:
                    retValue = attrValue.ToBoolean();

                    break;
                case DestinationDataType.Int:
                    retValue = attrValue.ToInt32();
                    break;
                case DestinationDataType.Text:
                    retValue = attrValue.ToString(null, null);
                    break;
                case DestinationDataType.Number:
                    retValue = attrValue.ToDouble();
                    break;
                case DestinationDataType.DateTime:
                    retValue = attrValue.ToDateTime();
                    break;
                case DestinationDataType.File:
                    retValue = attrValue.ToString(null, null);
                    break;
                case DestinationDataType.Html:
                    retValue = attrValue.ToString(null, null);
                    break;

            }
            LogService.Current.Debug($"Estratto valore: {retValue}");
            // When decoding is enabled, the value is first formatted as a string, so a null
            // becomes an empty string and a number becomes its text. The result is therefore
            // always a string.
            if (currentMapping.IsDecodingDataEnabled)
            {
                retValue = EnsureDecodedValue(string.Format("{0}", retValue), currentMapping);
            }

            return retValue;
        }

        /// <summary>
        /// Sends the value to the decoder group through DecodeDataRequestEvent and returns the
        /// DecodedData set by the handler. With no group selected, the input string is returned
        /// unchanged.
        /// </summary>
        private string EnsureDecodedValue(string sourceValue, KnosToIndexFieldConfiguration currentMapping)
        {
            if (!string.IsNullOrWhiteSpace(currentMapping.DecoderGroupSelected))
            {
                DecodeDataRequestArg decodeRequest = new DecodeDataRequestArg(currentMapping.DecoderGroupSelected, sourceValue);
                DecodeDataRequestEvent.RaiseEvent(decodeRequest);
                return decodeRequest.DecodedData;
            }
            return sourceValue;
        }

        /// <summary>
        /// Returns the Knos object for a linked publication, loading its attributes once per id.
        /// The object is cached even when GetObjectAttributes reports errors, so later lookups in
        /// the same publication reuse that result.
        /// </summary>
        private global::Knos.API.COM.IKnosObject GetInnerPubAttribute(int idObject)
        {
            if (objectCache.ContainsKey(idObject))
            {
                LogService.Current.Debug("Oggetto individuato dalla cache, estratto dalla cache stessa");
                return objectCache[idObject];

            }
            LogService.Current.Debug("Oggetto collegato non disponibile nella cache, estratto direttamente");

            var knosObj = knosClient.CreateKnosObject();
            var retOresult = knosObj.GetObjectAttributes(idObject);
            if (retOresult.HasErrors)
                LogService.Current.Error(string.Format("Errore durante l'estrazione della GetObjectAttributes della pubblicazione interna per idobject {0}. Dettaglio errori: {1}", idObject, GetErrorText(retOresult)));

            objectCache.Add(idObject, knosObj);
            return objectCache[idObject];
        }
        /// <summary>
        /// Downloads an attachment into a temporary file, reads its bytes and deletes the file.
        /// Failures are added to the job history and rethrown to the caller.
        /// </summary>
        private byte[] ReadDocumentData(JobUnit currentJob, global::Knos.API.COM.IKnosDocument document)
        {
            try
            {
                JobHistoryService.Current.AppendEventToJobHistory(false, currentJob,
                   SERVICE_NAME, "ReadDocumentData", "Estrazione file dal disco");

                // GetTempFileName creates a unique empty file. Its folder and name are then given
                // to DownloadFile as the target.
                var destFileName = Path.GetTempFileName();


                byte[] attachPayload = null;

                JobHistoryService.Current.AppendEventToJobHistory(true, currentJob,
                    SERVICE_NAME, "ReadDocumentData", $"Lettura del file  {destFileName}");
                var oresultDwn = document.DownloadFile(Path.GetDirectoryName(destFileName), Path.GetFileName(destFileName));

                if (oresultDwn.HasErrors)
                {

                    LogService.Current.Error("Errore durante il download file da Knos.");
                    var fileDownloadError = $"Errore dettagliato: {GetErrorText(oresultDwn)} ";
                    LogService.Current.Error(fileDownloadError);
                    // The temporary file is removed before throwing; a failed delete is ignored so
                    // the download error is what gets reported.
                    try { File.Delete(destFileName); } catch (Exception) { }
                    throw new Exception($"File download error. Eccezione:{fileDownloadError}");
                }
                attachPayload = File.ReadAllBytes(destFileName);

                // Failing to delete the temporary file is only recorded in the history; the bytes
                // already read are still returned.
                try
                {
                    File.Delete(destFileName);
                }
                catch (Exception ex)
                {
                    JobHistoryService.Current.AppendEventToJobHistory(true,
                    currentJob, SERVICE_NAME, $"Errore durante la cancellazione del file temporaneo {destFileName}, Errore: {ex}");
                }
                return attachPayload;
            }
            catch (Exception ex)
            {
                JobHistoryService.Current.AppendEventToJobHistory(currentJob, SERVICE_NAME, $"Errore durante l'estrazione del file", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Builds a job owned by this engine. It has an empty metadata payload, the holder subject
        /// taken from KnosServiceConfiguration, the given index as PdIBase, and an identifier
        /// holding the publication id and its TokenCS at extraction time.
        /// </summary>
        private JobUnit CreateJobUnit(PdIBase idc, bool isActiveCicle, int idPubblicazione,int oldTokenCs, bool digitalSignRequired)
        {
            JobUnit _return = new JobUnit();
            _return.AcquiredFileName = "indice da pubblicazione knos.xml";
            _return.SourceMetadataPayLoad = new byte[0];

            // This value is what CheckJobOwnership compares when completion and error events come
            // back.
            _return.AcquireSourceService = SERVICE_NAME;
            _return.IsActiveCicle = isActiveCicle;
            // Certificate info and sign mode are copied only when the mapping requires signing.
            // Otherwise DigitalSignMode keeps the JobUnit default.
            if (digitalSignRequired)
            {
                _return.DigitalSignatureCertInfo = DigitalSignServiceConfiguration.Current.GetDigitalSignatureAccessInfo();
                _return.DigitalSignMode = DigitalSignServiceConfiguration.Current.DigitalSignMode;
            }
            UploadTypedPdIInputDC dc = new UploadTypedPdIInputDC();
            dc.SoggettoTitolare = new SoggettoDC();
            dc.SoggettoTitolare.IdPaese = KnosServiceConfiguration.Current.SoggettoConservazione_IdPaese;
            dc.SoggettoTitolare.PartitaIVA = KnosServiceConfiguration.Current.SoggettoConservazione_PartitaIva;
            dc.SoggettoTitolare.CodiceFiscale = KnosServiceConfiguration.Current.SoggettoConservazione_CodiceFiscale;
            dc.SoggettoTitolare.Denominazione = KnosServiceConfiguration.Current.SoggettoConservazione_Denominazione;
            dc.SoggettoTitolare.Nome = KnosServiceConfiguration.Current.SoggettoConservazione_Nome;
            dc.SoggettoTitolare.Cognome = KnosServiceConfiguration.Current.SoggettoConservazione_Cognome;


            dc.PdIBase = idc;

            _return.DataContract = dc;

            _return.JobIdentifier = new KnosAPIJobIdentifier(idPubblicazione,oldTokenCs);


            _return.AppendMetadataFile = false;
            return _return;
        }

        public bool IsWorking { get; set; }


        const string SUCCESS_LOG_DIR = "SUCCESS";
        const string FAILURE_LOG_DIR = "FAILURE";
        const string EXPORT_FROM_KNOS = "ExportFromKnos";


        /// <summary>
        /// Resolves the sync log path plus ExportFromKnos and SUCCESS, creating each folder as
        /// needed on every read. FailureLogDirectory below does the same with FAILURE.
        /// </summary>
        public string SuccessLogDirectory { get { return FileSystemHelper.EnsureDirectoryExist(FileSystemHelper.EnsureDirectoryExist(ConfigurationBaseClass.GetSyncroLogPath(), EXPORT_FROM_KNOS), SUCCESS_LOG_DIR); } }
        public string FailureLogDirectory { get { return FileSystemHelper.EnsureDirectoryExist(FileSystemHelper.EnsureDirectoryExist(ConfigurationBaseClass.GetSyncroLogPath(), EXPORT_FROM_KNOS), FAILURE_LOG_DIR); } }



        /// <summary>
        /// Posts TokenCS for the object to the Knos SetTokenCS endpoint with Action LottoFirmato.
        /// Returns true only when the call has no errors and FaultCode is 0; otherwise it logs the
        /// response details and returns false. Exceptions are logged and rethrown to the caller.
        /// </summary>
        private bool UpdateTokenCs(JobUnit jobUnit, int idObject, int tokenCs)
        {
            try
            {
                string action = "LottoFirmato";

                global::Knos.API.COM.IKnosRequest knosReq = knosClient.CreateKnosRequest();

                //PubblicazioneID
                knosReq.SetParameter("IdObject", idObject.ToString());
                knosReq.SetParameter("TokenCS", tokenCs.ToString());
                // -1 is sent as the document id, so the update applies to the publication rather
                // than to a single attachment.
                knosReq.SetParameter("IdDoc", "-1"); //non supportato per il momento..essendo per pubblicazione non allegato pèuò andare bene così
                knosReq.SetParameter("Action", action);

                string spName = @"/knos/system/webservices/ConservazioneSostitutiva_SetTokenCS.asp";
                global::Knos.API.COM.IKnosResponse knosResp;
                if (!knosClient.ParseResponse(spName, ref knosReq, out knosResp).HasErrors)
                {
                    if (knosResp.FaultCode == 0)
                    {
                        JobHistoryService.Current.AppendEventToJobHistory(true, jobUnit, SERVICE_NAME, $"Impostato il TokenCS = {tokenCs} per l'oggetto {idObject} ");
                        return true;
                    }
                }

                // knosResp is null when ParseResponse returned none, so the fault details are
                // added only when a response exists.
                StringBuilder sb = new StringBuilder();
                if (knosResp != null)
                {
                    sb.AppendLine("*** Informazioni restituite dal servizio Knos durante la registrazione del PDI ERRORI:***");
                    sb.AppendLine("    FaultCode=" + knosResp.FaultCode.ToString());
                    sb.AppendLine("    FaultString=" + knosResp.FaultString);
                    sb.AppendLine("    ErrNumber=" + knosResp.ErrNumber.ToString());
                    sb.AppendLine("    ErrSource=" + knosResp.ErrSource);
                    sb.AppendLine("    ErrDescription=" + knosResp.ErrDescription);
                }

                LogService.Current.Error("Errore gestito durante il feedback a knos" + sb.ToString());

                JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, "UPDATE_TOKEN", sb.ToString(), true);

                return false;
            }
            catch (Exception exx)
            {
                LogService.Current.Error("Errore durante il feedback a Knos", exx);

                JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, "Eccezione durante il feedback token cs a knos", exx);
                // Rethrown so OnJobSentCompletedEvent's catch still routes the job to the error
                // path.
                throw;

            }
        }

        /// <summary>
        /// Saves the job history XML as the error message for the object through the RemoteCS_Error
        /// endpoint with Action SAVE. Returns true only when the response exists, has no errors and
        /// has FaultCode 0. Exceptions are logged and rethrown into OnJobErrorEvent.
        /// </summary>
        private bool UpdateErrorStatus(JobUnit jobUnit, int idObject)
        {
            try
            {
                global::Knos.API.COM.IKnosResult rsl = null;
                global::Knos.API.COM.IKnosRequest request = null;
                global::Knos.API.COM.IKnosResponse resp = null;
                var errorText = JobHistoryService.Current.GetJobHistoryXmlText(jobUnit, true);

                request = knosClient.CreateKnosRequest();

                //PubblicazioneID
                request.SetParameter("IdObject", idObject.ToString());
                request.SetParameter("Action", "SAVE");
                request.SetParameter("ErrorMessage", errorText);

                string spName = @"/knos/system/webservices/ConservazioneSostitutiva_RemoteCS_Error.asp";
                rsl = knosClient.ParseResponse(spName, ref request, out resp);
                if (resp != null)
                {
                    if (!rsl.HasErrors)
                    {
                        if (resp.FaultCode == 0)
                        {
                            LogService.Current.Info($"Settato il codice di errore per il per l'oggetto {idObject} errore {errorText}");
                            return true;
                        }
                    }
                }
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (resp != null)
                {
                    sb.AppendLine("*** Informazioni restituite dal servizio Knos durante la registrazione del PDI ERRORI:***");
                    sb.AppendLine("    FaultCode=" + resp.FaultCode.ToString());
                    sb.AppendLine("    FaultString=" + resp.FaultString);
                    sb.AppendLine("    ErrNumber=" + resp.ErrNumber.ToString());
                    sb.AppendLine("    ErrSource=" + resp.ErrSource);
                    sb.AppendLine("    ErrDescription=" + resp.ErrDescription);
                }
                LogService.Current.Error("Errore gestito durante il feedback a knos" + sb.ToString());

                return false;


            }
            catch (Exception exx)
            {
                LogService.Current.Error("Errore durante la registrazione di un errore dentro knos", exx);
                throw;
            }
        }

        /// <summary>
        /// Event names written into job history entries by the completion and error handlers.
        /// </summary>
        public static class Events
        {
            public static string JOB_ERROR = "JOB_ERROR";
            public static string JOB_COMPLETED = "JOB_COMPLETED";
        }
    }
}
