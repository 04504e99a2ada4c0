using System;
using RestSharp;
using IO.Swagger.AlbenixWrite.Model;
using IO.Swagger.AlbenixWrite.Client;

namespace IO.Swagger.AlbenixWrite.Api
{
    public interface IJobApi : IO.Swagger.AlbenixWrite.Client.IApiAccessor
    {
        /// <summary>
        /// Cancel the signature service elaboration for this document
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to end the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>DocumentResource</returns>
        DocumentResource CancelJobUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, CancelJobRequest request, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Cancel the signature service elaboration for this document
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to end the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>ApiResponse of DocumentResource</returns>
        ApiResponse<DocumentResource> CancelJobUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, CancelJobRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// Signature service REST API Documentation Agency platform used to perform digital signing operations on documents.
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>DocumentResource</returns>
        DocumentResource StartJobUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, StartJobRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// Signature service REST API Documentation Agency platform used to perform digital signing operations on documents.
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>ApiResponse of DocumentResource</returns>
        ApiResponse<DocumentResource> StartJobUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, StartJobRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// Start multi jobs manager with job
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="multiJobRequest">Object received by KNET to start multi jobs signature.Multi jobs type can be one of: - LIST_CONTAINER_UNITS. It will return a list of signed documents. - LIST_DOCUMENT_UNITS. It will return a container of the signed documents. JobUnits type can be one of: - DOCUMENT_UNIT. Set the JobUnits in DocumentResource,and InputUnits in request. </param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>MultiJobsResponse</returns>
        MultiJobsResponse StartMultiJobsUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, MultiJobRequest multiJobRequest, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Start multi jobs manager with job
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="multiJobRequest">Object received by KNET to start multi jobs signature.Multi jobs type can be one of: - LIST_CONTAINER_UNITS. It will return a list of signed documents. - LIST_DOCUMENT_UNITS. It will return a container of the signed documents. JobUnits type can be one of: - DOCUMENT_UNIT. Set the JobUnits in DocumentResource,and InputUnits in request. </param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>ApiResponse of MultiJobsResponse</returns>
        ApiResponse<MultiJobsResponse> StartMultiJobsUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, MultiJobRequest multiJobRequest, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// Cancel the signature service elaboration for this document
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to end the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of DocumentResource</returns>
        System.Threading.Tasks.Task<DocumentResource> CancelJobUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, CancelJobRequest request, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Cancel the signature service elaboration for this document
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to end the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of ApiResponse (DocumentResource)</returns>
        System.Threading.Tasks.Task<ApiResponse<DocumentResource>> CancelJobUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, CancelJobRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// Signature service REST API Documentation Agency platform used to perform digital signing operations on documents.
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of DocumentResource</returns>
        System.Threading.Tasks.Task<DocumentResource> StartJobUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, StartJobRequest request, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Signature service REST API Documentation Agency platform used to perform digital signing operations on documents.
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of ApiResponse (DocumentResource)</returns>
        System.Threading.Tasks.Task<ApiResponse<DocumentResource>> StartJobUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, StartJobRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// Start multi jobs manager with job
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="multiJobRequest">Object received by KNET to start multi jobs signature.Multi jobs type can be one of: - LIST_CONTAINER_UNITS. It will return a list of signed documents. - LIST_DOCUMENT_UNITS. It will return a container of the signed documents. JobUnits type can be one of: - DOCUMENT_UNIT. Set the JobUnits in DocumentResource,and InputUnits in request. </param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of MultiJobsResponse</returns>
        System.Threading.Tasks.Task<MultiJobsResponse> StartMultiJobsUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, MultiJobRequest multiJobRequest, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Start multi jobs manager with job
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="multiJobRequest">Object received by KNET to start multi jobs signature.Multi jobs type can be one of: - LIST_CONTAINER_UNITS. It will return a list of signed documents. - LIST_DOCUMENT_UNITS. It will return a container of the signed documents. JobUnits type can be one of: - DOCUMENT_UNIT. Set the JobUnits in DocumentResource,and InputUnits in request. </param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of ApiResponse (MultiJobsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<MultiJobsResponse>> StartMultiJobsUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, MultiJobRequest multiJobRequest, string xRequestID = null, string xCorrelationID = null);
    }
}
