// Stand-in for the document system's client library (Knos.API.NET / Knos.API.COM), which cannot be had: the client,
// its selectors, the object reader and maker, file upload/download and the three web pages the exporter posts to,
// all working on the local store of KnosStore.cs. A client must log in (users of the store) before any other call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Knos.API.COM;
using Knos.API.Store;
using Mono.Data.Sqlite;

namespace Knos.API.NET
{
    public class KnosContext
    {
        public IKnosProxy Proxy { get; } = new KnosProxy();

        /// <summary>A client for the store named by url; errors (and no client) when the url names no store.</summary>
        public IKnosResult GetKnosClient(string url, out IKnosClient client)
        {
            client = null;
            var result = new KnosResult();
            string path, error;
            if (!KnosStore.TryResolve(url, out path, out error))
                result.Add(error);
            else
                client = new KnosClient(path);
            return result;
        }
    }

    internal class KnosProxy : IKnosProxy
    {
        /// <summary>The store is a local file: it is reached without a proxy.</summary>
        public IKnosResult GetCurrentProxy(string url, out EnumKnosProxyType proxyType, out string proxyUrl, out int count)
        {
            proxyType = EnumKnosProxyType.None;
            proxyUrl = "";
            count = 0;
            var result = new KnosResult();
            string path, error;
            if (!KnosStore.TryResolve(url, out path, out error))
                result.Add(error);
            return result;
        }
    }
}

namespace Knos.API.COM
{
    internal class KnosError : IKnosError
    {
        public KnosError(string description) { Description = description; }
        public string Description { get; private set; }
    }

    internal class KnosResult : IKnosResult
    {
        private readonly List<KnosError> errors = new List<KnosError>();
        public void Add(string description) { errors.Add(new KnosError(description)); }
        public bool HasErrors { get { return errors.Count > 0; } }
        public bool NoErrors { get { return errors.Count == 0; } }
        public int ErrorCount { get { return errors.Count; } }
        public IKnosError GetError(int index) { return errors[index]; }
    }

    internal class KnosRequest : IKnosRequest
    {
        public readonly Dictionary<string, string> Parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public void SetParameter(string name, string value) { Parameters[name] = value; }
    }

    internal class KnosResponse : IKnosResponse
    {
        public int FaultCode { get; set; }
        public string FaultString { get; set; }
        public int ErrNumber { get; set; }
        public string ErrSource { get; set; }
        public string ErrDescription { get; set; }
    }

    internal class KnosClient : IKnosClient
    {
        internal readonly string StorePath;
        private int loggedUserId;
        private string loggedUserName;

        public KnosClient(string storePath) { StorePath = storePath; }

        public bool AvoidLoginForAlreadyLoggedUser { get; set; }
        public int Default_KnosObjectSelector_PageSize { get; set; }
        /// <summary>0 = no limit.</summary>
        public long Limit_Upload_MaxFileSize_Bytes { get; set; }

        /// <summary>loginResult = id of the user (0 on failure).</summary>
        public IKnosResult Login(string userName, string password, out int loginResult)
        {
            var result = new KnosResult();
            if (AvoidLoginForAlreadyLoggedUser && loggedUserId > 0 && string.Equals(loggedUserName, userName, StringComparison.OrdinalIgnoreCase))
            {
                loginResult = loggedUserId;
                return result;
            }
            loginResult = 0;
            loggedUserId = 0;
            loggedUserName = null;
            try
            {
                var user = KnosStore.Query(StorePath, "SELECT IdUser, Password FROM Users WHERE UserName = @p0", userName ?? "").FirstOrDefault();
                if (user == null || !string.Equals((string)user["Password"], password, StringComparison.Ordinal))
                {
                    result.Add($"Accesso negato per l'utente {userName}: utente o password non validi");
                    return result;
                }
                loggedUserId = Convert.ToInt32(user["IdUser"]);
                loggedUserName = userName;
                loginResult = loggedUserId;
            }
            catch (Exception ex)
            {
                result.Add($"Archivio del documentale non leggibile: {ex.Message}");
            }
            return result;
        }

        public IKnosResult Logout()
        {
            loggedUserId = 0;
            loggedUserName = null;
            return new KnosResult();
        }

        internal bool CheckLogged(KnosResult result)
        {
            if (loggedUserId > 0)
                return true;
            result.Add("Sessione non autenticata: eseguire il login");
            return false;
        }

