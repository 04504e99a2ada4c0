/*
 * Exposes the v2 invoice read endpoints as synchronous methods. Each method turns its own
 * arguments into query parameters and hands them to the private Call<T>. Call<T> checks the
 * required values, builds the headers and the hubId path value, sends the request through
 * Configuration.ApiClient, lets ExceptionFactory turn the response into an exception, and
 * deserializes the body. The public methods return only the deserialized Data and discard the
 * status code and headers. Configuration and ExceptionFactory are shared by every call on the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.AlbenixReadApiProxy.Model;

namespace IO.Swagger.AlbenixReadApiProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the invoice read API endpoints (v2)
    /// </summary>
    public partial class InvoicesV2Api : IApiAccessor
    {
        /// <summary>
        /// This default never produces an exception. The constructor replaces it with
        /// Configuration.DefaultExceptionFactory, so it only applies if that reassignment is
        /// skipped.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="InvoicesV2Api"/> class using the given base path
        /// </summary>
        public InvoicesV2Api(String basePath)
        {
            // Each instance gets its own Configuration built from basePath. GetBasePath and Call
            // reach the HTTP client only through this property, so replacing it later redirects
            // both.
            this.Configuration = new Configuration { BasePath = basePath };
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        public String GetBasePath()
        {
            // Reads the URL back from the current RestClient rather than from the constructor
            // argument, so it reflects any later change to Configuration.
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
                // A combined delegate would run every factory but return only the last one's
                // exception, so the getter refuses it. The check runs on each read, including
                // inside Call, so the error appears when a request is made, not when the factory
                // is assigned.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// getAll Elenco paginato delle fatture modificate dopo lastTimestampFrom
        /// </summary>
        public SlicedResourcesInvoiceResourceList GetAll2 (GetAllInvoicesRequestParamsV2List requestParams, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, int? size = null, List<string> sort = null, string xUserID = null)
        {
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Rejected locally with status 400 before any request is sent; all filters below are
            // read from this object.
            if (requestParams == null)
                throw new ApiException(400, "Missing required parameter 'requestParams' when calling InvoicesV2Api->GetAll2");
            // Each filter is added only when it is non-null, so an empty
            // GetAllInvoicesRequestParamsV2List sends no filter at all.
            if (requestParams.OwnerId != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "ownerId", requestParams.OwnerId)); // query parameter
            if (requestParams.LastTimestampFrom != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "lastTimestampFrom", requestParams.LastTimestampFrom)); // query parameter
            if (requestParams.ContinuationToken != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "continuationToken", requestParams.ContinuationToken)); // query parameter
            if (requestParams.Active != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "active", requestParams.Active)); // query parameter
            if (requestParams.Status != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "status", requestParams.Status)); // query parameter
            if (size != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "size", size)); // query parameter
            // Sort is the only list here and is passed with the "multi" collection format; size
            // and the filters use the plain format.
            if (sort != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("multi", "sort", sort)); // query parameter
            // hubId is null because this path has no {hubId} placeholder, which is exactly the
            // case where Call<T> does not require it.
            return Call<SlicedResourcesInvoiceResourceList>("GetAll2", "/v2/invoices", Method.GET, null, localVarQueryParams, null,
                userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID).Data;
        }

        /// <summary>
        /// download Scarica il file della fattura nel formato richiesto
        /// </summary>
        public byte[] Download2 (string hubId, DownloadInvoiceRequestParams requestParams, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // Unlike GetAll2, a null requestParams is accepted here and simply sends no format
            // parameter.
            if (requestParams != null && requestParams.Format != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "format", requestParams.Format)); // query parameter
            return Call<byte[]>("Download2", "/v2/invoices/{hubId}/download", Method.GET, hubId, localVarQueryParams, null,
                userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID).Data;
        }

        /// <summary>
        /// downloadOriginal Scarica il file originale ricevuto dall'HUB
        /// </summary>
        public DownloadOriginalResponse DownloadOriginal (string hubId, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            // Sends an empty query list, not null, because ApiClient receives the list as the
            // query parameters to add.
            return Call<DownloadOriginalResponse>("DownloadOriginal", "/v2/invoices/{hubId}/original", Method.GET, hubId, new List<KeyValuePair<String, String>>(), null,
                userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID).Data;
        }

        /// <summary>
        /// downloadAllMessages Scarica i messaggi (notifiche) della fattura
        /// </summary>
        public DownloadAllMessagesResponse DownloadAllMessages (string hubId, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string messageType = null, string xUserID = null)
        {
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            if (messageType != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "messageType", messageType)); // query parameter
            return Call<DownloadAllMessagesResponse>("DownloadAllMessages", "/v2/invoices/{hubId}/messages", Method.GET, hubId, localVarQueryParams, null,
                userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID).Data;
        }

        /// <summary>
        /// confirmDownload Conferma lo scaricamento della fattura
        /// </summary>
        public void ConfirmDownload (string hubId, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            // Call<Object> skips deserialization, so any response body is dropped. A failure still
            // surfaces as the exception from ExceptionFactory.
            Call<Object>("ConfirmDownload", "/v2/invoices/{hubId}/confirm-download", Method.POST, hubId, new List<KeyValuePair<String, String>>(), null,
                userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID);
        }

        /// <summary>
        /// Shared by every endpoint. The operation name is used in the validation messages and
        /// passed to ExceptionFactory, and localVarPath may contain {hubId}, which is filled from
        /// hubId.
        /// </summary>
        private ApiResponse<T> Call<T>(string operation, string localVarPath, Method method, string hubId, List<KeyValuePair<String, String>> localVarQueryParams, Object body,
            string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID, string xManagerID, string xUserID)
        {
            // verify the required parameters are set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling InvoicesV2Api->" + operation);
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling InvoicesV2Api->" + operation);
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling InvoicesV2Api->" + operation);
            // hubId is required only when the path contains the placeholder. For example, GetAll2
            // passes null with "/v2/invoices" and passes this check.
            if (localVarPath.Contains("{hubId}") && hubId == null)
                throw new ApiException(400, "Missing required parameter 'hubId' when calling InvoicesV2Api->" + operation);

            var localVarPathParams = new Dictionary<String, String>();
            // Copies the default headers so the per-call headers added below do not leak into the
            // shared Configuration. Dictionary.Add throws if DefaultHeader already holds the same
            // key, for example Accept or User-Agent.
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = body != null ? Configuration.ApiClient.Serialize(body) : null;

            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(new String[] { "application/json" });
            // Both JSON and raw bytes are offered, since Download2 expects a file. A null result
            // means no Accept header is added.
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(new String[] { "application/json", "application/octet-stream" });
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // Fills the {hubId} segment of the path; it is added only when given, matching the
            // placeholder check above.
            if (hubId != null) localVarPathParams.Add("hubId", Configuration.ApiClient.ParameterToString(hubId)); // path parameter
            if (userAgent != null) localVarHeaderParams.Add("User-Agent", Configuration.ApiClient.ParameterToString(userAgent)); // header parameter
            if (xAppName != null) localVarHeaderParams.Add("X-App-Name", Configuration.ApiClient.ParameterToString(xAppName)); // header parameter
            if (xAppVersion != null) localVarHeaderParams.Add("X-App-Version", Configuration.ApiClient.ParameterToString(xAppVersion)); // header parameter
            // The optional tracing and identity headers are sent only when their arguments are
            // non-null.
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

            // Reading ExceptionFactory runs the multicast check. A null exception from the factory
            // means the response is treated as success and deserialized.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory(operation, localVarResponse);
                if (exception != null) throw exception;
            }

            // ToDictionary throws if the response repeats a header name. For Object the body is
            // not read and default(T) (null) is returned, so ConfirmDownload never fails on an
            // empty or non-JSON body.
            return new ApiResponse<T>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                typeof(T) == typeof(Object) ? default(T) : (T) Configuration.ApiClient.Deserialize(localVarResponse, typeof(T)));
        }
    }
}
