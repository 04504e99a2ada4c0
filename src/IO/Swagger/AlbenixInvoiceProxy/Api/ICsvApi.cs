using RestSharp;
using IO.Swagger.AlbenixInvoiceProxy.Client;
using IO.Swagger.AlbenixInvoiceProxy.Model;

namespace IO.Swagger.AlbenixInvoiceProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICsvApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// /csvs/{hubId}
        /// </summary>
        /// <remarks>
        /// getOne
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixInvoiceProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="hubId"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>CsvResource</returns>
        CsvResource GetOneUsingGET(string authorization, string userAgent, string xAppName, string xAppVersion, string hubId, string xCorrelationID = null, string xItemID = null, string xManagerID = null, string xRequestID = null, string xUserID = null);

        /// <summary>
        /// /csvs/{hubId}
        /// </summary>
        /// <remarks>
        /// getOne
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixInvoiceProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="hubId"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>ApiResponse of CsvResource</returns>
        ApiResponse< CsvResource > GetOneUsingGETWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, string hubId, string xCorrelationID = null, string xItemID = null, string xManagerID = null, string xRequestID = null, string xUserID = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// /csvs/{hubId}
        /// </summary>
        /// <remarks>
        /// getOne
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixInvoiceProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="hubId"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>Task of CsvResource</returns>
        System.Threading.Tasks.Task<CsvResource> GetOneUsingGETAsync(string authorization, string userAgent, string xAppName, string xAppVersion, string hubId, string xCorrelationID = null, string xItemID = null, string xManagerID = null, string xRequestID = null, string xUserID = null);

        /// <summary>
        /// /csvs/{hubId}
        /// </summary>
        /// <remarks>
        /// getOne
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixInvoiceProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="hubId"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <returns>Task of ApiResponse (CsvResource)</returns>
        System.Threading.Tasks.Task<ApiResponse<CsvResource>> GetOneUsingGETAsyncWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, string hubId, string xCorrelationID = null, string xItemID = null, string xManagerID = null, string xRequestID = null, string xUserID = null);
        #endregion Asynchronous Operations
    }
}
