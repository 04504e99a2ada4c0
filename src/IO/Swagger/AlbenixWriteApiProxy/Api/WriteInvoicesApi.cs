/*
 * Sends invoice write operations over REST: uploading an invoice, and accepting or rejecting one
 * identified by hubId. The three public methods forward to a single private Call<T>. Call<T>
 * checks required arguments, builds path and header parameters on top of the Configuration's
 * default headers, serializes the body, sends the request through Configuration.ApiClient and
 * passes the raw response to ExceptionFactory. Only if no exception comes back is an ApiResponse
 * built. Each instance owns its own Configuration, set up by the constructor, which every later
 * call reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.AlbenixWriteApiProxy.Model;

namespace IO.Swagger.AlbenixWriteApiProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the invoice write API endpoints
    /// </summary>
    public partial class WriteInvoicesApi : IApiAccessor
    {
        /// <summary>
        /// The initial factory returns null for every response, so nothing would ever be thrown.
        /// The constructor replaces it with Configuration.DefaultExceptionFactory.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteInvoicesApi"/> class using the given base path
        /// </summary>
        public WriteInvoicesApi(String basePath)
        {
            // A fresh Configuration is created for this accessor rather than reusing a shared
            // default, so its base path is set per instance.
            this.Configuration = new Configuration { BasePath = basePath };
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        public String GetBasePath()
        {
            // Reads the URL back from the underlying REST client, so the result reflects what the
            // client was actually built with.
            return this.Configuration.ApiClient.RestClient.BaseUrl.ToString();
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        public Configuration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ExceptionFactory ExceptionFactory
        {
            get
            {
                // Only a single-target delegate is allowed, because Call invokes it expecting one
                // Exception result. The check runs on every get, including the two reads inside
                // Call.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// uploadInvoice Carica una fattura sull'HUB
        /// </summary>
        public UploadInvoiceResponse UploadInvoice (UploadInvoiceRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            // Only UploadInvoice checks its body here; Call itself accepts a null body and then
            // sends no post body.
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling WriteInvoicesApi->UploadInvoice");
            // The required body goes to POST /v2/invoices with no hubId and no query parameters.
            // Only the deserialized Data of the ApiResponse is returned, so status and headers are
            // dropped.
            return Call<UploadInvoiceResponse>("UploadInvoice", "/v2/invoices", Method.POST, null, new List<KeyValuePair<String, String>>(), body,
                userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID).Data;
        }

        /// <summary>
        /// acceptFile Accetta la fattura ricevuta
        /// </summary>
        public void AcceptFile (string hubId, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            // Call<Object> skips deserialization and the result is discarded. A failure therefore
            // surfaces only as an exception thrown from the exception factory.
            Call<Object>("AcceptFile", "/v2/invoices/{hubId}/accept", Method.POST, hubId, new List<KeyValuePair<String, String>>(), null,
                userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID);
        }

        /// <summary>
        /// rejectFile Rifiuta la fattura ricevuta
        /// </summary>
        public void RejectFile (string hubId, RejectRequestDetail body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            Call<Object>("RejectFile", "/v2/invoices/{hubId}/reject", Method.POST, hubId, new List<KeyValuePair<String, String>>(), body,
                userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID);
        }

        /// <summary>
        /// Shared request path for all three operations. The operation name is used in error
        /// messages and passed to the exception factory, and localVarPath may hold a {hubId}
        /// placeholder.
        /// </summary>
        private ApiResponse<T> Call<T>(string operation, string localVarPath, Method method, string hubId, List<KeyValuePair<String, String>> localVarQueryParams, Object body,
            string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID, string xManagerID, string xUserID)
        {
            // verify the required parameters are set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling WriteInvoicesApi->" + operation);
            // userAgent, xAppName and xAppVersion are the only required headers checked.
            // xRequestID, xCorrelationID and the optional IDs are simply omitted when null.
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling WriteInvoicesApi->" + operation);
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling WriteInvoicesApi->" + operation);
            // hubId is required only when the path template contains {hubId}. For example,
            // "/v2/invoices/{hubId}/accept" with a null hubId throws 400, while "/v2/invoices"
            // accepts null.
            if (localVarPath.Contains("{hubId}") && hubId == null)
                throw new ApiException(400, "Missing required parameter 'hubId' when calling WriteInvoicesApi->" + operation);

            var localVarPathParams = new Dictionary<String, String>();
            // The default headers are copied so that per-call headers do not alter the shared map.
            // Because Dictionary.Add throws on a duplicate key, the defaults must not already
            // contain Accept, User-Agent or any of the X- header names added below.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            // The body is serialized once before the request. A null body, as AcceptFile passes,
            // leaves the request without a post body.
            Object localVarPostBody = body != null ? Configuration.ApiClient.Serialize(body) : null;

            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(new String[] { "application/json" });
            // The response may be JSON or a binary stream. If the selection returns null, no
            // Accept header is added.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(new String[] { "application/json", "application/octet-stream" });
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // hubId is added only as a path parameter, to fill the {hubId} placeholder; it is
            // never sent as a header.
            if (hubId != null) localVarPathParams.Add("hubId", Configuration.ApiClient.ParameterToString(hubId)); // path parameter
            if (userAgent != null) localVarHeaderParams.Add("User-Agent", Configuration.ApiClient.ParameterToString(userAgent)); // header parameter
            if (xAppName != null) localVarHeaderParams.Add("X-App-Name", Configuration.ApiClient.ParameterToString(xAppName)); // header parameter
            if (xAppVersion != null) localVarHeaderParams.Add("X-App-Version", Configuration.ApiClient.ParameterToString(xAppVersion)); // header parameter
            if (xRequestID != null) localVarHeaderParams.Add("X-Request-ID", Configuration.ApiClient.ParameterToString(xRequestID)); // header parameter
            if (xCorrelationID != null) localVarHeaderParams.Add("X-Correlation-ID", Configuration.ApiClient.ParameterToString(xCorrelationID)); // header parameter
            if (xItemID != null) localVarHeaderParams.Add("X-Item-ID", Configuration.ApiClient.ParameterToString(xItemID)); // header parameter
            if (xManagerID != null) localVarHeaderParams.Add("X-Manager-ID", Configuration.ApiClient.ParameterToString(xManagerID)); // header parameter
            if (xUserID != null) localVarHeaderParams.Add("X-User-ID", Configuration.ApiClient.ParameterToString(xUserID)); // header parameter

            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                method, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            // The factory receives the operation name and the raw response. Any non-null result is
            // thrown. When it returns null, the response is treated as a result whatever its
            // status code.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory(operation, localVarResponse);
                if (exception != null) throw exception;
            }

            // ToDictionary needs distinct header names; a repeated name raises an
            // ArgumentException. When T is Object, Data is left null and the body is not
            // deserialized.
            return new ApiResponse<T>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                typeof(T) == typeof(Object) ? default(T) : (T) Configuration.ApiClient.Deserialize(localVarResponse, typeof(T)));
        }
    }
}
