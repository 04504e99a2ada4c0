using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.AlbenixAuthApiProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class TsIdControllerApi :  ITsIdControllerApi, IO.Swagger.Client.IApiAccessor
    {
        private IO.Swagger.Client.ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="TsIdControllerApi"/> class
        /// using the given base path
        /// </summary>
        /// <param name="basePath">The base path</param>
        public TsIdControllerApi(String basePath)
        {
            this.Configuration = new IO.Swagger.Client.Configuration { BasePath = basePath };

            ExceptionFactory = IO.Swagger.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TsIdControllerApi"/> class
        /// using the default Configuration object
        /// </summary>
        public TsIdControllerApi()
        {
            this.Configuration = IO.Swagger.Client.Configuration.Default;

            ExceptionFactory = IO.Swagger.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TsIdControllerApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public TsIdControllerApi(IO.Swagger.Client.Configuration configuration = null)
        {
            if (configuration == null) // use the default one in Configuration
                this.Configuration = IO.Swagger.Client.Configuration.Default;
            else
                this.Configuration = configuration;

            ExceptionFactory = IO.Swagger.Client.Configuration.DefaultExceptionFactory;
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
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [System.Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public IO.Swagger.Client.Configuration Configuration {get; set;}

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public IO.Swagger.Client.ExceptionFactory ExceptionFactory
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
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [System.Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            return new ReadOnlyDictionary<string, string>(this.Configuration.DefaultHeader);
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        [System.Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            this.Configuration.AddDefaultHeader(key, value);
        }

        
        /// <summary>
        /// Check TSId Existence This endpoint is used to check if the TS ID already exists 
        /// </summary>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="userAgent">Client User Agen</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="xRequestID">Unique UUID request identifier used for audit purpose</param>
        /// <param name="xCorrelationID">Unique business process identifier, typically IDSession</param>
        /// <param name="userCode">TS User Code</param>
        /// <param name="xItemID">Node identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xManagerID">Manager identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xUserID">User identifier, on behalf of whom the API will be consumed (only when auth mode &#x3D; ecosystem)</param>
        /// <returns>Unit</returns>
        public Unit CheckTsIdExistence (string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string userCode, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
             ApiResponse<Unit> localVarResponse = CheckTsIdExistenceWithHttpInfo(userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, userCode, xItemID, xManagerID, xUserID);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Check TSId Existence This endpoint is used to check if the TS ID already exists 
        /// </summary>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="userAgent">Client User Agen</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="xRequestID">Unique UUID request identifier used for audit purpose</param>
        /// <param name="xCorrelationID">Unique business process identifier, typically IDSession</param>
        /// <param name="userCode">TS User Code</param>
        /// <param name="xItemID">Node identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xManagerID">Manager identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xUserID">User identifier, on behalf of whom the API will be consumed (only when auth mode &#x3D; ecosystem)</param>
        /// <returns>ApiResponse of Unit</returns>
        public ApiResponse< Unit > CheckTsIdExistenceWithHttpInfo (string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string userCode, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            // verify the required parameter 'userAgent' is set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'xAppName' is set
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'xAppVersion' is set
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'xRequestID' is set
            if (xRequestID == null)
                throw new ApiException(400, "Missing required parameter 'xRequestID' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'xCorrelationID' is set
            if (xCorrelationID == null)
                throw new ApiException(400, "Missing required parameter 'xCorrelationID' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'userCode' is set
            if (userCode == null)
                throw new ApiException(400, "Missing required parameter 'userCode' when calling TsIdControllerApi->CheckTsIdExistence");
    
            var localVarPath = "/api/v3/tsid";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;
    
            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);
    
            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "*/*"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
    
            if (userCode != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "userCode", userCode)); // query parameter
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
                Method.HEAD, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CheckTsIdExistence", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Unit>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (Unit) Configuration.ApiClient.Deserialize(localVarResponse, typeof(Unit)));
            
        }

        /// <summary>
        /// Check TSId Existence This endpoint is used to check if the TS ID already exists 
        /// </summary>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="userAgent">Client User Agen</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="xRequestID">Unique UUID request identifier used for audit purpose</param>
        /// <param name="xCorrelationID">Unique business process identifier, typically IDSession</param>
        /// <param name="userCode">TS User Code</param>
        /// <param name="xItemID">Node identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xManagerID">Manager identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xUserID">User identifier, on behalf of whom the API will be consumed (only when auth mode &#x3D; ecosystem)</param>
        /// <returns>Task of Unit</returns>
        public async System.Threading.Tasks.Task<Unit> CheckTsIdExistenceAsync (string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string userCode, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
             ApiResponse<Unit> localVarResponse = await CheckTsIdExistenceAsyncWithHttpInfo(userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, userCode, xItemID, xManagerID, xUserID);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Check TSId Existence This endpoint is used to check if the TS ID already exists 
        /// </summary>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="userAgent">Client User Agen</param>
        /// <param name="xAppName">Application Name</param>
        /// <param name="xAppVersion">Application Version</param>
        /// <param name="xRequestID">Unique UUID request identifier used for audit purpose</param>
        /// <param name="xCorrelationID">Unique business process identifier, typically IDSession</param>
        /// <param name="userCode">TS User Code</param>
        /// <param name="xItemID">Node identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xManagerID">Manager identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xUserID">User identifier, on behalf of whom the API will be consumed (only when auth mode &#x3D; ecosystem)</param>
        /// <returns>Task of ApiResponse (Unit)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Unit>> CheckTsIdExistenceAsyncWithHttpInfo (string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string userCode, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            // verify the required parameter 'userAgent' is set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'xAppName' is set
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'xAppVersion' is set
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'xRequestID' is set
            if (xRequestID == null)
                throw new ApiException(400, "Missing required parameter 'xRequestID' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'xCorrelationID' is set
            if (xCorrelationID == null)
                throw new ApiException(400, "Missing required parameter 'xCorrelationID' when calling TsIdControllerApi->CheckTsIdExistence");
            // verify the required parameter 'userCode' is set
            if (userCode == null)
                throw new ApiException(400, "Missing required parameter 'userCode' when calling TsIdControllerApi->CheckTsIdExistence");
    
            var localVarPath = "/api/v3/tsid";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            var localVarHeaderParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var localVarFormParams = new Dictionary<String, String>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;
    
            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);
    
            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "*/*"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);
    
            if (userCode != null) localVarQueryParams.AddRange(Configuration.ApiClient.ParameterToKeyValuePairs("", "userCode", userCode)); // query parameter
            if (userAgent != null) localVarHeaderParams.Add("User-Agent", Configuration.ApiClient.ParameterToString(userAgent)); // header parameter
            if (xAppName != null) localVarHeaderParams.Add("X-App-Name", Configuration.ApiClient.ParameterToString(xAppName)); // header parameter
            if (xAppVersion != null) localVarHeaderParams.Add("X-App-Version", Configuration.ApiClient.ParameterToString(xAppVersion)); // header parameter
            if (xRequestID != null) localVarHeaderParams.Add("X-Request-ID", Configuration.ApiClient.ParameterToString(xRequestID)); // header parameter
            if (xCorrelationID != null) localVarHeaderParams.Add("X-Correlation-ID", Configuration.ApiClient.ParameterToString(xCorrelationID)); // header parameter
            if (xItemID != null) localVarHeaderParams.Add("X-Item-ID", Configuration.ApiClient.ParameterToString(xItemID)); // header parameter
            if (xManagerID != null) localVarHeaderParams.Add("X-Manager-ID", Configuration.ApiClient.ParameterToString(xManagerID)); // header parameter
            if (xUserID != null) localVarHeaderParams.Add("X-User-ID", Configuration.ApiClient.ParameterToString(xUserID)); // header parameter

            
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.HEAD, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CheckTsIdExistence", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Unit>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (Unit) Configuration.ApiClient.Deserialize(localVarResponse, typeof(Unit)));
            
        }

        
        /// <summary>
        /// Connect TS ID to Internal User The endpoint will link a TS ID with an Organizational User&#39;s identifier and will return the user&#39;s UUID 
        /// </summary>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">TS ID and Org Unit</param>
        /// <param name="authorization">Token to be retrieved from the token endpoint /oauth/access_token</param>
        /// <param name="userAgent">Client&#39;s structure language, requires /[a-z]{2}-[A-Z]{2}/ pattern</param>
        /// <param name="xAppName">Application Name, requires Pascal Case</param>
        /// <param name="xAppVersion">Application Version, requires X.Y.Z pattern</param>
        /// <param name="xRequestID">Unique UUID request identifier used for audit purpose</param>
        /// <param name="xCorrelationID">Unique identifier that correlates all calls from a user interaction end-to-end</param>
        /// <param name="xItemID">Node identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xManagerID">Manager identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xUserID">User identifier, on behalf of whom the API will be consumed (only when auth mode &#x3D; ecosystem)</param>
        /// <returns>ConnectTsIdResponse</returns>
        public ConnectTsIdResponse ConnectTsId (ConnectTsIdRequest body, string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
             ApiResponse<ConnectTsIdResponse> localVarResponse = ConnectTsIdWithHttpInfo(body, authorization, userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID);
             return localVarResponse.Data;
        }

        /// <summary>
        /// Connect TS ID to Internal User The endpoint will link a TS ID with an Organizational User&#39;s identifier and will return the user&#39;s UUID 
        /// </summary>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">TS ID and Org Unit</param>
        /// <param name="authorization">Token to be retrieved from the token endpoint /oauth/access_token</param>
        /// <param name="userAgent">Client&#39;s structure language, requires /[a-z]{2}-[A-Z]{2}/ pattern</param>
        /// <param name="xAppName">Application Name, requires Pascal Case</param>
        /// <param name="xAppVersion">Application Version, requires X.Y.Z pattern</param>
        /// <param name="xRequestID">Unique UUID request identifier used for audit purpose</param>
        /// <param name="xCorrelationID">Unique identifier that correlates all calls from a user interaction end-to-end</param>
        /// <param name="xItemID">Node identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xManagerID">Manager identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xUserID">User identifier, on behalf of whom the API will be consumed (only when auth mode &#x3D; ecosystem)</param>
        /// <returns>ApiResponse of ConnectTsIdResponse</returns>
        public ApiResponse< ConnectTsIdResponse > ConnectTsIdWithHttpInfo (ConnectTsIdRequest body, string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'authorization' is set
            if (authorization == null)
                throw new ApiException(400, "Missing required parameter 'authorization' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'userAgent' is set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'xAppName' is set
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'xAppVersion' is set
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'xRequestID' is set
            if (xRequestID == null)
                throw new ApiException(400, "Missing required parameter 'xRequestID' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'xCorrelationID' is set
            if (xCorrelationID == null)
                throw new ApiException(400, "Missing required parameter 'xCorrelationID' when calling TsIdControllerApi->ConnectTsId");
    
            var localVarPath = "/api/v3/tsid";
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
            if (xItemID != null) localVarHeaderParams.Add("X-Item-ID", Configuration.ApiClient.ParameterToString(xItemID)); // header parameter
            if (xManagerID != null) localVarHeaderParams.Add("X-Manager-ID", Configuration.ApiClient.ParameterToString(xManagerID)); // header parameter
            if (xUserID != null) localVarHeaderParams.Add("X-User-ID", Configuration.ApiClient.ParameterToString(xUserID)); // header parameter
            if (body != null && body.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(body); // http body (model) parameter
            }
            else
            {
                localVarPostBody = body; // byte array
            }
    
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) Configuration.ApiClient.CallApi(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ConnectTsId", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<ConnectTsIdResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (ConnectTsIdResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ConnectTsIdResponse)));
            
        }

        /// <summary>
        /// Connect TS ID to Internal User The endpoint will link a TS ID with an Organizational User&#39;s identifier and will return the user&#39;s UUID 
        /// </summary>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">TS ID and Org Unit</param>
        /// <param name="authorization">Token to be retrieved from the token endpoint /oauth/access_token</param>
        /// <param name="userAgent">Client&#39;s structure language, requires /[a-z]{2}-[A-Z]{2}/ pattern</param>
        /// <param name="xAppName">Application Name, requires Pascal Case</param>
        /// <param name="xAppVersion">Application Version, requires X.Y.Z pattern</param>
        /// <param name="xRequestID">Unique UUID request identifier used for audit purpose</param>
        /// <param name="xCorrelationID">Unique identifier that correlates all calls from a user interaction end-to-end</param>
        /// <param name="xItemID">Node identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xManagerID">Manager identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xUserID">User identifier, on behalf of whom the API will be consumed (only when auth mode &#x3D; ecosystem)</param>
        /// <returns>Task of ConnectTsIdResponse</returns>
        public async System.Threading.Tasks.Task<ConnectTsIdResponse> ConnectTsIdAsync (ConnectTsIdRequest body, string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
             ApiResponse<ConnectTsIdResponse> localVarResponse = await ConnectTsIdAsyncWithHttpInfo(body, authorization, userAgent, xAppName, xAppVersion, xRequestID, xCorrelationID, xItemID, xManagerID, xUserID);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Connect TS ID to Internal User The endpoint will link a TS ID with an Organizational User&#39;s identifier and will return the user&#39;s UUID 
        /// </summary>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">TS ID and Org Unit</param>
        /// <param name="authorization">Token to be retrieved from the token endpoint /oauth/access_token</param>
        /// <param name="userAgent">Client&#39;s structure language, requires /[a-z]{2}-[A-Z]{2}/ pattern</param>
        /// <param name="xAppName">Application Name, requires Pascal Case</param>
        /// <param name="xAppVersion">Application Version, requires X.Y.Z pattern</param>
        /// <param name="xRequestID">Unique UUID request identifier used for audit purpose</param>
        /// <param name="xCorrelationID">Unique identifier that correlates all calls from a user interaction end-to-end</param>
        /// <param name="xItemID">Node identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xManagerID">Manager identifier (only when auth mode &#x3D; ecosystem)</param>
        /// <param name="xUserID">User identifier, on behalf of whom the API will be consumed (only when auth mode &#x3D; ecosystem)</param>
        /// <returns>Task of ApiResponse (ConnectTsIdResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ConnectTsIdResponse>> ConnectTsIdAsyncWithHttpInfo (ConnectTsIdRequest body, string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'authorization' is set
            if (authorization == null)
                throw new ApiException(400, "Missing required parameter 'authorization' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'userAgent' is set
            if (userAgent == null)
                throw new ApiException(400, "Missing required parameter 'userAgent' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'xAppName' is set
            if (xAppName == null)
                throw new ApiException(400, "Missing required parameter 'xAppName' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'xAppVersion' is set
            if (xAppVersion == null)
                throw new ApiException(400, "Missing required parameter 'xAppVersion' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'xRequestID' is set
            if (xRequestID == null)
                throw new ApiException(400, "Missing required parameter 'xRequestID' when calling TsIdControllerApi->ConnectTsId");
            // verify the required parameter 'xCorrelationID' is set
            if (xCorrelationID == null)
                throw new ApiException(400, "Missing required parameter 'xCorrelationID' when calling TsIdControllerApi->ConnectTsId");
    
            var localVarPath = "/api/v3/tsid";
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
            if (xItemID != null) localVarHeaderParams.Add("X-Item-ID", Configuration.ApiClient.ParameterToString(xItemID)); // header parameter
            if (xManagerID != null) localVarHeaderParams.Add("X-Manager-ID", Configuration.ApiClient.ParameterToString(xManagerID)); // header parameter
            if (xUserID != null) localVarHeaderParams.Add("X-User-ID", Configuration.ApiClient.ParameterToString(xUserID)); // header parameter
            if (body != null && body.GetType() != typeof(byte[]))
            {
                localVarPostBody = Configuration.ApiClient.Serialize(body); // http body (model) parameter
            }
            else
            {
                localVarPostBody = body; // byte array
            }
    
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            int localVarStatusCode = (int) localVarResponse.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ConnectTsId", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<ConnectTsIdResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => string.Join(",", x.Value)),
                (ConnectTsIdResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(ConnectTsIdResponse)));
            
        }

    }
}
