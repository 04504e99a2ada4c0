using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.AlbenixWrite.Client;
using IO.Swagger.AlbenixWrite.Model;
namespace IO.Swagger.AlbenixWrite.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class UploadApi : IUploadApi, IO.Swagger.AlbenixWrite.Client.IApiAccessor
    {
        private IO.Swagger.AlbenixWrite.Client.ExceptionFactory _exceptionFactory = (name, response) => null;
        /// <summary>
        /// Uses the specified basePath
        /// </summary>
        /// <param name="basePath">The base path</param>
        public UploadApi(String basePath)
        {
            this.Configuration = new IO.Swagger.AlbenixWrite.Client.Configuration() { BasePath = basePath };
            this.ExceptionFactory = IO.Swagger.AlbenixWrite.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Uses the specified configuration
        /// </summary>
        /// <value>The Configuration</value>
        public UploadApi(IO.Swagger.AlbenixWrite.Client.Configuration configuration = null)
        {
            if (configuration == null) // use the default one in Configuration
                this.Configuration = IO.Swagger.AlbenixWrite.Client.Configuration.Default;
            else
                this.Configuration = configuration;

            this.ExceptionFactory = IO.Swagger.AlbenixWrite.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            return this.Configuration.ApiClient.RestClient.BaseUrl.ToString();
        }

        /// <summary>
        /// Gets or sets the configuration object.
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public IO.Swagger.AlbenixWrite.Client.Configuration Configuration{ get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public IO.Swagger.AlbenixWrite.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Upload asynchronous for the signature service Inizia una firma asincrona
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns></returns>
        public void AsyncSignatureUploadUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, AsyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null)
        {
             AsyncSignatureUploadUsingPOSTWithHttpInfo(authorization, userAgent, xAppName, xAppVersion, request, xRequestID, xCorrelationID);
        }

        /// <summary>
        /// Upload asynchronous for the signature service Inizia una firma asincrona
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> AsyncSignatureUploadUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, AsyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null)
        {
            // verify the required parameter 'authorization' is set
            if (authorization == null)
                throw new ApiException(400, "Missing required parameter 'authorization' when calling UploadApi->AsyncSignatureUploadUsingPOST");
            // verify the required parameter 'userAgent' is set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling UploadApi->AsyncSignatureUploadUsingPOST");
            // verify the required parameter 'xAppName' is set
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling UploadApi->AsyncSignatureUploadUsingPOST");
            // verify the required parameter 'xAppVersion' is set
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling UploadApi->AsyncSignatureUploadUsingPOST");
            // verify the required parameter 'request' is set
            if (request == null)
                throw new ApiException(400, "Missing required parameter 'request' when calling UploadApi->AsyncSignatureUploadUsingPOST");

            var localVarPath = "/v1/rpc/upload/async";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "*/*"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            if (authorization != null) localVarHeaderParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (userAgent != null) localVarHeaderParams.Add("User-Agent", Configuration.ApiClient.ParameterToString(userAgent)); // header parameter
            if (xAppName != null) localVarHeaderParams.Add("X-App-Name", Configuration.ApiClient.ParameterToString(xAppName)); // header parameter
            if (xAppVersion != null) localVarHeaderParams.Add("X-App-Version", Configuration.ApiClient.ParameterToString(xAppVersion)); // header parameter
            if (xRequestID != null) localVarHeaderParams.Add("X-Request-ID", Configuration.ApiClient.ParameterToString(xRequestID)); // header parameter
            if (xCorrelationID != null) localVarHeaderParams.Add("X-Correlation-ID", Configuration.ApiClient.ParameterToString(xCorrelationID)); // header parameter
            if (request != null && request.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(request); // http body (model) parameter
            }
            else
            {
                localVarPostBody = request; // byte array
            }

           
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AsyncSignatureUploadUsingPOST", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }

        /// <summary>
        /// Upload asynchronous for the signature service Inizia una firma asincrona
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task AsyncSignatureUploadUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, AsyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null)
        {
             await AsyncSignatureUploadUsingPOSTAsyncWithHttpInfo(authorization, userAgent, xAppName, xAppVersion, request, xRequestID, xCorrelationID);

        }

        /// <summary>
        /// Upload asynchronous for the signature service Inizia una firma asincrona
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> AsyncSignatureUploadUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, AsyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null)
        {
            // verify the required parameter 'authorization' is set
            if (authorization == null)
                throw new ApiException(400, "Missing required parameter 'authorization' when calling UploadApi->AsyncSignatureUploadUsingPOST");
            // verify the required parameter 'userAgent' is set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling UploadApi->AsyncSignatureUploadUsingPOST");
            // verify the required parameter 'xAppName' is set
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling UploadApi->AsyncSignatureUploadUsingPOST");
            // verify the required parameter 'xAppVersion' is set
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling UploadApi->AsyncSignatureUploadUsingPOST");
            // verify the required parameter 'request' is set
            if (request == null)
                throw new ApiException(400, "Missing required parameter 'request' when calling UploadApi->AsyncSignatureUploadUsingPOST");

            var localVarPath = "/v1/rpc/upload/async";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "*/*"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            if (authorization != null) localVarHeaderParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (userAgent != null) localVarHeaderParams.Add("User-Agent", Configuration.ApiClient.ParameterToString(userAgent)); // header parameter
            if (xAppName != null) localVarHeaderParams.Add("X-App-Name", Configuration.ApiClient.ParameterToString(xAppName)); // header parameter
            if (xAppVersion != null) localVarHeaderParams.Add("X-App-Version", Configuration.ApiClient.ParameterToString(xAppVersion)); // header parameter
            if (xRequestID != null) localVarHeaderParams.Add("X-Request-ID", Configuration.ApiClient.ParameterToString(xRequestID)); // header parameter
            if (xCorrelationID != null) localVarHeaderParams.Add("X-Correlation-ID", Configuration.ApiClient.ParameterToString(xCorrelationID)); // header parameter
            if (request != null && request.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(request); // http body (model) parameter
            }
            else
            {
                localVarPostBody = request; // byte array
            }

            
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AsyncSignatureUploadUsingPOST", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                null);
            
        }
        /// <summary>
        /// Upload sync for the signature service Inizia una firma
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>SyncSignatureResponse</returns>
        public SyncSignatureResponse SyncSignatureUploadUsingPOST (string authorization, string userAgent, string xAppName, string xAppVersion, SyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null)
        {
             ApiResponse<SyncSignatureResponse> localVarResponse = SyncSignatureUploadUsingPOSTWithHttpInfo(authorization, userAgent, xAppName, xAppVersion, request, xRequestID, xCorrelationID);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Upload sync for the signature service Inizia una firma
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>ApiResponse of SyncSignatureResponse</returns>
        public ApiResponse< SyncSignatureResponse > SyncSignatureUploadUsingPOSTWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, SyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null)
        {
            // verify the required parameter 'authorization' is set
            if (authorization == null)
                throw new ApiException(400, "Missing required parameter 'authorization' when calling UploadApi->SyncSignatureUploadUsingPOST");
            // verify the required parameter 'userAgent' is set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling UploadApi->SyncSignatureUploadUsingPOST");
            // verify the required parameter 'xAppName' is set
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling UploadApi->SyncSignatureUploadUsingPOST");
            // verify the required parameter 'xAppVersion' is set
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling UploadApi->SyncSignatureUploadUsingPOST");
            // verify the required parameter 'request' is set
            if (request == null)
                throw new ApiException(400, "Missing required parameter 'request' when calling UploadApi->SyncSignatureUploadUsingPOST");

            var localVarPath = "/v1/rpc/upload/sync";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "*/*"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            if (authorization != null) localVarHeaderParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (userAgent != null) localVarHeaderParams.Add("User-Agent", Configuration.ApiClient.ParameterToString(userAgent)); // header parameter
            if (xAppName != null) localVarHeaderParams.Add("X-App-Name", Configuration.ApiClient.ParameterToString(xAppName)); // header parameter
            if (xAppVersion != null) localVarHeaderParams.Add("X-App-Version", Configuration.ApiClient.ParameterToString(xAppVersion)); // header parameter
            if (xRequestID != null) localVarHeaderParams.Add("X-Request-ID", Configuration.ApiClient.ParameterToString(xRequestID)); // header parameter
            if (xCorrelationID != null) localVarHeaderParams.Add("X-Correlation-ID", Configuration.ApiClient.ParameterToString(xCorrelationID)); // header parameter
            if (request != null && request.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(request); // http body (model) parameter
            }
            else
            {
                localVarPostBody = request; // byte array
            }


            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SyncSignatureUploadUsingPOST", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<SyncSignatureResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (SyncSignatureResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(SyncSignatureResponse)));
            
        }

        /// <summary>
        /// Upload sync for the signature service Inizia una firma
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of SyncSignatureResponse</returns>
        public async System.Threading.Tasks.Task<SyncSignatureResponse> SyncSignatureUploadUsingPOSTAsync (string authorization, string userAgent, string xAppName, string xAppVersion, SyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null)
        {
             ApiResponse<SyncSignatureResponse> localVarResponse = await SyncSignatureUploadUsingPOSTAsyncWithHttpInfo(authorization, userAgent, xAppName, xAppVersion, request, xRequestID, xCorrelationID);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Upload sync for the signature service Inizia una firma
        /// </summary>
        /// <exception cref="IO.Swagger.AlbenixWrite.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <param name="userAgent">Client user agent</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="request">Object received by KNET to start the signing process</param>
        /// <param name="xRequestID">This is common value that identifies a request in a log. Each request that you send should have a unique request identifier. If you are concatenating requests together, having a unique request ID for each one will help you debug in case you see errors in the logs. (optional)</param>
        /// <param name="xCorrelationID">This value is an ID for the transaction, common between several requests, and not changed (optional)</param>
        /// <returns>Task of ApiResponse (SyncSignatureResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<SyncSignatureResponse>> SyncSignatureUploadUsingPOSTAsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, SyncSignatureRequest request, string xRequestID = null, string xCorrelationID = null)
        {
            // verify the required parameter 'authorization' is set
            if (authorization == null)
                throw new ApiException(400, "Missing required parameter 'authorization' when calling UploadApi->SyncSignatureUploadUsingPOST");
            // verify the required parameter 'userAgent' is set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling UploadApi->SyncSignatureUploadUsingPOST");
            // verify the required parameter 'xAppName' is set
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling UploadApi->SyncSignatureUploadUsingPOST");
            // verify the required parameter 'xAppVersion' is set
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling UploadApi->SyncSignatureUploadUsingPOST");
            // verify the required parameter 'request' is set
            if (request == null)
                throw new ApiException(400, "Missing required parameter 'request' when calling UploadApi->SyncSignatureUploadUsingPOST");

            var localVarPath = "/v1/rpc/upload/sync";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
                "application/json"
            };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "*/*"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            if (authorization != null) localVarHeaderParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (userAgent != null) localVarHeaderParams.Add("User-Agent", Configuration.ApiClient.ParameterToString(userAgent)); // header parameter
            if (xAppName != null) localVarHeaderParams.Add("X-App-Name", Configuration.ApiClient.ParameterToString(xAppName)); // header parameter
            if (xAppVersion != null) localVarHeaderParams.Add("X-App-Version", Configuration.ApiClient.ParameterToString(xAppVersion)); // header parameter
            if (xRequestID != null) localVarHeaderParams.Add("X-Request-ID", Configuration.ApiClient.ParameterToString(xRequestID)); // header parameter
            if (xCorrelationID != null) localVarHeaderParams.Add("X-Correlation-ID", Configuration.ApiClient.ParameterToString(xCorrelationID)); // header parameter
            if (request != null && request.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(request); // http body (model) parameter
            }
            else
            {
                localVarPostBody = request; // byte array
            }


            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("SyncSignatureUploadUsingPOST", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<SyncSignatureResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (SyncSignatureResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(SyncSignatureResponse)));
            
        }

    }
}
