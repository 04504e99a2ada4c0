using System.Collections.Generic;
using RestSharp;
using IO.Swagger.AlbenixConnectionProxy.Client;
using IO.Swagger.AlbenixConnectionProxy.Model;

namespace IO.Swagger.AlbenixConnectionProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IAPIApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// /connection/managed?
        /// </summary>
        /// <remarks>
        /// findOwnManagedConnections
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="page">Results page you want to retrieve (0..N)</param>
        /// <param name="size">Number of records per page.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="active"></param>
        /// <param name="active2"></param>
        /// <param name="deleted"></param>
        /// <param name="deleted2"></param>
        /// <param name="featureCode"></param>
        /// <param name="featureCode2"></param>
        /// <param name="featureCodeSize"></param>
        /// <param name="fullText"></param>
        /// <param name="fullText2"></param>
        /// <param name="managedIds"></param>
        /// <param name="managedIds2"></param>
        /// <param name="managedIdsSize"></param>
        /// <param name="managerIds"></param>
        /// <param name="managerIds2"></param>
        /// <param name="managerIdsSize"></param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="setActive"></param>
        /// <param name="setDeleted"></param>
        /// <param name="setFeatureCode"></param>
        /// <param name="setFullText"></param>
        /// <param name="setManagedIds"></param>
        /// <param name="setManagerIds"></param>
        /// <param name="setStatus"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="status"></param>
        /// <param name="status2"></param>
        /// <param name="statusSize"></param>
        /// <param name="unpaged"></param>
        /// <returns>LinksPage</returns>
        LinksPage FindOwnManagedConnectionsUsingGET(string authorization, string userAgent, string xAppName, string xAppVersion, int? page, int? size, string xCorrelationID = null, string xRequestID = null, bool? active = null, bool? active2 = null, bool? deleted = null, bool? deleted2 = null, List<string> featureCode = null, List<string> featureCode2 = null, int? featureCodeSize = null, string fullText = null, string fullText2 = null, List<string> managedIds = null, List<string> managedIds2 = null, int? managedIdsSize = null, List<string> managerIds = null, List<string> managerIds2 = null, int? managerIdsSize = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? setActive = null, bool? setDeleted = null, bool? setFeatureCode = null, bool? setFullText = null, bool? setManagedIds = null, bool? setManagerIds = null, bool? setStatus = null, bool? sortSorted = null, bool? sortUnsorted = null, List<string> status = null, List<string> status2 = null, int? statusSize = null, bool? unpaged = null);

        /// <summary>
        /// /connection/managed?
        /// </summary>
        /// <remarks>
        /// findOwnManagedConnections
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="page">Results page you want to retrieve (0..N)</param>
        /// <param name="size">Number of records per page.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="active"></param>
        /// <param name="active2"></param>
        /// <param name="deleted"></param>
        /// <param name="deleted2"></param>
        /// <param name="featureCode"></param>
        /// <param name="featureCode2"></param>
        /// <param name="featureCodeSize"></param>
        /// <param name="fullText"></param>
        /// <param name="fullText2"></param>
        /// <param name="managedIds"></param>
        /// <param name="managedIds2"></param>
        /// <param name="managedIdsSize"></param>
        /// <param name="managerIds"></param>
        /// <param name="managerIds2"></param>
        /// <param name="managerIdsSize"></param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="setActive"></param>
        /// <param name="setDeleted"></param>
        /// <param name="setFeatureCode"></param>
        /// <param name="setFullText"></param>
        /// <param name="setManagedIds"></param>
        /// <param name="setManagerIds"></param>
        /// <param name="setStatus"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="status"></param>
        /// <param name="status2"></param>
        /// <param name="statusSize"></param>
        /// <param name="unpaged"></param>
        /// <returns>ApiResponse of LinksPage</returns>
        ApiResponse< LinksPage > FindOwnManagedConnectionsUsingGETWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, int? page, int? size, string xCorrelationID = null, string xRequestID = null, bool? active = null, bool? active2 = null, bool? deleted = null, bool? deleted2 = null, List<string> featureCode = null, List<string> featureCode2 = null, int? featureCodeSize = null, string fullText = null, string fullText2 = null, List<string> managedIds = null, List<string> managedIds2 = null, int? managedIdsSize = null, List<string> managerIds = null, List<string> managerIds2 = null, int? managerIdsSize = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? setActive = null, bool? setDeleted = null, bool? setFeatureCode = null, bool? setFullText = null, bool? setManagedIds = null, bool? setManagerIds = null, bool? setStatus = null, bool? sortSorted = null, bool? sortUnsorted = null, List<string> status = null, List<string> status2 = null, int? statusSize = null, bool? unpaged = null);
        /// <summary>
        /// /connection/manager?
        /// </summary>
        /// <remarks>
        /// findOwnManagerConnections
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="page">Results page you want to retrieve (0..N)</param>
        /// <param name="size">Number of records per page.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="active"></param>
        /// <param name="active2"></param>
        /// <param name="deleted"></param>
        /// <param name="deleted2"></param>
        /// <param name="featureCode"></param>
        /// <param name="featureCode2"></param>
        /// <param name="featureCodeSize"></param>
        /// <param name="fullText"></param>
        /// <param name="fullText2"></param>
        /// <param name="managedIds"></param>
        /// <param name="managedIds2"></param>
        /// <param name="managedIdsSize"></param>
        /// <param name="managerIds"></param>
        /// <param name="managerIds2"></param>
        /// <param name="managerIdsSize"></param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="setActive"></param>
        /// <param name="setDeleted"></param>
        /// <param name="setFeatureCode"></param>
        /// <param name="setFullText"></param>
        /// <param name="setManagedIds"></param>
        /// <param name="setManagerIds"></param>
        /// <param name="setStatus"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="status"></param>
        /// <param name="status2"></param>
        /// <param name="statusSize"></param>
        /// <param name="unpaged"></param>
        /// <returns>LinksPage</returns>
        LinksPage FindOwnManagerConnectionsUsingGET(string authorization, string userAgent, string xAppName, string xAppVersion, int? page, int? size, string xCorrelationID = null, string xRequestID = null, bool? active = null, bool? active2 = null, bool? deleted = null, bool? deleted2 = null, List<string> featureCode = null, List<string> featureCode2 = null, int? featureCodeSize = null, string fullText = null, string fullText2 = null, List<string> managedIds = null, List<string> managedIds2 = null, int? managedIdsSize = null, List<string> managerIds = null, List<string> managerIds2 = null, int? managerIdsSize = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? setActive = null, bool? setDeleted = null, bool? setFeatureCode = null, bool? setFullText = null, bool? setManagedIds = null, bool? setManagerIds = null, bool? setStatus = null, bool? sortSorted = null, bool? sortUnsorted = null, List<string> status = null, List<string> status2 = null, int? statusSize = null, bool? unpaged = null);

        /// <summary>
        /// /connection/manager?
        /// </summary>
        /// <remarks>
        /// findOwnManagerConnections
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="page">Results page you want to retrieve (0..N)</param>
        /// <param name="size">Number of records per page.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="active"></param>
        /// <param name="active2"></param>
        /// <param name="deleted"></param>
        /// <param name="deleted2"></param>
        /// <param name="featureCode"></param>
        /// <param name="featureCode2"></param>
        /// <param name="featureCodeSize"></param>
        /// <param name="fullText"></param>
        /// <param name="fullText2"></param>
        /// <param name="managedIds"></param>
        /// <param name="managedIds2"></param>
        /// <param name="managedIdsSize"></param>
        /// <param name="managerIds"></param>
        /// <param name="managerIds2"></param>
        /// <param name="managerIdsSize"></param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="setActive"></param>
        /// <param name="setDeleted"></param>
        /// <param name="setFeatureCode"></param>
        /// <param name="setFullText"></param>
        /// <param name="setManagedIds"></param>
        /// <param name="setManagerIds"></param>
        /// <param name="setStatus"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="status"></param>
        /// <param name="status2"></param>
        /// <param name="statusSize"></param>
        /// <param name="unpaged"></param>
        /// <returns>ApiResponse of LinksPage</returns>
        ApiResponse< LinksPage > FindOwnManagerConnectionsUsingGETWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, int? page, int? size, string xCorrelationID = null, string xRequestID = null, bool? active = null, bool? active2 = null, bool? deleted = null, bool? deleted2 = null, List<string> featureCode = null, List<string> featureCode2 = null, int? featureCodeSize = null, string fullText = null, string fullText2 = null, List<string> managedIds = null, List<string> managedIds2 = null, int? managedIdsSize = null, List<string> managerIds = null, List<string> managerIds2 = null, int? managerIdsSize = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? setActive = null, bool? setDeleted = null, bool? setFeatureCode = null, bool? setFullText = null, bool? setManagedIds = null, bool? setManagerIds = null, bool? setStatus = null, bool? sortSorted = null, bool? sortUnsorted = null, List<string> status = null, List<string> status2 = null, int? statusSize = null, bool? unpaged = null);
        /// <summary>
        /// /connection/{connectionId}
        /// </summary>
        /// <remarks>
        /// Retrieve connection by id
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="connectionId"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>Link</returns>
        Link GetConnectionUsingGET(string authorization, string userAgent, string xAppName, string xAppVersion, string connectionId, string xCorrelationID = null, string xRequestID = null);

        /// <summary>
        /// /connection/{connectionId}
        /// </summary>
        /// <remarks>
        /// Retrieve connection by id
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="connectionId"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>ApiResponse of Link</returns>
        ApiResponse< Link > GetConnectionUsingGETWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, string connectionId, string xCorrelationID = null, string xRequestID = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// /connection/managed?
        /// </summary>
        /// <remarks>
        /// findOwnManagedConnections
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="page">Results page you want to retrieve (0..N)</param>
        /// <param name="size">Number of records per page.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="active"></param>
        /// <param name="active2"></param>
        /// <param name="deleted"></param>
        /// <param name="deleted2"></param>
        /// <param name="featureCode"></param>
        /// <param name="featureCode2"></param>
        /// <param name="featureCodeSize"></param>
        /// <param name="fullText"></param>
        /// <param name="fullText2"></param>
        /// <param name="managedIds"></param>
        /// <param name="managedIds2"></param>
        /// <param name="managedIdsSize"></param>
        /// <param name="managerIds"></param>
        /// <param name="managerIds2"></param>
        /// <param name="managerIdsSize"></param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="setActive"></param>
        /// <param name="setDeleted"></param>
        /// <param name="setFeatureCode"></param>
        /// <param name="setFullText"></param>
        /// <param name="setManagedIds"></param>
        /// <param name="setManagerIds"></param>
        /// <param name="setStatus"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="status"></param>
        /// <param name="status2"></param>
        /// <param name="statusSize"></param>
        /// <param name="unpaged"></param>
        /// <returns>Task of LinksPage</returns>
        System.Threading.Tasks.Task<LinksPage> FindOwnManagedConnectionsUsingGETAsync(string authorization, string userAgent, string xAppName, string xAppVersion, int? page, int? size, string xCorrelationID = null, string xRequestID = null, bool? active = null, bool? active2 = null, bool? deleted = null, bool? deleted2 = null, List<string> featureCode = null, List<string> featureCode2 = null, int? featureCodeSize = null, string fullText = null, string fullText2 = null, List<string> managedIds = null, List<string> managedIds2 = null, int? managedIdsSize = null, List<string> managerIds = null, List<string> managerIds2 = null, int? managerIdsSize = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? setActive = null, bool? setDeleted = null, bool? setFeatureCode = null, bool? setFullText = null, bool? setManagedIds = null, bool? setManagerIds = null, bool? setStatus = null, bool? sortSorted = null, bool? sortUnsorted = null, List<string> status = null, List<string> status2 = null, int? statusSize = null, bool? unpaged = null);

        /// <summary>
        /// /connection/managed?
        /// </summary>
        /// <remarks>
        /// findOwnManagedConnections
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="page">Results page you want to retrieve (0..N)</param>
        /// <param name="size">Number of records per page.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="active"></param>
        /// <param name="active2"></param>
        /// <param name="deleted"></param>
        /// <param name="deleted2"></param>
        /// <param name="featureCode"></param>
        /// <param name="featureCode2"></param>
        /// <param name="featureCodeSize"></param>
        /// <param name="fullText"></param>
        /// <param name="fullText2"></param>
        /// <param name="managedIds"></param>
        /// <param name="managedIds2"></param>
        /// <param name="managedIdsSize"></param>
        /// <param name="managerIds"></param>
        /// <param name="managerIds2"></param>
        /// <param name="managerIdsSize"></param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="setActive"></param>
        /// <param name="setDeleted"></param>
        /// <param name="setFeatureCode"></param>
        /// <param name="setFullText"></param>
        /// <param name="setManagedIds"></param>
        /// <param name="setManagerIds"></param>
        /// <param name="setStatus"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="status"></param>
        /// <param name="status2"></param>
        /// <param name="statusSize"></param>
        /// <param name="unpaged"></param>
        /// <returns>Task of ApiResponse (LinksPage)</returns>
        System.Threading.Tasks.Task<ApiResponse<LinksPage>> FindOwnManagedConnectionsUsingGETAsyncWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, int? page, int? size, string xCorrelationID = null, string xRequestID = null, bool? active = null, bool? active2 = null, bool? deleted = null, bool? deleted2 = null, List<string> featureCode = null, List<string> featureCode2 = null, int? featureCodeSize = null, string fullText = null, string fullText2 = null, List<string> managedIds = null, List<string> managedIds2 = null, int? managedIdsSize = null, List<string> managerIds = null, List<string> managerIds2 = null, int? managerIdsSize = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? setActive = null, bool? setDeleted = null, bool? setFeatureCode = null, bool? setFullText = null, bool? setManagedIds = null, bool? setManagerIds = null, bool? setStatus = null, bool? sortSorted = null, bool? sortUnsorted = null, List<string> status = null, List<string> status2 = null, int? statusSize = null, bool? unpaged = null);
        /// <summary>
        /// /connection/manager?
        /// </summary>
        /// <remarks>
        /// findOwnManagerConnections
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="page">Results page you want to retrieve (0..N)</param>
        /// <param name="size">Number of records per page.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="active"></param>
        /// <param name="active2"></param>
        /// <param name="deleted"></param>
        /// <param name="deleted2"></param>
        /// <param name="featureCode"></param>
        /// <param name="featureCode2"></param>
        /// <param name="featureCodeSize"></param>
        /// <param name="fullText"></param>
        /// <param name="fullText2"></param>
        /// <param name="managedIds"></param>
        /// <param name="managedIds2"></param>
        /// <param name="managedIdsSize"></param>
        /// <param name="managerIds"></param>
        /// <param name="managerIds2"></param>
        /// <param name="managerIdsSize"></param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="setActive"></param>
        /// <param name="setDeleted"></param>
        /// <param name="setFeatureCode"></param>
        /// <param name="setFullText"></param>
        /// <param name="setManagedIds"></param>
        /// <param name="setManagerIds"></param>
        /// <param name="setStatus"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="status"></param>
        /// <param name="status2"></param>
        /// <param name="statusSize"></param>
        /// <param name="unpaged"></param>
        /// <returns>Task of LinksPage</returns>
        System.Threading.Tasks.Task<LinksPage> FindOwnManagerConnectionsUsingGETAsync(string authorization, string userAgent, string xAppName, string xAppVersion, int? page, int? size, string xCorrelationID = null, string xRequestID = null, bool? active = null, bool? active2 = null, bool? deleted = null, bool? deleted2 = null, List<string> featureCode = null, List<string> featureCode2 = null, int? featureCodeSize = null, string fullText = null, string fullText2 = null, List<string> managedIds = null, List<string> managedIds2 = null, int? managedIdsSize = null, List<string> managerIds = null, List<string> managerIds2 = null, int? managerIdsSize = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? setActive = null, bool? setDeleted = null, bool? setFeatureCode = null, bool? setFullText = null, bool? setManagedIds = null, bool? setManagerIds = null, bool? setStatus = null, bool? sortSorted = null, bool? sortUnsorted = null, List<string> status = null, List<string> status2 = null, int? statusSize = null, bool? unpaged = null);

        /// <summary>
        /// /connection/manager?
        /// </summary>
        /// <remarks>
        /// findOwnManagerConnections
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="page">Results page you want to retrieve (0..N)</param>
        /// <param name="size">Number of records per page.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="active"></param>
        /// <param name="active2"></param>
        /// <param name="deleted"></param>
        /// <param name="deleted2"></param>
        /// <param name="featureCode"></param>
        /// <param name="featureCode2"></param>
        /// <param name="featureCodeSize"></param>
        /// <param name="fullText"></param>
        /// <param name="fullText2"></param>
        /// <param name="managedIds"></param>
        /// <param name="managedIds2"></param>
        /// <param name="managedIdsSize"></param>
        /// <param name="managerIds"></param>
        /// <param name="managerIds2"></param>
        /// <param name="managerIdsSize"></param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="setActive"></param>
        /// <param name="setDeleted"></param>
        /// <param name="setFeatureCode"></param>
        /// <param name="setFullText"></param>
        /// <param name="setManagedIds"></param>
        /// <param name="setManagerIds"></param>
        /// <param name="setStatus"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="status"></param>
        /// <param name="status2"></param>
        /// <param name="statusSize"></param>
        /// <param name="unpaged"></param>
        /// <returns>Task of ApiResponse (LinksPage)</returns>
        System.Threading.Tasks.Task<ApiResponse<LinksPage>> FindOwnManagerConnectionsUsingGETAsyncWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, int? page, int? size, string xCorrelationID = null, string xRequestID = null, bool? active = null, bool? active2 = null, bool? deleted = null, bool? deleted2 = null, List<string> featureCode = null, List<string> featureCode2 = null, int? featureCodeSize = null, string fullText = null, string fullText2 = null, List<string> managedIds = null, List<string> managedIds2 = null, int? managedIdsSize = null, List<string> managerIds = null, List<string> managerIds2 = null, int? managerIdsSize = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? setActive = null, bool? setDeleted = null, bool? setFeatureCode = null, bool? setFullText = null, bool? setManagedIds = null, bool? setManagerIds = null, bool? setStatus = null, bool? sortSorted = null, bool? sortUnsorted = null, List<string> status = null, List<string> status2 = null, int? statusSize = null, bool? unpaged = null);
        /// <summary>
        /// /connection/{connectionId}
        /// </summary>
        /// <remarks>
        /// Retrieve connection by id
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="connectionId"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>Task of Link</returns>
        System.Threading.Tasks.Task<Link> GetConnectionUsingGETAsync(string authorization, string userAgent, string xAppName, string xAppVersion, string connectionId, string xCorrelationID = null, string xRequestID = null);

        /// <summary>
        /// /connection/{connectionId}
        /// </summary>
        /// <remarks>
        /// Retrieve connection by id
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="connectionId"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>Task of ApiResponse (Link)</returns>
        System.Threading.Tasks.Task<ApiResponse<Link>> GetConnectionUsingGETAsyncWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, string connectionId, string xCorrelationID = null, string xRequestID = null);
        #endregion Asynchronous Operations
    }
}
