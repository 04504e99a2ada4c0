// Stand-in for the document system's client library (Knos.API, Knos.API.NET, Knos.API.COM), which cannot be had:
// the types and members that parts 002 and 008 call, with the signatures their calls need. The work is done by
// the classes in KnosClient.cs on a local store (KnosStore.cs).
using System;

namespace Knos.API
{
    /// <summary>Library entry point: keeps the language of the messages.</summary>
    public class LibraryHandler
    {
        public static string Language { get; private set; } = "it";

        public void SetLanguage(string language)
        {
            if (!string.IsNullOrWhiteSpace(language))
                Language = language;
        }
    }
}

namespace Knos.API.COM
{
    public enum EnumKnosDataType { kDtString, knosTEXT, knosBIT, knosDATETIME, knosINTEGER, knosDOUBLE, knosMV_OBJECTIDS, knosLCID, knosBLOB }
    public enum EnumKnosHtmlDataFormat { None }
    public enum EnumKnosUploadType { TYPE_FILE }
    public enum EnumKnosFileType { ORIGINALFILE }
    public enum EnumKnosFlagTitle { knosNO, knosYES }
    public enum EnumKnosProxyType { None }

    public interface IKnosError { string Description { get; } }
    public interface IKnosResult { bool HasErrors { get; } bool NoErrors { get; } int ErrorCount { get; } IKnosError GetError(int index); }
    public interface IKnosProxy { IKnosResult GetCurrentProxy(string url, out EnumKnosProxyType proxyType, out string proxyUrl, out int count); }
    public interface IKnosRequest { void SetParameter(string name, string value); }
    public interface IKnosResponse { int FaultCode { get; } string FaultString { get; } int ErrNumber { get; } string ErrSource { get; } string ErrDescription { get; } }
    public interface IKnosDataFormat { }
    public interface IKnosEnumList { }
    public interface IKnosObjectItem { int IdObject { get; } int TokenCS { get; } }
    public interface IKnosDocument { int TokenCS { get; } string FileName { get; } string DataFileName { get; } IKnosResult DownloadFile(string directory, string fileName); }
    public interface IKnosDocumentList { int ItemCount { get; } IKnosDocument GetItem(int index); }
    public interface IKnosObjectView : IKnosObjectItem { IKnosResult GetObjectDocuments(); IKnosDocumentList DocumentList { get; } }
    public interface IKnosObjectViewList { int ItemCount { get; } IKnosObjectView GetItem(int index); }

    public interface IKnosAttrValue
    {
        string AttrName { get; }
        string ColumnName { get; }
        EnumKnosDataType DataType { get; }
        bool Hidden { get; }
        EnumKnosHtmlDataFormat HtmlDataFormat { get; }
        string HtmlDataFormatSize { get; }
        bool IsEmpty { get; }
        bool IsEmptyOrUndefined { get; }
        bool IsUndefined { get; }
        bool ReadOnly { get; }
        bool Required { get; }
        IKnosResult SetValue(EnumKnosDataType dataType, string columnName, string attrName, object value, IKnosDataFormat dataFormat = null);
        bool ToBoolean(bool defaultValue = false, IKnosDataFormat dataFormat = null);
        DateTime ToDateTime(IKnosDataFormat dataFormat = null);
        double ToDouble(double defaultValue = 0, IKnosDataFormat dataFormat = null);
        int ToInt32(int defaultValue = 0, IKnosDataFormat dataFormat = null);
        IKnosEnumList ToKnosEnumList();
        IKnosObjectViewList ToKnosObjectViewList();
        string ToString(string defaultValue = null, IKnosDataFormat dataFormat = null);
        object ToVariant(object defaultValue = null, IKnosDataFormat dataFormat = null);
    }

    public interface IKnosAttrValueList { IKnosAttrValue GetItemByName(string attrName); IKnosAttrValue GetItemByColumnName(string columnName); }
    public interface IKnosObject { int IdObject { get; } int TokenCS { get; } IKnosAttrValueList AttrValueList { get; } IKnosResult GetAllObjectData(int idObject); IKnosResult GetObjectAttributes(int idObject); }
    public interface IKnosObjectSelector { int PageSize { get; set; } string SearchExpression { get; set; } int ItemCount { get; } IKnosResult GetPage(int pageNumber); IKnosObjectView GetView(); IKnosObjectView GetItem(int index); }
    public interface IKnosClass { int IdClass { get; } string ClassName { get; } string ClassDescr { get; } }
    public interface IKnosClassSelector { int PageSize { get; set; } bool SelectEnabledClassOnly { get; set; } int ItemCount { get; } IKnosResult GetAll(); IKnosClass GetItem(int index); }
    public interface IKnosAttribute { string AttrName { get; } string ColumnName { get; } string AttrDescr { get; } EnumKnosDataType DataType { get; } }
    public interface IKnosAttributeSelector { int SelectIdClass { get; set; } int PageSize { get; set; } EnumKnosFlagTitle SelectTitle { get; set; } int ItemCount { get; } IKnosResult GetAll(); IKnosAttribute GetItem(int index); }
    public interface IKnosUploadItem { string FileName { get; set; } EnumKnosUploadType UploadType { get; set; } string FileProp1 { get; set; } string FilePath { get; set; } EnumKnosFileType FileType { get; set; } }
    public interface IKnosUploadInfo { }
    public interface IKnosMultivalueEditor { void AddValue(object value); }

    public interface IKnosObjectMaker
    {
        int IdClass { get; set; }
        IKnosResult SetAttrValue(string attrName, object value, EnumKnosDataType dataType);
        void AddUploadItem(IKnosUploadItem item);
        IKnosResult CreateObject(out int idObject);
        IKnosResult UpdateObject(int idObject);
        IKnosResult UploadFiles(int idObject, out IKnosUploadInfo uploadInfo);
    }

    public interface IKnosClient
    {
        bool AvoidLoginForAlreadyLoggedUser { get; set; }
        int Default_KnosObjectSelector_PageSize { get; set; }
        long Limit_Upload_MaxFileSize_Bytes { get; set; }
        IKnosResult Login(string userName, string password, out int loginResult);
        IKnosResult Logout();
        IKnosRequest CreateKnosRequest();
        IKnosResult ParseResponse(string urlPath, ref IKnosRequest request, out IKnosResponse response);
        IKnosObjectSelector CreateKnosObjectSelector();
        IKnosObject CreateKnosObject();
        IKnosObjectMaker CreateKnosObjectMaker();
        IKnosUploadItem CreateKnosUploadItem();
        IKnosMultivalueEditor CreateKnosMultivalueEditor();
        IKnosClassSelector CreateKnosClassSelector();
        IKnosAttributeSelector CreateKnosAttributeSelector();
    }
}
