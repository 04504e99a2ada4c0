/*
 * Connects a worker service to a Knos document store and wraps the calls that find, create, fill
 * in and save publications. Setup runs in a fixed order: library handler, then context, then a
 * client obtained from that context for the configured URL. It runs again whenever the
 * configuration-changed event fires. The three fields hold that shared state, and the helpers
 * below use the client and log in again before they query or save. Attribute setters turn typed
 * values into the string, number or multivalue form that the object maker expects, and they throw
 * on any API error, while search and listing helpers log and re-throw. Callers get an object maker
 * from CreaPubblicazione or CercaPubblicazione, set its attributes, then call Save and UploadFiles
 * with the resulting id.
 */
using Knos.API.COM;
using Knos.API.NET;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Events;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.KnosApiInterop;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Model;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.KnosDDCManager.KnosApi.DDCSender
{
    public abstract partial class KnosAPI_Worker: WorkerBase
    {
        /// <summary>
        /// Client used by every query, login and save; it is replaced by InizializzazioneClient and
        /// stays null until that succeeds.
        /// </summary>
        protected IKnosClient knosClient;
        /// <summary>
        /// Library handler created fresh on each Initialize; it has its language set but is not
        /// read again here.
        /// </summary>
        protected global::Knos.API.LibraryHandler KnosAPILibrary;
        /// <summary>
        /// Context that produces the client and exposes the proxy lookup; it must exist before
        /// InizializzazioneClient runs.
        /// </summary>
        protected KnosContext knosContext;

        /// <summary>
        /// Only forwards the service name to WorkerBase; no Knos setup happens until Initialize
        /// runs.
        /// </summary>
        public KnosAPI_Worker(string serviceName): base(serviceName)
        {

        }

        /// <summary>
        /// Base registration runs first, then the worker subscribes so that later configuration
        /// changes rebuild the Knos objects.
        /// </summary>
        public override void RegisterService()
        {
            base.RegisterService();

            KnosConfigurationChangedEvent.SubScribeEvent(OnConfigurationChangedEvent);
        }

        /// <summary>
        /// Rebuilds library, context and client with the new settings; the success flag from
        /// Initialize is not checked here.
        /// </summary>
        void OnConfigurationChangedEvent(ConfigurationChangedEventArgs obj)
        {
            Initialize();
        }

        /// <summary>
        /// Uses &amp;&amp; so each step runs only if the one before it succeeded; the client step
        /// needs the context that InitializeContext just created.
        /// </summary>
        protected virtual bool Initialize()
        {
            if(InitializeLibrary() && InitializeContext() && InizializzazioneClient())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any exception from the library constructor or SetLanguage is logged and turned into
        /// false, which stops Initialize.
        /// </summary>
        private bool InitializeLibrary()
        {
            try
            {
                KnosAPILibrary = new global::Knos.API.LibraryHandler();

                // Passes the "it" language code to the library handler.
                KnosAPILibrary.SetLanguage("it");

                return true;
            }
            catch(Exception ex)
            {
                LogService.Current.Error("Eccezione durante l'inizializzazione delle knos api", ex);

                return false;
            }
        }

        /// <summary>
        /// Creates a new context on every call, so a client rebuilt after a configuration change
        /// comes from a fresh context.
        /// </summary>
        private bool InitializeContext()
        {
            try
            {
                knosContext = new KnosContext();

                return true;
            }
            catch(Exception ex)
            {
                LogService.Current.Error("Eccezione durante l'inizializzazione del contest", ex);

                return false;
            }
        }

        /// <summary>
        /// Logs out any existing client, checks the URL, gets a client, checks the proxy and then
        /// applies client settings. It returns false on a blank URL, on an API error or on any
        /// exception, and never throws.
        /// </summary>
        private bool InizializzazioneClient()
        {
            try
            {
                // On re-initialization the old session is closed before knosClient is overwritten
                // by the out parameter below.
                if (knosClient != null)
                {
                    LogService.Current.Debug("Knosclient != null, logout");
                    knosClient.Logout();
                }

                // A blank or whitespace URL means there is no DMS to talk to: subclasses are
                // notified through the hook and setup stops without an error being logged.
                if (string.IsNullOrWhiteSpace(KnosApiConfiguration.Current.KnosUrl))
                {
                    LogService.Current.Info("Il documentale locale non è configurato, funzionalità di dialogo con DMS locale non disponibili");
                    OnDmsServicesNotConfiguated();

                    return false;
                }

                // The client arrives through an out parameter; if the call reports errors,
                // knosClient may already have been overwritten.
                var result = knosContext.GetKnosClient(KnosApiConfiguration.Current.KnosUrl, out knosClient);
                if (result.HasErrors)
                {
                    LogService.Current.Error($"L'inizializzazione del knos client ha dato errore {GetErrorText(result)}");
                    return false;
                }

                string url;
                EnumKnosProxyType proxyType;
                int countData;
                // The proxy type, URL and count are not used further here; only the error check
                // decides whether setup goes on.
                result = knosContext.Proxy.GetCurrentProxy(KnosApiConfiguration.Current.KnosUrl, out proxyType, out url, out countData);

                if (result.HasErrors)
                {
                    LogService.Current.Error($"L'estrazione del current proxy ha dato errore {GetErrorText(result)}");
                    return false;
                }

                LogService.Current.Info($"L'estrazione del current proxy completata correttamente");

                // These settings are applied only after both the client and the proxy lookup have
                // succeeded.
                knosClient.AvoidLoginForAlreadyLoggedUser = true;
                knosClient.Default_KnosObjectSelector_PageSize = 10;
                knosClient.Limit_Upload_MaxFileSize_Bytes = 0;

                return true;
            }
            catch (Exception ex)
            {
                LogService.Current.Error("Eccezione durante l'inizializzazione del knos client", ex);

                return false;
            }
        }

        /// <summary>
        /// Hook for subclasses, empty here; it runs just before InizializzazioneClient returns
        /// false for a blank URL.
        /// </summary>
        protected virtual void OnDmsServicesNotConfiguated()
        {

        }

        /// <summary>
        /// Logs in with the user name and password from the current KnosApiConfiguration.
        /// </summary>
        protected bool Login()
        {
            return Login(KnosApiConfiguration.Current.KnosUserName, KnosApiConfiguration.Current.KnosPassword);
        }

        /// <summary>
        /// Returns false when initialization fails or the user name is blank, and throws when the
        /// client is still null or Knos reports login errors. True means the login call returned no
        /// errors.
        /// </summary>
        protected bool Login(string username, string password)
        {
            // Lazy setup: the first login after start-up, or after a failed init, tries Initialize
            // again before going further.
            if (knosClient == null)
            {
                if (!Initialize())
                {
                    //Errore inzializzazione
                    return false;
                }
            }

            if (string.IsNullOrWhiteSpace(username))
            {
                return false;
            }

            // Initialize can report success without assigning a client through GetKnosClient's out
            // value, so this guard turns that case into an exception.
            if (knosClient == null)
            {
                throw new Exception($"Impossibile inizializzare il knos client");
            }

            int attemptsCount = 0;
            // The out attempts count is read but not checked.
            var loginResult = knosClient.Login(username
                                                , password
                                                , out attemptsCount);
            if (loginResult.HasErrors)
            {
                throw new Exception($"Impossibile effettuare il login. Errori:{GetErrorText(loginResult)}");
            }

            return true;
        }

        /// <summary>
        /// Gets an object maker from ModificaPubblicazione and stamps the target class on it. If
        /// that returns null, a history event flagged with true is written and null is passed back
        /// to the caller.
        /// </summary>
        protected IKnosObjectMaker CreaPubblicazione(int idClass, JobUnit jobUnit)
        {
            var ret = ModificaPubblicazione(jobUnit);

            if(ret == null)
            {
                JobHistoryService.Current.AppendEventToJobHistory(jobUnit, SERVICE_NAME, $"CreaPubblicazione errore", $"vedi errore precedente", true);
                return null;
            }
            ret.IdClass = idClass;

            return ret;
        }

        /// <summary>
        /// Finds the single existing publication whose key fields match dataToSend. It returns null
        /// when no key clause can be built or nothing matches, and throws when login fails, the
        /// search errors or more than one object matches. On a single match it sets
        /// idObjectToUpdate and returns a maker from ModificaPubblicazione.
        /// </summary>
        protected IKnosObjectMaker CercaPubblicazione(UploadKnosDataInfo dataToSend, out int? idObjectToUpdate, JobUnit jobUnit)
        {
            LogService.Current.Debug($"Avvia ricerca pubblicazione in Knos");

            // Set before any early return or exception, so callers always see null unless exactly
            // one object was found.
            idObjectToUpdate = null;

            if (!Login())
            {
                throw new Exception("Impossibile effettuare il login per la ricerca della pubblicazione");
            }

            IKnosObjectSelector objSelector = null;

            int objCount = 1;
            objCount = 0;

            try
            {
                string searchClause = null;
                // Only mapping entries of type CopyXmlToDbFieldConfiguration are looked at, and of
                // those only the ones marked IsKeyProperty add to the clause.
                foreach(CopyXmlToDbFieldConfiguration fieldConfig in dataToSend.KnosMapping.CopyFieldPattern.Where(cfp => cfp is CopyXmlToDbFieldConfiguration))
                {
                    LogService.Current.Debug("Elaborazione chiave di ricerca: IsKey:{0}, Attr Name:{1}, Db ColName:{2} "
                        , fieldConfig.IsKeyProperty
                        , fieldConfig.Destination.ColumnName
                        , fieldConfig.Destination.DbColumnName
                        );
                    if(fieldConfig.IsKeyProperty)
                    {
                        // Key conditions are joined with AND in mapping order; for example, key
                        // clauses "A = 1" and "B = 'x'" give "A = 1 AND B = 'x'".
                        if(!string.IsNullOrWhiteSpace(searchClause))
                        {
                            searchClause += " AND ";
                        }

                        // GetAttributeSqlValue builds the SQL condition text from the source and
                        // destination; a blank result adds nothing for this key.
                        var clause = dataToSend.GetAttributeSqlValue(fieldConfig.Source, fieldConfig.Destination);

                        LogService.Current.Debug("SQL Clause condition {0}, {1}"
                                , fieldConfig
                                , clause
                            );
                        if(!string.IsNullOrWhiteSpace(clause))
                        {
                            searchClause += clause;
                        }

                        LogService.Current.Debug("Elaborazione progressiva chiavi di ricerca {0}", searchClause);
                    }
                }
                // Without any key condition a search would be too broad, so the method reports no
                // match and the caller goes on as for a new object.
                if(string.IsNullOrWhiteSpace(searchClause))
                {
                    return null;
                }

                objSelector = knosClient.CreateKnosObjectSelector();
                objSelector.PageSize = 0;
                // Restricts the search to the publication's class and to object ids whose
                // Object_Index rows meet the key clause, placed in a subquery.
                objSelector.SearchExpression = $" IdClass = {dataToSend.IdClass} AND IdObject IN (select idobject from Object_Index where  {searchClause})  ";

                LogService.Current.Debug("Avvia ricerca pubblicazione in Knos con la ricerca: {0} ", objSelector.SearchExpression);

                // Only page 1 is requested; the match count is then read from ItemCount.
                var searchResult = objSelector.GetPage(1);
                if (searchResult.HasErrors)
                {
                    string searchError = "Errore durante l'invocazione delle informazioni da knos " + GetErrorText(searchResult);
                    LogService.Current.Error(searchError);
                    throw new Exception(searchError);
                }

                objSelector.GetView();

            }
            catch(Exception ex)
            {
                // Search failures are logged here and re-thrown unchanged, so the caller still
                // gets the original exception type.
                LogService.Current.Error("Eccezione durante l'estrazione delle informazioni da knos", ex);
                throw;
            }

            objCount = objSelector.ItemCount;

            if(objCount == 0)
            {
                return null;
            }

            // A key matching several objects cannot choose which to update: the ids found are
            // logged for diagnosis and the method throws.
            if(objCount > 1)
            {
                LogService.Current.Debug("Individuati {0} documenti da aggiornare, la chiave non è sufficientemente precisa per gestire l'aggiornamento per chiave unica", objSelector.ItemCount);
                string idsFounded = "";
                for (int i = 0; i < objCount; i++)
                { 
                    // Builds a list such as ", 12 , 15 " for the debug log only.
                    idsFounded = $"{idsFounded}, {objSelector.GetItem(i).IdObject} ";
                }

                LogService.Current.Debug($"Id ritrovati: {idsFounded}");

                throw new Exception($"La ricerca per chiave ha restituito più di una pubblicazione da aggiornare. La chiave non è univoca");
            }

            idObjectToUpdate = objSelector.GetItem(0).IdObject;

            LogService.Current.Debug("Individuati il documento da aggiornare, {0}", idObjectToUpdate);
            return ModificaPubblicazione(jobUnit);
        }

        /// <summary>
        /// Returns a new upload item from the current client; knosClient must already be set.
        /// </summary>
        protected IKnosUploadItem CreaAllegato()
        {
            IKnosUploadItem uploadItm = knosClient.CreateKnosUploadItem();

            return uploadItm;
        }

        /// <summary>
        /// Updates the object when idObjectToUpdate has a value and then reports that same id;
        /// otherwise it creates an object and reports the new id. It returns false with the joined
        /// error text when Knos reports errors, and true with null errors otherwise.
        /// </summary>
        protected bool Save(IKnosObjectMaker objectMaker, int? idObjectToUpdate, out int idObject, out string errors)
        {
            errors = null;
            idObject = 0;

            // The return value of Login is not checked; a failed login still throws from inside
            // Login.
            Login();

            IKnosResult saveResult = null;
            if (idObjectToUpdate.HasValue)
            {
                saveResult = objectMaker.UpdateObject(idObjectToUpdate.Value);
                idObject = idObject = idObjectToUpdate.Value;
            }
            else
            {
                saveResult = objectMaker.CreateObject(out idObject);
            }
            if (saveResult.NoErrors)
            {
                return true;
            }

            errors = GetErrorText(saveResult);
            return false;
        }

        /// <summary>
        /// Uploads the files attached to the maker for the given object; the upload info out value
        /// is discarded, and only the error state is returned.
        /// </summary>
        protected bool UploadFiles(IKnosObjectMaker objectMaker, int idObject, out string errors)
        {
            errors = null;

            IKnosUploadInfo uploadInfo = null;
            IKnosResult result = objectMaker.UploadFiles(idObject, out uploadInfo);
            if(result.NoErrors)
            {
                return true;
            }
            errors = GetErrorText(result);
            return false;
        }

        /// <summary>
        /// Sends the value to the typed setter that matches its runtime class. The checks are
        /// separate ifs rather than else-ifs, and a null value or an unlisted subtype sets nothing.
        /// Each cast goes through AttributeData&lt;T&gt; to reach the typed Value.
        /// </summary>
        protected void SetAttributeValue(IKnosObjectMaker objectMaker, string attributeDbName, AttributeDataBC value, JobUnit jobUnit)
        {
            if (value is AttributeDateTime)
            {
                SetAttributeValueDate(objectMaker, attributeDbName, ((AttributeData<DateTime?>)(AttributeDateTime)value).Value, jobUnit);
            }

            if (value is AttributeBoolean)
            {
                SetAttributeValueBool(objectMaker, attributeDbName, ((AttributeData<bool?>)(AttributeBoolean)value).Value, jobUnit);
            }

            if (value is AttributeDecimalValue)
            {
                SetAttributeValueDecimal(objectMaker, attributeDbName, ((AttributeData<decimal?>)(AttributeDecimalValue)value).Value, jobUnit);
            }

            if (value is AttributeString)
            {
                SetAttributeValueString(objectMaker, attributeDbName, ((AttributeData<string>)(AttributeString)value).Value, jobUnit);
            }
            if (value is AttributeIntValue)
            {
                SetAttributeValueInt(objectMaker, attributeDbName, ((AttributeData<int?>)(AttributeIntValue)value).Value, jobUnit);
            }

            if (value is AttributeObjectValue)
            {
                SetAttributeValueObject(objectMaker, attributeDbName, ((AttributeData<List<int>>)(AttributeObjectValue)value).Value, jobUnit);
            }
        }

        /// <summary>
        /// Each typed setter skips a blank attribute name quietly, records the value in the job
        /// history and then throws if Knos rejects it.
        /// </summary>
        protected void SetAttributeValueString(IKnosObjectMaker objectMaker, string attributeName, string value, JobUnit jobUnit)
        {
            if (string.IsNullOrWhiteSpace(attributeName)) return;

            JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, $"SetAttributeValueString - {attributeName} - {value}");

            IKnosResult result = objectMaker.SetAttrValue(attributeName, value, EnumKnosDataType.knosTEXT);
            if (result.HasErrors)
            {
                throw new Exception($"Errore durante l'impostazione dell'attributo {attributeName} con valore {value}, errore {GetErrorText(result)}");
            }
        }

        /// <summary>
        /// Knos receives the bit as text: true becomes "1", false becomes "0" and null stays null,
        /// which clears the value.
        /// </summary>
        protected void SetAttributeValueBool(IKnosObjectMaker objectMaker, string attributeName, bool? value, JobUnit jobUnit)
        {
            if (string.IsNullOrWhiteSpace(attributeName)) return;

            string finalValue = null;
            if(value != null)
            {
                finalValue = value.Value ? "1" : "0";
            }

            JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, $"SetAttributeValueBool - {attributeName} - {finalValue}");

            IKnosResult result = objectMaker.SetAttrValue(attributeName, finalValue, EnumKnosDataType.knosBIT);
            if (result.HasErrors)
            {
                throw new Exception($"Errore durante l'impostazione dell'attributo {attributeName} con valore {finalValue}, errore:{GetErrorText(result)}");
            }
        }

        /// <summary>
        /// The history entry shows the raw DateTime, while Knos gets an invariant-culture string in
        /// year-month-day order with a 24-hour clock, so 9:05 pm gives a time part of 21:05:00. A
        /// null date is sent as null.
        /// </summary>
        protected void SetAttributeValueDate(IKnosObjectMaker objectMaker, string attributeName, DateTime? value, JobUnit jobUnit)
        {
            if (string.IsNullOrWhiteSpace(attributeName)) return;

            JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, $"SetAttributeValueDate - {attributeName} - {value}");

            string strData = null;
            if (value != null)
            {
                strData = value.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }          

            IKnosResult result = objectMaker.SetAttrValue(attributeName, strData, EnumKnosDataType.knosDATETIME);
            if (result.HasErrors)
            {
                throw new Exception($"Errore durante l'impostazione dell'attributo {attributeName} con valore {value}, errore:{GetErrorText(result)}");
            }
        }

        /// <summary>
        /// The nullable int is passed as is with the INTEGER type; there is no string conversion
        /// here.
        /// </summary>
        protected void SetAttributeValueInt(IKnosObjectMaker objectMaker, string attributeName, int? value, JobUnit jobUnit)
        {
            if (string.IsNullOrWhiteSpace(attributeName)) return;

            JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, $"SetAttributeValueInt - {attributeName} - {value}");

            IKnosResult result = objectMaker.SetAttrValue(attributeName, value, EnumKnosDataType.knosINTEGER);
            if (result.HasErrors)
            {
                throw new Exception($"Errore durante l'impostazione dell'attributo {attributeName} con valore {value}, errore {GetErrorText(result)}");
            }
        }

        /// <summary>
        /// Decimal values are sent with the DOUBLE data type, the same type that
        /// GetAvailablePubblicationFields maps back to Decimal.
        /// </summary>
        protected void SetAttributeValueDecimal(IKnosObjectMaker objectMaker, string attributeName, decimal? value, JobUnit jobUnit)
        {
            if (string.IsNullOrWhiteSpace(attributeName)) return;

            JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, $"SetAttributeValueDecimal - {attributeName} - {value}");

            IKnosResult result = objectMaker.SetAttrValue(attributeName, value, EnumKnosDataType.knosDOUBLE);
            if (result.HasErrors)
            {
                throw new Exception($"Errore durante l'impostazione dell'attributo {attributeName} con valore {value}, errore {GetErrorText(result)}");
            }
        }

        /// <summary>
        /// A null list returns early with nothing set, while an empty list sets an empty
        /// multivalue. Ids go into a new multivalue editor in list order and are set as object-id
        /// references.
        /// </summary>
        private void SetAttributeValueObject(IKnosObjectMaker objectMaker, string attributeName, List<int> objectIds, JobUnit jobUnit)
        {
            if (string.IsNullOrWhiteSpace(attributeName) || objectIds == null) return;

            JobHistoryService.Current.AppendEventToJobHistory(false, jobUnit, SERVICE_NAME, $"SetAttributeValueObject - {attributeName} - {KnosApiHelper.GetIds(objectIds)}");

            IKnosMultivalueEditor multiEd = knosClient.CreateKnosMultivalueEditor();
            foreach (var idObj in objectIds)
            {
                multiEd.AddValue(idObj);
            }

            IKnosResult result = objectMaker.SetAttrValue(attributeName, multiEd, EnumKnosDataType.knosMV_OBJECTIDS);
            if (result.HasErrors)
            {
                throw new Exception($"Errore durante l'impostazione dell'attributo {attributeName} per aggiungere la pubblicazione con Id {KnosApiHelper.GetIds(objectIds)}, errore {GetErrorText(result)}");
            }
        }

        /// <summary>
        /// Lists the enabled publication classes as descriptors of type T, taking the id, the name
        /// and the description from each class. Errors of any kind are logged, then wrapped in a
        /// new exception.
        /// </summary>
        protected List<T> GetAvailablePubblicationTypes<T>() where T : PubblicationTypeDescriptor, new()
        {
            try
            {
                List<T> retList = new List<T>();

                Login();

                var classSelector = knosClient.CreateKnosClassSelector();
                classSelector.PageSize = 0;
                classSelector.SelectEnabledClassOnly = true;

                var murResult = classSelector.GetAll();
                if (murResult.HasErrors)
                {
                    throw new Exception($"Impossibile estrarre l'elenco tipologie pubblicazioni. Errori:{GetErrorText(murResult)}");
                }

                // ItemCount is read after GetAll, and items are copied by index from 0 to count -
                // 1.
                int objCount = classSelector.ItemCount;

                for (int i = 0; i < objCount; i++)
                {
                    IKnosClass cl = classSelector.GetItem(i);

                    var pub = new T();
                    pub.IdClass = cl.IdClass;
                    pub.ClassName = cl.ClassName;
                    pub.Description = cl.ClassDescr;

                    retList.Add(pub);
                }

                return retList;
            }
            catch(Exception ex)
            {
                LogService.Current.Error("Impossibile estrarre l'elenco delle pubblicazioni", ex);
                throw new Exception("Impossibile estrarre l'elenco delle pubblicazioni", ex);
            }
        }

        /// <summary>
        /// Lists the attributes of one class as field configurations, mapping names, labels and
        /// data types. Any failure is wrapped in a new exception without logging.
        /// </summary>
        protected List<T> GetAvailablePubblicationFields<T>(int idClass) where T: IDataFieldConfiguration, new()
        {
            try
            {
                Login();

                var retList = new List<T>();


                var attrSelector = knosClient.CreateKnosAttributeSelector();
                attrSelector.SelectIdClass = idClass;
                attrSelector.PageSize = 0;
                // Limits the attribute query to the given class and sets the title flag to knosYES
                // before fetching everything.
                attrSelector.SelectTitle = EnumKnosFlagTitle.knosYES;

                var murResult = attrSelector.GetAll();
                if (murResult.HasErrors)
                {
                    throw new Exception($"Impossibile estrarre l'elenco attributi Errori:{GetErrorText(murResult)}");
                }

                int objCount = attrSelector.ItemCount;
                for(int i = 0; i < objCount; i++)
                {
                    IKnosAttribute attr = attrSelector.GetItem(i);
                    var field = new T();

                    field.ColumnName = attr.AttrName;
                    field.DbColumnName = attr.ColumnName;
                    // The label falls back to the attribute name when the description is blank.
                    if (!string.IsNullOrWhiteSpace(attr.AttrDescr))
                    {
                        field.Label = attr.AttrDescr;
                    }
                    else
                    {
                        field.Label = attr.AttrName;
                    }
                    // Knos types are mapped to destination types; LCID and TEXT both become
                    // String. BIT, BLOB and any unlisted type leave FieldDataType at whatever new
                    // T() gave it, even though SetAttributeValueBool can write BIT values.
                    switch(attr.DataType)
                    {
                        case EnumKnosDataType.knosDATETIME:
                            field.FieldDataType = DestinationDataType.DateTime;
                            break;
                        case EnumKnosDataType.knosDOUBLE:
                            field.FieldDataType = DestinationDataType.Decimal;
                            break;
                        case EnumKnosDataType.knosINTEGER:
                            field.FieldDataType = DestinationDataType.Int;
                            break;
                        case EnumKnosDataType.knosLCID:
                            field.FieldDataType = DestinationDataType.String;
                            break;
                        case EnumKnosDataType.knosMV_OBJECTIDS:
                            field.FieldDataType = DestinationDataType.ObjectId;
                            break;
                        case EnumKnosDataType.knosTEXT:
                            field.FieldDataType = DestinationDataType.String;
                            break;
                        case EnumKnosDataType.knosBIT:
                        case EnumKnosDataType.knosBLOB:
                            //Non mappato
                            break;
                    }

                    retList.Add(field);
                }

                return retList;
            }
            catch(Exception ex)
            {
                throw new Exception("Impossibile estrarre il dettaglio del tipo pubblicazione selezionato", ex);
                    

            }
        }

        /// <summary>
        /// Joins the description of every error in the result, one per line; a result with no
        /// errors gives an empty string.
        /// </summary>
        protected string GetErrorText(IKnosResult loginResult)
        {
            StringBuilder errMessages = new StringBuilder();
            for (int i = 0; i < loginResult.ErrorCount; i++)
            {
                errMessages.AppendLine(loginResult.GetError(i).Description);
            }

            return errMessages.ToString();
        }
    }
}
