/*
 * Declares the signature upload operations, each in four forms: a plain call, a WithHttpInfo call
 * that returns ApiResponse with the status and headers, and an async Task version of each. Every
 * form takes the same required authorization, userAgent, xAppName, xAppVersion and request
 * arguments. xRequestID and xCorrelationID are optional and default to null. Through IApiAccessor,
 * implementations also carry the shared accessor members.
 */
using System;
using IO.Swagger.AlbenixWrite.Client;
using IO.Swagger.AlbenixWrite.Model;
namespace IO.Swagger.AlbenixWrite.Api
{
    /// <summary>
    /// Operazioni di caricamento per la firma (sincrona e asincrona) dell'API di scrittura firme.
    /// </summary>
    public interface IUploadApi : IApiAccessor
    {
        /// <summary>
        /// The asynchronous upload returns no body; its WithHttpInfo form yields
        /// ApiResponse&lt;Object&gt;.
        /// </summary>
        void AsyncSignatureUploadUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, AsyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null);
        ApiResponse<Object> AsyncSignatureUploadUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, AsyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// The synchronous upload takes a SyncSignatureRequest and returns a SyncSignatureResponse,
        /// unlike the asynchronous upload, which takes an AsyncSignatureRequest.
        /// </summary>
        SyncSignatureResponse SyncSignatureUploadUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, SyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null);
        ApiResponse<SyncSignatureResponse> SyncSignatureUploadUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, SyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null);
        System.Threading.Tasks.Task AsyncSignatureUploadUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, AsyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null);
        System.Threading.Tasks.Task<ApiResponse<Object>> AsyncSignatureUploadUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, AsyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null);
        System.Threading.Tasks.Task<SyncSignatureResponse> SyncSignatureUploadUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, SyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null);
        System.Threading.Tasks.Task<ApiResponse<SyncSignatureResponse>> SyncSignatureUploadUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, SyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null);
    }
}
