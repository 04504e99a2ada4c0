using System;
using RestSharp;
using IO.Swagger.AlbenixWrite.Model;
using IO.Swagger.AlbenixWrite.Client;

namespace IO.Swagger.AlbenixWrite.Api
{
    public interface IMailApi : IO.Swagger.AlbenixWrite.Client.IApiAccessor
    {
        /// <summary>
        /// Resend a document OTP to user mobile or mail.
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to generate the document mail with opt code</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>DocumentResource</returns>
        DocumentResource ResendUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, ResendMailRequest request, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Resend a document OTP to user mobile or mail.
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to generate the document mail with opt code</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>ApiResponse of DocumentResource</returns>
        ApiResponse<DocumentResource> ResendUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, ResendMailRequest request, string xRequestID = null, string xCorrelationID = null);
        /// <summary>
        /// Resend a document OTP to user mobile or mail.
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to generate the document mail with opt code</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of DocumentResource</returns>
        System.Threading.Tasks.Task<DocumentResource> ResendUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, ResendMailRequest request, string xRequestID = null, string xCorrelationID = null);

        /// <summary>
        /// Resend a document OTP to user mobile or mail.
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to generate the document mail with opt code</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of ApiResponse (DocumentResource)</returns>
        System.Threading.Tasks.Task<ApiResponse<DocumentResource>> ResendUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, ResendMailRequest request, string xRequestID = null, string xCorrelationID = null);
    }
}