        public IKnosRequest CreateKnosRequest() { return new KnosRequest(); }
        public IKnosObjectSelector CreateKnosObjectSelector() { return new KnosObjectSelector(this) { PageSize = Default_KnosObjectSelector_PageSize }; }
        public IKnosObject CreateKnosObject() { return new KnosObject(this); }
        public IKnosObjectMaker CreateKnosObjectMaker() { return new KnosObjectMaker(this); }
        public IKnosUploadItem CreateKnosUploadItem() { return new KnosUploadItem(); }
        public IKnosMultivalueEditor CreateKnosMultivalueEditor() { return new KnosMultivalueEditor(); }
        public IKnosClassSelector CreateKnosClassSelector() { return new KnosClassSelector(this); }
        public IKnosAttributeSelector CreateKnosAttributeSelector() { return new KnosAttributeSelector(this); }

        /// <summary>
        /// The store's web pages for preservation: SetTokenCS, SetRemoteCS and RemoteCS_Error (Action SAVE) update the
        /// store; the page's outcome is in response (FaultCode 0 = done), the result carries only session errors.
        /// </summary>
        public IKnosResult ParseResponse(string urlPath, ref IKnosRequest request, out IKnosResponse response)
        {
            var result = new KnosResult();
            var reply = new KnosResponse { ErrSource = urlPath };
            response = reply;
            if (!CheckLogged(result))
                return result;
            var parameters = ((KnosRequest)request).Parameters;
            string page = Path.GetFileName(urlPath ?? "");
            try
            {
                int idObject;
                if (!TryInt(parameters, "IdObject", out idObject))
                    Fault(reply, 2, "Parametro IdObject mancante o non valido");
                else if (KnosStore.Query(StorePath, "SELECT IdObject FROM Object WHERE IdObject = @p0", idObject).Count == 0)
                    Fault(reply, 3, $"Pubblicazione {idObject} inesistente");
                else if (string.Equals(page, "ConservazioneSostitutiva_SetTokenCS.asp", StringComparison.OrdinalIgnoreCase))
                {
                    int tokenCs, idDoc;
                    if (!TryInt(parameters, "TokenCS", out tokenCs) || !TryInt(parameters, "IdDoc", out idDoc))
                        Fault(reply, 2, "Parametri TokenCS/IdDoc mancanti o non validi");
                    else
                    {
                        KnosStore.Execute(StorePath, "UPDATE Object SET TokenCS = @p0 WHERE IdObject = @p1", tokenCs, idObject);
                        if (idDoc == -1)
                            KnosStore.Execute(StorePath, "UPDATE Document SET TokenCS = @p0 WHERE IdObject = @p1 AND TokenCS = -1", tokenCs, idObject);
                        else
                            KnosStore.Execute(StorePath, "UPDATE Document SET TokenCS = @p0 WHERE IdObject = @p1 AND IdDoc = @p2", tokenCs, idObject, idDoc);
                    }
                }
                else if (string.Equals(page, "ConservazioneSostitutiva_SetRemoteCS.asp", StringComparison.OrdinalIgnoreCase))
                {
                    int remoteCs;
                    if (!TryInt(parameters, "RemoteCS", out remoteCs))
                        Fault(reply, 2, "Parametro RemoteCS mancante o non valido");
                    else
                        KnosStore.Execute(StorePath, "UPDATE Object SET RemoteCS = @p0 WHERE IdObject = @p1", remoteCs, idObject);
                }
                else if (string.Equals(page, "ConservazioneSostitutiva_RemoteCS_Error.asp", StringComparison.OrdinalIgnoreCase))
                {
                    string action;
                    parameters.TryGetValue("Action", out action);
                    if (!string.Equals(action, "SAVE", StringComparison.OrdinalIgnoreCase))
                        Fault(reply, 2, $"Azione non gestita: {action}");
                    else
                    {
                        string message;
                        parameters.TryGetValue("ErrorMessage", out message);
                        KnosStore.Execute(StorePath, "INSERT INTO RemoteCS_Errors (IdObject, ErrorMessage, Date) VALUES (@p0, @p1, @p2)",
                            idObject, message, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    }
                }
                else
                    Fault(reply, 404, $"Pagina non trovata: {urlPath}");
            }
            catch (Exception ex)
            {
                Fault(reply, 500, ex.Message);
            }
            return result;
        }

        private static bool TryInt(Dictionary<string, string> parameters, string name, out int value)
        {
            string text;
            value = 0;
            return parameters.TryGetValue(name, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        private static void Fault(KnosResponse reply, int code, string message)
        {
            reply.FaultCode = code;
            reply.FaultString = message;
            reply.ErrNumber = code;
            reply.ErrDescription = message;
        }
    }

    internal class KnosObjectSelector : IKnosObjectSelector
    {
        private readonly KnosClient client;
        private readonly List<KnosObjectView> items = new List<KnosObjectView>();

        public KnosObjectSelector(KnosClient client) { this.client = client; }

        /// <summary>0 = every match in one page.</summary>
        public int PageSize { get; set; }
        /// <summary>SQL condition on the store's tables (Object, Object_Index, RemoteCS_Errors …).</summary>
        public string SearchExpression { get; set; }
        public int ItemCount { get { return items.Count; } }

        /// <summary>Loads page pageNumber (from 1; 0 reads as 1) of the publications matching SearchExpression, by IdObject.</summary>
        public IKnosResult GetPage(int pageNumber)
        {
            var result = new KnosResult();
            items.Clear();
            if (!client.CheckLogged(result))
                return result;
            string sql = "SELECT IdObject, TokenCS FROM Object" + (string.IsNullOrWhiteSpace(SearchExpression) ? "" : " WHERE " + SearchExpression) + " ORDER BY IdObject";
            if (PageSize > 0)
                sql += $" LIMIT {PageSize} OFFSET {(Math.Max(pageNumber, 1) - 1) * PageSize}";
            try
            {
                foreach (var row in KnosStore.Query(client.StorePath, sql))
                    items.Add(new KnosObjectView(client, Convert.ToInt32(row["IdObject"]), Convert.ToInt32(row["TokenCS"])));
            }
            catch (SqliteException ex)
            {
                result.Add($"Espressione di ricerca non valida [{SearchExpression}]: {ex.Message}");
            }
            return result;
        }

        public IKnosObjectView GetView() { return items.FirstOrDefault(); }
        public IKnosObjectView GetItem(int index) { return items[index]; }
    }

    internal class KnosObjectView : IKnosObjectView
    {
        private readonly KnosClient client;

        public KnosObjectView(KnosClient client, int idObject, int tokenCs)
        {
            this.client = client;
            IdObject = idObject;
            TokenCS = tokenCs;
        }

        public int IdObject { get; private set; }
        public int TokenCS { get; private set; }
        /// <summary>Null until GetObjectDocuments.</summary>
        public IKnosDocumentList DocumentList { get; private set; }

        public IKnosResult GetObjectDocuments()
        {
            var result = new KnosResult();
            if (!client.CheckLogged(result))
                return result;
            DocumentList = new KnosDocumentList(KnosStore.Query(client.StorePath, "SELECT IdDoc, FileName, DataFileName, TokenCS FROM Document WHERE IdObject = @p0 ORDER BY IdDoc", IdObject)
                .Select(r => new KnosDocument(client, (string)r["FileName"], (string)r["DataFileName"], Convert.ToInt32(r["TokenCS"]))).ToList());
            return result;
        }
    }

    internal class KnosDocumentList : IKnosDocumentList
    {
        private readonly List<KnosDocument> documents;
        public KnosDocumentList(List<KnosDocument> documents) { this.documents = documents; }
        public int ItemCount { get { return documents.Count; } }
        public IKnosDocument GetItem(int index) { return documents[index]; }
    }

    internal class KnosDocument : IKnosDocument
    {
        private readonly KnosClient client;

        public KnosDocument(KnosClient client, string fileName, string dataFileName, int tokenCs)
        {
            this.client = client;
            FileName = fileName;
            DataFileName = dataFileName;
            TokenCS = tokenCs;
        }

        public int TokenCS { get; private set; }
        public string FileName { get; private set; }
        /// <summary>Where the store keeps the file.</summary>
        public string DataFileName { get; private set; }

        /// <summary>Copies the stored file to directory/fileName, replacing what is there.</summary>
        public IKnosResult DownloadFile(string directory, string fileName)
        {
            var result = new KnosResult();
            if (!client.CheckLogged(result))
                return result;
            if (!File.Exists(DataFileName))
                result.Add($"File {FileName} non presente nell'archivio");
            else
                File.Copy(DataFileName, Path.Combine(directory, fileName), true);
            return result;
        }
    }

    internal class KnosAttributeDef
    {
        public string AttrName;
        public string ColumnName;
        public string AttrDescr;
        public EnumKnosDataType DataType;

        public static readonly KnosAttributeDef Title = new KnosAttributeDef { AttrName = "Title", ColumnName = "Title", AttrDescr = "Titolo", DataType = EnumKnosDataType.knosTEXT };

        public static List<KnosAttributeDef> OfClass(string storePath, int idClass)
        {
            using (var connection = KnosStore.Open(storePath))
                return OfClass(connection, null, idClass);
        }

        public static List<KnosAttributeDef> OfClass(SqliteConnection connection, SqliteTransaction transaction, int idClass)
        {
            return KnosStore.Query(connection, transaction, "SELECT AttrName, ColumnName, AttrDescr, DataType FROM Attribute WHERE IdClass = @p0 ORDER BY rowid", idClass)
                .Select(r => new KnosAttributeDef
                {
                    AttrName = (string)r["AttrName"],
                    ColumnName = (string)r["ColumnName"],
                    AttrDescr = (string)r["AttrDescr"],
                    DataType = (EnumKnosDataType)Enum.Parse(typeof(EnumKnosDataType), (string)r["DataType"], true)
                }).ToList();
        }
    }

    internal class KnosObject : IKnosObject
    {
        private readonly KnosClient client;

        public KnosObject(KnosClient client) { this.client = client; }

        public int IdObject { get; private set; }
        public int TokenCS { get; private set; }
        public IKnosAttrValueList AttrValueList { get; private set; }

        public IKnosResult GetAllObjectData(int idObject) { return Load(idObject); }
        public IKnosResult GetObjectAttributes(int idObject) { return Load(idObject); }

        private IKnosResult Load(int idObject)
        {
            var result = new KnosResult();
            if (!client.CheckLogged(result))
                return result;
            var row = KnosStore.Query(client.StorePath, "SELECT * FROM Object WHERE IdObject = @p0", idObject).FirstOrDefault();
            if (row == null)
            {
                result.Add($"Pubblicazione {idObject} inesistente");
                return result;
            }
            IdObject = idObject;
            TokenCS = Convert.ToInt32(row["TokenCS"]);
            var values = new List<KnosAttrValue> { new KnosAttrValue(client, KnosAttributeDef.Title, row["Title"]) };
            foreach (var attribute in KnosAttributeDef.OfClass(client.StorePath, Convert.ToInt32(row["IdClass"])))
            {
                object value;
                if (attribute.DataType == EnumKnosDataType.knosMV_OBJECTIDS)
                    value = KnosStore.Query(client.StorePath, "SELECT LinkedIdObject FROM ObjectLink WHERE IdObject = @p0 AND ColumnName = @p1 ORDER BY rowid", idObject, attribute.ColumnName)
                        .Select(r => Convert.ToInt32(r["LinkedIdObject"])).ToList();
                else
                    row.TryGetValue(attribute.ColumnName, out value);
                values.Add(new KnosAttrValue(client, attribute, value));
            }
            AttrValueList = new KnosAttrValueList(values);
            return result;
        }
    }

    internal class KnosAttrValueList : IKnosAttrValueList
    {
        private readonly List<KnosAttrValue> values;
        public KnosAttrValueList(List<KnosAttrValue> values) { this.values = values; }
        /// <summary>Null when the class has no such attribute.</summary>
        public IKnosAttrValue GetItemByName(string attrName) { return values.FirstOrDefault(v => string.Equals(v.AttrName, attrName, StringComparison.OrdinalIgnoreCase)); }
        public IKnosAttrValue GetItemByColumnName(string columnName) { return values.FirstOrDefault(v => string.Equals(v.ColumnName, columnName, StringComparison.OrdinalIgnoreCase)); }
    }

    internal class KnosEnumList : IKnosEnumList { }

    /// <summary>One attribute value of a publication as stored (text, integer, real, date text "yyyy-MM-dd HH:mm:ss", or linked ids).</summary>
    internal class KnosAttrValue : IKnosAttrValue
    {
        private readonly KnosClient client;
        private object value;

        public KnosAttrValue(KnosClient client, KnosAttributeDef attribute, object value)
        {
            this.client = client;
            AttrName = attribute.AttrName;
            ColumnName = attribute.ColumnName;
            DataType = attribute.DataType;
            this.value = value;
        }

        public string AttrName { get; private set; }
        public string ColumnName { get; private set; }
        public EnumKnosDataType DataType { get; private set; }
        public bool Hidden { get { return false; } }
        public EnumKnosHtmlDataFormat HtmlDataFormat { get { return EnumKnosHtmlDataFormat.None; } }
        public string HtmlDataFormatSize { get { return ""; } }
        public bool IsUndefined { get { return value == null; } }
        public bool IsEmpty { get { return value == null || (value is string && ((string)value).Length == 0) || (value is List<int> && ((List<int>)value).Count == 0); } }
        public bool IsEmptyOrUndefined { get { return IsEmpty; } }
        public bool ReadOnly { get { return false; } }
        public bool Required { get { return false; } }

        public IKnosResult SetValue(EnumKnosDataType dataType, string columnName, string attrName, object value, IKnosDataFormat dataFormat = null)
        {
            DataType = dataType;
            ColumnName = columnName;
            AttrName = attrName;
            this.value = value;
            return new KnosResult();
        }

        public bool ToBoolean(bool defaultValue = false, IKnosDataFormat dataFormat = null)
        {
            if (IsEmpty) return defaultValue;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
            if (text == "0" || text.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            return defaultValue;
        }

        /// <summary>DateTime.MinValue when empty.</summary>
        public DateTime ToDateTime(IKnosDataFormat dataFormat = null)
        {
            if (IsEmpty) return DateTime.MinValue;
            DateTime date;
            return KnosValues.TryDate(value, out date) ? date : DateTime.MinValue;
        }

        public double ToDouble(double defaultValue = 0, IKnosDataFormat dataFormat = null)
        {
            double number;
            return !IsEmpty && double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : defaultValue;
        }

        public int ToInt32(int defaultValue = 0, IKnosDataFormat dataFormat = null)
        {
            double number = ToDouble(double.NaN);
            return double.IsNaN(number) || number != Math.Floor(number) || number > int.MaxValue || number < int.MinValue ? defaultValue : (int)number;
        }

        public IKnosEnumList ToKnosEnumList() { return new KnosEnumList(); }

        /// <summary>The publications linked by a multi-value attribute.</summary>
        public IKnosObjectViewList ToKnosObjectViewList()
        {
            var views = new List<IKnosObjectView>();
            foreach (int id in (value as List<int>) ?? new List<int>())
            {
                var row = KnosStore.Query(client.StorePath, "SELECT TokenCS FROM Object WHERE IdObject = @p0", id).FirstOrDefault();
                if (row != null)
                    views.Add(new KnosObjectView(client, id, Convert.ToInt32(row["TokenCS"])));
            }
            return new KnosObjectViewList(views);
        }

        public string ToString(string defaultValue = null, IKnosDataFormat dataFormat = null)
        {
            if (IsUndefined) return defaultValue;
            if (value is List<int>) return string.Join(",", (List<int>)value);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public object ToVariant(object defaultValue = null, IKnosDataFormat dataFormat = null)
        {
            if (IsUndefined) return defaultValue;
            switch (DataType)
            {
                case EnumKnosDataType.knosINTEGER: return ToInt32();
                case EnumKnosDataType.knosDOUBLE: return ToDouble();
                case EnumKnosDataType.knosBIT: return ToBoolean();
                case EnumKnosDataType.knosDATETIME: return ToDateTime();
                default: return value;
            }
        }

        public override string ToString() { return ToString(null, null); }
    }

    internal class KnosObjectViewList : IKnosObjectViewList
    {
        private readonly List<IKnosObjectView> views;
        public KnosObjectViewList(List<IKnosObjectView> views) { this.views = views; }
        public int ItemCount { get { return views.Count; } }
        public IKnosObjectView GetItem(int index) { return views[index]; }
    }

    internal class KnosClassItem : IKnosClass
    {
        public int IdClass { get; set; }
        public string ClassName { get; set; }
        public string ClassDescr { get; set; }
    }

    internal class KnosClassSelector : IKnosClassSelector
    {
        private readonly KnosClient client;
        private readonly List<KnosClassItem> items = new List<KnosClassItem>();

        public KnosClassSelector(KnosClient client) { this.client = client; }

        public int PageSize { get; set; }
        public bool SelectEnabledClassOnly { get; set; }
        public int ItemCount { get { return items.Count; } }

        public IKnosResult GetAll()
        {
            var result = new KnosResult();
            items.Clear();
            if (!client.CheckLogged(result))
                return result;
            string sql = "SELECT IdClass, ClassName, ClassDescr FROM Class" + (SelectEnabledClassOnly ? " WHERE Enabled = 1" : "") + " ORDER BY IdClass"
                + (PageSize > 0 ? " LIMIT " + PageSize : "");
            items.AddRange(KnosStore.Query(client.StorePath, sql).Select(r => new KnosClassItem
            {
                IdClass = Convert.ToInt32(r["IdClass"]),
                ClassName = (string)r["ClassName"],
                ClassDescr = (string)r["ClassDescr"]
            }));
            return result;
        }

        public IKnosClass GetItem(int index) { return items[index]; }
    }

    internal class KnosAttributeItem : IKnosAttribute
    {
        public KnosAttributeItem(KnosAttributeDef def) { AttrName = def.AttrName; ColumnName = def.ColumnName; AttrDescr = def.AttrDescr; DataType = def.DataType; }
        public string AttrName { get; private set; }
        public string ColumnName { get; private set; }
        public string AttrDescr { get; private set; }
        public EnumKnosDataType DataType { get; private set; }
    }

    internal class KnosAttributeSelector : IKnosAttributeSelector
    {
        private readonly KnosClient client;
        private readonly List<KnosAttributeItem> items = new List<KnosAttributeItem>();

        public KnosAttributeSelector(KnosClient client) { this.client = client; }

        public int SelectIdClass { get; set; }
        public int PageSize { get; set; }
        /// <summary>knosYES: the title is listed first among the attributes.</summary>
        public EnumKnosFlagTitle SelectTitle { get; set; }
        public int ItemCount { get { return items.Count; } }

        public IKnosResult GetAll()
        {
            var result = new KnosResult();
            items.Clear();
            if (!client.CheckLogged(result))
                return result;
            if (KnosStore.Query(client.StorePath, "SELECT IdClass FROM Class WHERE IdClass = @p0", SelectIdClass).Count == 0)
            {
                result.Add($"Tipologia di pubblicazione {SelectIdClass} inesistente");
                return result;
            }
            var list = KnosAttributeDef.OfClass(client.StorePath, SelectIdClass);
            if (SelectTitle == EnumKnosFlagTitle.knosYES)
                list.Insert(0, KnosAttributeDef.Title);
            items.AddRange((PageSize > 0 ? list.Take(PageSize) : list).Select(a => new KnosAttributeItem(a)));
            return result;
        }

        public IKnosAttribute GetItem(int index) { return items[index]; }
    }

    internal class KnosUploadItem : IKnosUploadItem
    {
        public string FileName { get; set; }
        public EnumKnosUploadType UploadType { get; set; }
        public string FileProp1 { get; set; }
        public string FilePath { get; set; }
        public EnumKnosFileType FileType { get; set; }
    }

    internal class KnosUploadInfo : IKnosUploadInfo
    {
        public int UploadedFiles { get; set; }
    }

    internal class KnosMultivalueEditor : IKnosMultivalueEditor
    {
        public readonly List<int> Values = new List<int>();
        public void AddValue(object value) { Values.Add(Convert.ToInt32(value, CultureInfo.InvariantCulture)); }
    }

    /// <summary>Conversion of the values given to the maker into what the store keeps for an attribute type.</summary>
    internal static class KnosValues
    {
        public const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        public static bool TryDate(object value, out DateTime date)
        {
            if (value is DateTime)
            {
                date = (DateTime)value;
                return true;
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            return DateTime.TryParseExact(text, DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>stored = the value to write in the attribute's column (null clears it); false with the reason when the value does not fit the type.</summary>
        public static bool TryConvert(object value, EnumKnosDataType type, out object stored, out string error)
        {
            stored = null;
            error = null;
            if (value == null)
                return type != EnumKnosDataType.knosMV_OBJECTIDS || Fail("atteso un elenco di pubblicazioni", out error);
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            switch (type)
            {
                case EnumKnosDataType.kDtString:
                case EnumKnosDataType.knosTEXT:
                case EnumKnosDataType.knosLCID:
                    stored = text;
                    return true;
                case EnumKnosDataType.knosINTEGER:
                    {
                        decimal number;
                        if (value is bool) { stored = (bool)value ? 1L : 0L; return true; }
                        if (!decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) || number != decimal.Truncate(number) || number > long.MaxValue || number < long.MinValue)
                            return Fail($"valore [{text}] non intero", out error);
                        stored = (long)number;
                        return true;
                    }
                case EnumKnosDataType.knosDOUBLE:
                    {
                        double number;
                        if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                            return Fail($"valore [{text}] non numerico", out error);
                        stored = number;
                        return true;
                    }
                case EnumKnosDataType.knosBIT:
                    if (text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase)) { stored = 1L; return true; }
                    if (text == "0" || text.Equals("false", StringComparison.OrdinalIgnoreCase)) { stored = 0L; return true; }
                    return Fail($"valore [{text}] non booleano", out error);
                case EnumKnosDataType.knosDATETIME:
                    {
                        DateTime date;
                        if (!TryDate(value, out date))
                            return Fail($"valore [{text}] non è una data", out error);
                        stored = date.ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
                        return true;
                    }
                case EnumKnosDataType.knosMV_OBJECTIDS:
                    if (!(value is KnosMultivalueEditor))
                        return Fail("atteso un elenco di pubblicazioni", out error);
                    stored = ((KnosMultivalueEditor)value).Values.ToList();
                    return true;
                default:
                    return Fail($"tipo {type} non gestito", out error);
            }
        }

        private static bool Fail(string message, out string error)
        {
            error = message;
            return false;
        }
    }

    /// <summary>
    /// Writes a publication: values are kept by attribute name, column name or "title" and written on CreateObject /
    /// UpdateObject (typed by the attribute of the publication's class); files added are stored by UploadFiles.
    /// </summary>
    internal class KnosObjectMaker : IKnosObjectMaker
    {
        private readonly KnosClient client;
        private readonly List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
        private readonly List<IKnosUploadItem> uploads = new List<IKnosUploadItem>();

        public KnosObjectMaker(KnosClient client) { this.client = client; }

        public int IdClass { get; set; }

        public IKnosResult SetAttrValue(string attrName, object value, EnumKnosDataType dataType)
        {
            var result = new KnosResult();
            if (string.IsNullOrWhiteSpace(attrName))
                result.Add("Nome attributo mancante");
            else if (dataType == EnumKnosDataType.knosMV_OBJECTIDS && !(value is KnosMultivalueEditor))
                result.Add($"Attributo {attrName}: atteso un elenco di pubblicazioni");
            else
            {
                values.RemoveAll(v => string.Equals(v.Key, attrName, StringComparison.OrdinalIgnoreCase));
                values.Add(new KeyValuePair<string, object>(attrName, value));
            }
            return result;
        }

        public void AddUploadItem(IKnosUploadItem item) { uploads.Add(item); }

        public IKnosResult CreateObject(out int idObject)
        {
            idObject = 0;
            var result = new KnosResult();
            if (!client.CheckLogged(result))
                return result;
            using (var connection = KnosStore.Open(client.StorePath))
            using (var transaction = connection.BeginTransaction())
            {
                if (KnosStore.Query(connection, transaction, "SELECT IdClass FROM Class WHERE IdClass = @p0 AND Enabled = 1", IdClass).Count == 0)
                {
                    result.Add($"Tipologia di pubblicazione {IdClass} inesistente o non abilitata");
                    return result;
                }
                KnosStore.Execute(connection, transaction, "INSERT INTO Object (IdClass) VALUES (@p0)", IdClass);
                int id = (int)KnosStore.LastId(connection, transaction);
                if (WriteValues(connection, transaction, id, IdClass, result))
                {
                    transaction.Commit();
                    idObject = id;
                }
            }
            return result;
        }

        public IKnosResult UpdateObject(int idObject)
        {
            var result = new KnosResult();
            if (!client.CheckLogged(result))
                return result;
            using (var connection = KnosStore.Open(client.StorePath))
            using (var transaction = connection.BeginTransaction())
            {
                var row = KnosStore.Query(connection, transaction, "SELECT IdClass FROM Object WHERE IdObject = @p0", idObject).FirstOrDefault();
                if (row == null)
                {
                    result.Add($"Pubblicazione {idObject} inesistente");
                    return result;
                }
                if (WriteValues(connection, transaction, idObject, Convert.ToInt32(row["IdClass"]), result))
                    transaction.Commit();
            }
            return result;
        }

        private bool WriteValues(SqliteConnection connection, SqliteTransaction transaction, int idObject, int idClass, KnosResult result)
        {
            var attributes = KnosAttributeDef.OfClass(connection, transaction, idClass);
            attributes.Add(KnosAttributeDef.Title);
            foreach (var pair in values)
            {
                var attribute = attributes.FirstOrDefault(a => string.Equals(a.ColumnName, pair.Key, StringComparison.OrdinalIgnoreCase))
                    ?? attributes.FirstOrDefault(a => string.Equals(a.AttrName, pair.Key, StringComparison.OrdinalIgnoreCase));
                if (attribute == null)
                {
                    result.Add($"Attributo {pair.Key} non presente nella tipologia {idClass}");
                    continue;
                }
                object stored;
                string error;
                if (!KnosValues.TryConvert(pair.Value, attribute.DataType, out stored, out error))
                {
                    result.Add($"Attributo {attribute.AttrName}: {error}");
                    continue;
                }
                if (attribute.DataType == EnumKnosDataType.knosMV_OBJECTIDS)
                {
                    KnosStore.Execute(connection, transaction, "DELETE FROM ObjectLink WHERE IdObject = @p0 AND ColumnName = @p1", idObject, attribute.ColumnName);
                    foreach (int linked in (List<int>)stored)
                    {
                        if (KnosStore.Query(connection, transaction, "SELECT IdObject FROM Object WHERE IdObject = @p0", linked).Count == 0)
                            result.Add($"Attributo {attribute.AttrName}: pubblicazione collegata {linked} inesistente");
                        else
                            KnosStore.Execute(connection, transaction, "INSERT INTO ObjectLink (IdObject, ColumnName, LinkedIdObject) VALUES (@p0, @p1, @p2)", idObject, attribute.ColumnName, linked);
                    }
                }
                else
                    KnosStore.Execute(connection, transaction, $"UPDATE Object SET [{attribute.ColumnName}] = @p0 WHERE IdObject = @p1", stored, idObject);
            }
            return result.NoErrors;
        }

        /// <summary>Stores the files added so far as documents of the publication (a file of the same name is replaced); the list is emptied.</summary>
        public IKnosResult UploadFiles(int idObject, out IKnosUploadInfo uploadInfo)
        {
            var result = new KnosResult();
            var info = new KnosUploadInfo();
            uploadInfo = info;
            var pending = uploads.ToList();
            uploads.Clear();
            if (!client.CheckLogged(result))
                return result;
            if (KnosStore.Query(client.StorePath, "SELECT IdObject FROM Object WHERE IdObject = @p0", idObject).Count == 0)
            {
                result.Add($"Pubblicazione {idObject} inesistente");
                return result;
            }
            string folder = Path.Combine(KnosStore.FilesDirectory(client.StorePath), idObject.ToString(CultureInfo.InvariantCulture));
            foreach (var item in pending)
            {
                if (string.IsNullOrWhiteSpace(item.FileName) || !File.Exists(item.FilePath))
                {
                    result.Add($"File {item.FilePath} non trovato");
                    continue;
                }
                if (client.Limit_Upload_MaxFileSize_Bytes > 0 && new FileInfo(item.FilePath).Length > client.Limit_Upload_MaxFileSize_Bytes)
                {
                    result.Add($"File {item.FileName} oltre la dimensione massima consentita");
                    continue;
                }
                Directory.CreateDirectory(folder);
                string dataFileName = Path.Combine(folder, Path.GetFileName(item.FileName));
                File.Copy(item.FilePath, dataFileName, true);
                if (KnosStore.Execute(client.StorePath, "UPDATE Document SET FileProp1 = @p0, FileType = @p1, DataFileName = @p2 WHERE IdObject = @p3 AND FileName = @p4",
                        item.FileProp1, item.FileType.ToString(), dataFileName, idObject, item.FileName) == 0)
                    KnosStore.Execute(client.StorePath, "INSERT INTO Document (IdObject, FileName, DataFileName, FileProp1, FileType) VALUES (@p0, @p1, @p2, @p3, @p4)",
                        idObject, item.FileName, dataFileName, item.FileProp1, item.FileType.ToString());
                info.UploadedFiles++;
            }
            return result;
        }
    }
}
