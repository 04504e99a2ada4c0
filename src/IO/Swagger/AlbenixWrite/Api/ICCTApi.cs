using System;
using RestSharp;
using IO.Swagger.AlbenixWrite.Model;
using IO.Swagger.AlbenixWrite.Client;

namespace IO.Swagger.AlbenixWrite.Api
{
    public interface ICCTApi : IO.Swagger.AlbenixWrite.Client.IApiAccessor
    {
        /// <summary>
        /// Send a multi docs request
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by CCT agency to change certificate token</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>MultiJobsResponse</returns>
        MultiJobsResponse SendMultiToCCTUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, MultiRequest request, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Send a multi docs request
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by CCT agency to change certificate token</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>ApiResponse of MultiJobsResponse</returns>
        ApiResponse<MultiJobsResponse> SendMultiToCCTUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, MultiRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// CCT manager service REST API Documentation Agency platform used to perform change certificate token operations on documents.
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by CCT agency to change certificate token</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>DocumentResource</returns>
        DocumentResource SendToCCTUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, CCTRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// CCT manager service REST API Documentation Agency platform used to perform change certificate token operations on documents.
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by CCT agency to change certificate token</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>ApiResponse of DocumentResource</returns>
        ApiResponse<DocumentResource> SendToCCTUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, CCTRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// Send a multi docs request
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by CCT agency to change certificate token</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of MultiJobsResponse</returns>
        System.Threading.Tasks.Task<MultiJobsResponse> SendMultiToCCTUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, MultiRequest request, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Send a multi docs request
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by CCT agency to change certificate token</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of ApiResponse (MultiJobsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<MultiJobsResponse>> SendMultiToCCTUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, MultiRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// CCT manager service REST API Documentation Agency platform used to perform change certificate token operations on documents.
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by CCT agency to change certificate token</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of DocumentResource</returns>
        System.Threading.Tasks.Task<DocumentResource> SendToCCTUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, CCTRequest request, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// CCT manager service REST API Documentation Agency platform used to perform change certificate token operations on documents.
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by CCT agency to change certificate token</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of ApiResponse (DocumentResource)</returns>
        System.Threading.Tasks.Task<ApiResponse<DocumentResource>> SendToCCTUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, CCTRequest request, string xRequestID = null, string xCorrelationID = null);
    }
}
