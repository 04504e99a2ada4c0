using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.AlbenixAuthApiProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ITsIdControllerApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// /tsId/check/{userCode}
        /// </summary>
        /// <remarks>
        /// Check if the given TS-ID exists in the directory
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="userCode">TS ID to be checked</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>Unit</returns>
        Unit CheckTsIdExistence(string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string userCode, string xItemID = null, string xManagerID = null, string xUserID = null);

        /// <summary>
        /// /tsId/check/{userCode}
        /// </summary>
        /// <remarks>
        /// Check if the given TS-ID exists in the directory
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="userCode">TS ID to be checked</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>ApiResponse of Unit</returns>
        ApiResponse< Unit > CheckTsIdExistenceWithHttpInfo(string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string userCode, string xItemID = null, string xManagerID = null, string xUserID = null);
        /// <summary>
        /// /tsId
        /// </summary>
        /// <remarks>
        /// Connect the user to TelematicaId. Executed the first time the user is connected with TsId when there is not data yet about that user. It has to be called only one.
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>ConnectTsIdResponse</returns>
        ConnectTsIdResponse ConnectTsId(ConnectTsIdRequest body, string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

        /// <summary>
        /// /tsId
        /// </summary>
        /// <remarks>
        /// Connect the user to TelematicaId. Executed the first time the user is connected with TsId when there is not data yet about that user. It has to be called only one.
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>ApiResponse of ConnectTsIdResponse</returns>
        ApiResponse< ConnectTsIdResponse > ConnectTsIdWithHttpInfo(ConnectTsIdRequest body, string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// /tsId/check/{userCode}
        /// </summary>
        /// <remarks>
        /// Check if the given TS-ID exists in the directory
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="userCode">TS ID to be checked</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>Task of Unit</returns>
        System.Threading.Tasks.Task<Unit> CheckTsIdExistenceAsync(string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string userCode, string xItemID = null, string xManagerID = null, string xUserID = null);

        /// <summary>
        /// /tsId/check/{userCode}
        /// </summary>
        /// <remarks>
        /// Check if the given TS-ID exists in the directory
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="userCode">TS ID to be checked</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>Task of ApiResponse (Unit)</returns>
        System.Threading.Tasks.Task<ApiResponse<Unit>> CheckTsIdExistenceAsyncWithHttpInfo(string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string userCode, string xItemID = null, string xManagerID = null, string xUserID = null);
        /// <summary>
        /// /tsId
        /// </summary>
        /// <remarks>
        /// Connect the user to TelematicaId. Executed the first time the user is connected with TsId when there is not data yet about that user. It has to be called only one.
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>Task of ConnectTsIdResponse</returns>
        System.Threading.Tasks.Task<ConnectTsIdResponse> ConnectTsIdAsync(ConnectTsIdRequest body, string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

        /// <summary>
        /// /tsId
        /// </summary>
        /// <remarks>
        /// Connect the user to TelematicaId. Executed the first time the user is connected with TsId when there is not data yet about that user. It has to be called only one.
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>Task of ApiResponse (ConnectTsIdResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<ConnectTsIdResponse>> ConnectTsIdAsyncWithHttpInfo(ConnectTsIdRequest body, string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
        #endregion Asynchronous Operations
    }
}
