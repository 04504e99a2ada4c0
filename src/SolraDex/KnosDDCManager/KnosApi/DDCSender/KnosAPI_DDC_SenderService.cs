/*
 * Receives workflow events and sends document data to Knos through the Knos COM API. On an upload
 * request it finds or creates a publication, copies the job's attributes into it through the field
 * mapping, saves it, uploads each attachment, and then raises either a completion event or an
 * error event for the job. The other handlers answer frontend queries by writing results, or an
 * error, into the event argument: available destination types, their field details, or ids of
 * publications that match a column value. One lazily created instance is reached through Current,
 * and RegisterService must run before any handler is subscribed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.Events.Errors;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender;
using Common = SolraDex.Norvovan.DDCManager.Common;
using ImportEngine = SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.KnosDDCManager.KnosApi.DDCSender
{


    /// <summary>
    /// Single instance (see Current) that wires Knos workflow events to the connection and save
    /// helpers of KnosAPI_Worker. GetFilterString builds the search text used when looking up
    /// existing publications.
    /// </summary>
    public class KnosAPI_DDC_SenderService : KnosAPI_Worker
    {
        #region Events
        public static class Events
        {
            public static string SEND_REQUEST_ERROR;
            public static string SEND_COMPLETED;
        }
        #endregion
        #region Singleton Pattern
        /// <summary>
        /// Guards first creation of _current so that concurrent callers of Current all get the same
        /// instance.
        /// </summary>
        private static object lockObject = new object();
        private static KnosAPI_DDC_SenderService _current = null;
        public static KnosAPI_DDC_SenderService Current
        {
            get
            {
                // Double-checked lock: the outer test skips locking once the instance exists, and
                // the inner test stops two threads that both saw null from each creating an
                // instance.
                if (_current == null)
                {
                    lock (lockObject)
                    {
                        if (_current == null)
                        {
                            _current = new KnosAPI_DDC_SenderService();
                        }
                    }
                }
                return _current;
            }
        }

        /// <summary>
        /// Private, so Current is the only way to get an instance; the string is handed to the base
        /// worker as this service's name.
        /// </summary>
        private KnosAPI_DDC_SenderService() : base("KnosAPI_DDC_SenderService") { }
        #endregion
        #region RegisterService
        public override void RegisterService()
        {
            // Base registration runs first, then the event subscriptions, and Initialize comes
            // last, so the connection is set up only after the handlers are in place.
            base.RegisterService();




            //Sottoscrizione eventi di Workflow

            // richieste asincrone per i frontend DDCController e DDCExportQueue
            DDCUploadToNorvovanApiRequestEvent.SubScribeEvent(new Action<DDCUploadToNorvovanApiRequestArg>(OnDDCUploadToKnosApiRequestEvent));
            // Query handlers do not raise reply events; they fill properties on the argument
            // object the caller passed in.
            FindAvailableDestinationEvent.SubScribeEvent(new Action<FindKnosAvailableExportDestinationArg>(OnFindAvailableDestinationEvent));
            FindExportDestinationFieldsDetailsEvent.SubScribeEvent(new Action<FindExportDestinationFieldsDetailsArg>(OnFindExportDestinationFieldsDetailsEvent));
            SearchPubblicationDetailsEvent.SubScribeEvent(new Action<SearchPubblicationDetailsArg>(OnSearchPubblicationDetailsEvent));

            // gestiamo Io il login
            this.Initialize();

        }
        #endregion
        #region Gestione Eventi
        /// <summary>
        /// Full upload path for one job unit: check the data contract, find or create the
        /// publication, set its attributes, save it, upload its attachments. The job ends with
        /// DDCSentCompletedEvent on success or JobErrorEvent on failure, and every step is written
        /// to the job history.
        /// </summary>
        private void OnDDCUploadToKnosApiRequestEvent(DDCUploadToNorvovanApiRequestArg obj)
        {
            try
            {
                Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Ricevuta richiesta di creazione documento in API ", "");
                // mi assicuro di avere una connessione attiva
                Initialize();

                // estraggo il datacontract che deve essere spedito in Knos
                var dataContract = obj.JobUnit.DataContract as UploadKnosDataInfo;
                // The cast yields null both when DataContract is null and when it is some other
                // type; the message names the actual type, or leaves it blank when the contract is
                // null.
                if (dataContract == null)
                    throw new Exception(string.Format("E' stato sollecitato il serivizo {0} per inviare un datacontract di tipo {1}, impossibile proseguire", SERVICE_NAME,
                        obj.JobUnit.DataContract == null ? null : obj.JobUnit.DataContract.GetType()));
                Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Avvio creazione pubblicazione", "");
                int? idPubblicazione = null;

                Common.Log.LogService.Current.Debug("Avvio ricerca pubblicazione");
                // CercaPubblicazione also returns an id through idPubblicazione, which is later
                // passed to Save with the publication; CreaPubblicazione is tried only when the
                // search returns no publication.
                var pubblicazione = CercaPubblicazione(dataContract, out idPubblicazione,obj.JobUnit);
                if (pubblicazione == null)
                    pubblicazione = CreaPubblicazione(dataContract.IdClass, obj.JobUnit);

                if (pubblicazione == null)
                    throw new Exception(string.Format("Impossibile creare la pubblicazione per IdClass{0}", dataContract.IdClass));

                Common.Log.LogService.Current.Debug("Nella ricerca pubblicazione è stato estratto l'id [{0}] da aggiornare ", idPubblicazione);
                Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Pubblicazione creata",
                    string.Format("Pubblicazione creata senza eccezioni del tipo {0}", dataContract.IdClass));

                // iniziamo a valorizzarla
                foreach (var valueToSet in dataContract.Attributes)
                {
                    if (!valueToSet.IsAlreadyMapped)
                    {
                        ImportEngine.ImportFieldMappingDefBase fieldMapping = null;

                        var mappingCandidates = dataContract.KnosMapping.CopyFieldPattern
                            .Where(m => m.Source.Key == valueToSet.AttributeName);

                        // A single candidate is taken without any type check. With zero or several
                        // candidates, the first one whose destination type the value accepts is
                        // taken. Example: two patterns map source "Data", one to a datetime column
                        // and one to a varchar column; a date value picks whichever of the two
                        // IsCompatible accepts first.
                        if (mappingCandidates.Count() == 1)
                        {
                            fieldMapping = mappingCandidates.FirstOrDefault();
                        }
                        else
                        {
                            fieldMapping = mappingCandidates.Where(m => valueToSet.IsCompatible(m.Destination.FieldDataType)).FirstOrDefault();
                        }

                        // An attribute with no usable mapping, or whose mapping has no
                        // destination, is skipped without any log entry.
                        if (fieldMapping != null && fieldMapping.Destination != null)
                            SetAttributeValue(pubblicazione, fieldMapping.Destination.DbColumnName, valueToSet, obj.JobUnit);
                    }
                    else
                    {
                        SetAttributeValue(pubblicazione, valueToSet.AttributeName, valueToSet, obj.JobUnit);
                    }
                }

                int idPubblicazioneCreata = 0;

                Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Inizio salvataggio pubblicazione",
                               string.Format("Avvio salvataggio pubblicazione"));
                string errorMessage = null;
                // Save reports success as a bool and returns the id of the created publication and
                // any error text through out parameters; attachments are handled only after a
                // successful save.
                var retValue = this.Save(pubblicazione, idPubblicazione, out idPubblicazioneCreata, out errorMessage);
                // Starts true, so a successful save with no attachments still ends in
                // DDCSentCompletedEvent.
                bool uploadIsOk = true;
                if (retValue)
                {
                    string uploadErrorMessage = null;

                    Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME,
                            string.Format("Pubblicazione salvata correttamente IdPubblicazione: {0}", idPubblicazioneCreata),
                            "avvio salvataggio allegati");


                    // Se ho degli allegati allora proseguo con il caricamento dell'allegato
                    if (dataContract.Attaches != null && dataContract.Attaches.Count > 0)
                    {
                        uploadIsOk = true;
                        // Each attachment is processed in turn. A missing, unreadable or empty
                        // file leaves uploadDone false and marks the whole job as failed, but the
                        // loop still goes on to the remaining attachments.
                        foreach (var singleAttach in dataContract.Attaches)
                        {
                            var uploadDone = false;

                            if (!FileSystemHelper.SafeFileExist(singleAttach.FilePath))
                            {                                
                                uploadErrorMessage = string.Format("Il file {0} non esiste ", singleAttach.FilePath);
                                Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Errore durante il salvataggio degli allegati", 
                                    uploadErrorMessage);
                            }
                            else
                            {
                                var fileInfo = FileSystemHelper.GetFileInfo(singleAttach.FilePath);
                                // GetFileInfo may return null; both null and a zero-length file
                                // count as unreadable and are never sent.
                                if (fileInfo == null || fileInfo.Length == 0)
                                {
                                    Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Errore durante il salvataggio degli allegati",
                                        string.Format("Il file {0} non è leggibile o è vuoto {1}", singleAttach.FilePath, fileInfo==null?"file info non elaborato":fileInfo.Length.ToString()));
                                    uploadErrorMessage = string.Format("Il file {0} non è leggibile o è vuoto ", singleAttach.FilePath);

                                }
                                else
                                {
                                    // The attachment's hash is stored in FileProp1, and the item
                                    // is marked as an original file sent from a local path.
                                    var uploadItem = CreaAllegato();

                                    uploadItem.FileName = singleAttach.FileName;
                                    uploadItem.UploadType = global::Knos.API.COM.EnumKnosUploadType.TYPE_FILE;
                                    uploadItem.FileProp1 = singleAttach.HashValue;
                                    uploadItem.FilePath = singleAttach.FilePath;
                                    uploadItem.FileType = global::Knos.API.COM.EnumKnosFileType.ORIGINALFILE;

                                    // The item is attached to the publication before UploadFiles
                                    // is called with the id returned by Save; this happens once
                                    // per attachment.
                                    pubblicazione.AddUploadItem(uploadItem);
                                    uploadDone = UploadFiles(pubblicazione, idPubblicazioneCreata, out uploadErrorMessage);
                                }

                            }

                            if (uploadDone)
                            {
                                uploadIsOk = uploadIsOk && true;
                                Common.Log.JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, Events.SEND_COMPLETED,
                                    string.Format("File {0} inviato in conservazione con successo IdPubblicazione: {1}", singleAttach.FilePath, idPubblicazioneCreata));
                            }
                            else
                            {
                                // A single failed attachment sets the flag to false, and later
                                // successes cannot set it back to true.
                                uploadIsOk = false;
                                Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Errore durante il salvataggio degli allegati ",
                                    string.Format("File:{0}, Errori:{1}", singleAttach.FilePath, uploadErrorMessage));
                            }
                        }
                    }
                    else
                        Common.Log.JobHistoryService.Current.AppendEventToJobHistory(false, obj.JobUnit, SERVICE_NAME, "Salvataggio allegati annullato", 
                            "Nessun allegato da salvare");
                }
                else
                {
                    // When the save fails, no attachment is attempted and the job ends with
                    // JobErrorEvent.
                    uploadIsOk = false;
                    Common.Log.JobHistoryService.Current.AppendEventToJobHistory(true, obj.JobUnit, SERVICE_NAME, "Errore durante il salvataggio della pubblicazione",
                            string.Format("Errore {0}", errorMessage));
                }

                if (uploadIsOk)
                {
                    DDCSentCompletedEvent.RaiseEvent(new DDCSentCompletedArg(obj.JobUnit));
                }
                else
                {
                    JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
                }
            }
            catch (Exception ex)
            {
                // gestione eccezione
                Common.Log.JobHistoryService.Current.AppendEventToJobHistory(obj.JobUnit, SERVICE_NAME, "Errore durante l'invio via KnosAPI delle informazioni del documento ", ex);
                // Any exception thrown anywhere above, including the unsupported data contract
                // case, is logged with its details and turned into JobErrorEvent for the job unit.
                JobErrorEvent.RaiseEvent(new JobErrorArg(obj.JobUnit));
            }
        }

        /// <summary>
        /// Lists the publication types available as export destinations. On failure the full
        /// exception text goes into Error, so callers must check Error rather than rely on the
        /// destination list.
        /// </summary>
        private void OnFindAvailableDestinationEvent(FindKnosAvailableExportDestinationArg obj)
        {
            try
            {
                obj.AvailableExportDestination = this.GetAvailablePubblicationTypes<ImportEngine.ExportDestination>();
            }
            catch (Exception ex)
            {
                obj.Error = ex.ToString();
            }


        }
        /// <summary>
        /// Same pattern as above, but lists the fields of the publication class given by IdClass.
        /// </summary>
        private void OnFindExportDestinationFieldsDetailsEvent(FindExportDestinationFieldsDetailsArg obj)
        {
            try
            {
                obj.AvailableFieldDetails = this.GetAvailablePubblicationFields<ImportEngine.DestinationFieldConfiguration>(obj.IdClass);
            }
            catch (Exception ex)
            {
                obj.Error = ex.ToString();
            }
        }

        /// <summary>
        /// Looks up publications whose mapped column equals the extracted value. An exception
        /// leaves ResultIds null, while a search that runs but finds nothing leaves it an empty
        /// list, so callers can tell a failure from no match.
        /// </summary>
        private void OnSearchPubblicationDetailsEvent(SearchPubblicationDetailsArg obj)
        {
            try
            {
                // Login runs before each search, because the selector comes from knosClient.
                this.Login();
                obj.ResultIds = new List<int>();
                global::Knos.API.COM.IKnosObjectSelector selector = null;
                selector = this.knosClient.CreateKnosObjectSelector();

                // Se volessimo paginare la selezione, dovremmo effettuare più di una ricerca 
                // recuperando N risultati alla volta.                
                selector.PageSize = 0;
                // The column name and value come from the caller; GetFilterString decides how the
                // value is quoted.
                selector.SearchExpression = GetFilterString(obj.IdClass, obj.MappedColumnName, obj.ExtractedValue);

                Common.Log.LogService.Current.Debug(string.Format("Ricerca pubblicazione in DMS - Knos IdClass, {0} {1} {2}", obj.IdClass, selector.PageSize, selector.SearchExpression));


                // Si ricerca la pagina del risultato di ricerca desiderata
                global::Knos.API.COM.IKnosResult pagedResult = selector.GetPage(1);
                // Errors in the result are only logged; the loop below still reads whatever items
                // the selector reports.
                if (pagedResult.HasErrors)
                    Common.Log.LogService.Current.Error("Errore durante l'invocazione delle informazioni da knos " + GetErrorText(pagedResult));

                // Tutti gli oggetti della ricerca ottenuta/all'interno 
                // della pagina, vengono visualizzati
                for (int i = 0; i < selector.ItemCount; i++)
                {
                    // Only the object id of each hit is collected.
                    global::Knos.API.COM.IKnosObjectView pub = selector.GetItem(i);

                    // preleviamo l'id della pubblicazione
                    obj.ResultIds.Add(pub.IdObject);

                }
            }
            catch (Exception ex)
            {
                // Exceptions here are only logged; unlike the upload handler, no job event is
                // raised.
                Common.Log.LogService.Current.Error("Eccezione durante l'estrazione delle informazioni da knos", ex);
                obj.ResultIds = null;
            }
        }
        #endregion

        /// <summary>
        /// Builds "IdClass IN ( id ) AND ([column] = value)", choosing quoting from the column name
        /// prefix. Example: idClass 12, column "int_3", value "42" gives "IdClass IN ( 12 ) AND
        /// ([int_3] = 42)", while value "abc" becomes 'abc'. A null columnName gets past
        /// string.Equals but throws at StartsWith, and the search handler catches that.
        /// </summary>
        private string GetFilterString(int idClass, string columnName, string filterStringValue)
        {
            string stringFilterExpression = "";

            // Title and the text prefixes are matched ignoring case, while the numeric and
            // datetime prefixes below use a case-sensitive StartsWith.
            if (string.Equals(columnName, "Title", StringComparison.InvariantCultureIgnoreCase)
                || columnName.StartsWith("varchar", StringComparison.InvariantCultureIgnoreCase)
                || columnName.StartsWith("text", StringComparison.InvariantCultureIgnoreCase))
            {
                stringFilterExpression = "IdClass IN ( {0} ) AND ([{1}] = '{2}')";
                if (filterStringValue != null)
                    filterStringValue = MakeSafeString(filterStringValue);

            }
            else if (
                columnName.StartsWith("smallint")
                || columnName.StartsWith("int")
                || columnName.StartsWith("float")
                )
            {
                stringFilterExpression = "IdClass IN ( {0} ) AND ([{1}] = {2})";
                decimal numericValue;
                // A value that parses as an invariant-culture decimal is inserted unquoted and
                // unchanged; anything else is quoted and escaped like text.
                if (filterStringValue != null
                    && !decimal.TryParse(filterStringValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out numericValue))
                    filterStringValue = "'" + MakeSafeString(filterStringValue) + "'";
            }
            else if (columnName.StartsWith("datetime"))
            {
                // Date values are quoted and escaped but not reformatted, so the caller must
                // supply the format the search expects.
                stringFilterExpression = "IdClass IN ( {0} ) AND ([{1}] = '{2}')";
                if (filterStringValue != null)
                    filterStringValue = MakeSafeString(filterStringValue);
            }
            else
            {
                // Any unrecognised column type falls back to quoted text comparison.
                stringFilterExpression = "IdClass IN ( {0} ) AND ([{1}] = '{2}')";
                if (filterStringValue != null)
                    filterStringValue = MakeSafeString(filterStringValue);
            }


            // Placeholders are the class id (0), the column name, placed inside brackets (1), and
            // the prepared value (2).
            return string.Format(stringFilterExpression, idClass, columnName, filterStringValue);
        }

        private string MakeSafeString(string filterStringValue)
        {
            // Doubles each single quote so the value stays inside its quoted literal; for example,
            // O'Neil becomes O''Neil. Callers check for null before calling this.
            return filterStringValue.Replace("'", "''");
        }
    }
}
