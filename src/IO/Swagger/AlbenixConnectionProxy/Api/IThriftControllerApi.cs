using System;
using RestSharp;
using IO.Swagger.AlbenixConnectionProxy.Client;

namespace IO.Swagger.AlbenixConnectionProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IThriftControllerApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// /health
        /// </summary>
        /// <remarks>
        /// health
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>string</returns>
        string HealthUsingGET(string authorization, string userAgent, string xAppName, string xAppVersion, string xCorrelationID = null, string xRequestID = null);

        /// <summary>
        /// /health
        /// </summary>
        /// <remarks>
        /// health
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>ApiResponse of string</returns>
        ApiResponse< string > HealthUsingGETWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, string xCorrelationID = null, string xRequestID = null);
        /// <summary>
        /// /thrift
        /// </summary>
        /// <remarks>
        /// thrift
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns></returns>
        void ThriftUsingGET(string authorization, string userAgent, string xAppName, string xAppVersion, string xCorrelationID = null, string xRequestID = null);

        /// <summary>
        /// /thrift
        /// </summary>
        /// <remarks>
        /// thrift
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> ThriftUsingGETWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, string xCorrelationID = null, string xRequestID = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// /health
        /// </summary>
        /// <remarks>
        /// health
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>Task of string</returns>
        System.Threading.Tasks.Task<string> HealthUsingGETAsync(string authorization, string userAgent, string xAppName, string xAppVersion, string xCorrelationID = null, string xRequestID = null);

        /// <summary>
        /// /health
        /// </summary>
        /// <remarks>
        /// health
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>Task of ApiResponse (string)</returns>
        System.Threading.Tasks.Task<ApiResponse<string>> HealthUsingGETAsyncWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, string xCorrelationID = null, string xRequestID = null);
        /// <summary>
        /// /thrift
        /// </summary>
        /// <remarks>
        /// thrift
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task ThriftUsingGETAsync(string authorization, string userAgent, string xAppName, string xAppVersion, string xCorrelationID = null, string xRequestID = null);

        /// <summary>
        /// /thrift
        /// </summary>
        /// <remarks>
        /// thrift
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixConnectionProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> ThriftUsingGETAsyncWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, string xCorrelationID = null, string xRequestID = null);
        #endregion Asynchronous Operations
    }
}
