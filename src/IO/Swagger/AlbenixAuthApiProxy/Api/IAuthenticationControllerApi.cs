using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.AlbenixAuthApiProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IAuthenticationControllerApi : IApiAccessor
  {
  #region Synchronous Operations
    /// <summary>
    /// createNonce
    /// </summary>
    /// <remarks>
    /// Create a nonce. Authentication needed to view the whole response
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>CreateNonceResponse</returns>
    CreateNonceResponse CreateNonceV3 (CreateNonceRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// createNonce
    /// </summary>
    /// <remarks>
    /// Create a nonce. Authentication needed to view the whole response
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>ApiResponse of CreateNonceResponse</returns>
    ApiResponse< CreateNonceResponse > CreateNonceV3WithHttpInfo (CreateNonceRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    /// <summary>
    /// createToken
    /// </summary>
    /// <remarks>
    /// Create an authentication token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <param name="type"> (optional, default to JWT)</param>
    /// <returns>CreateTokenResponse</returns>
    CreateTokenResponse CreateTokenV3 (CreateTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null, string type = null);

    /// <summary>
    /// createToken
    /// </summary>
    /// <remarks>
    /// Create an authentication token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <param name="type"> (optional, default to JWT)</param>
    /// <returns>ApiResponse of CreateTokenResponse</returns>
    ApiResponse< CreateTokenResponse > CreateTokenV3WithHttpInfo (CreateTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null, string type = null);
    /// <summary>
    /// destroyToken
    /// </summary>
    /// <remarks>
    /// Destroy an authentication token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>DestroyTokenResponse</returns>
    DestroyTokenResponse DestroyTokenV3 (DestroyTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// destroyToken
    /// </summary>
    /// <remarks>
    /// Destroy an authentication token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>ApiResponse of DestroyTokenResponse</returns>
    ApiResponse< DestroyTokenResponse > DestroyTokenV3WithHttpInfo (DestroyTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    /// <summary>
    /// identifiers
    /// </summary>
    /// <remarks>
    /// Retrieve customer identifiers by token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="authorization"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>GetIdentifiersResponse</returns>
    GetIdentifiersResponse IdentifiersV3 (string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// identifiers
    /// </summary>
    /// <remarks>
    /// Retrieve customer identifiers by token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="authorization"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>ApiResponse of GetIdentifiersResponse</returns>
    ApiResponse< GetIdentifiersResponse > IdentifiersV3WithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    /// <summary>
    /// listActions
    /// </summary>
    /// <remarks>
    /// Retrieve available actions on customer
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="authorization"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>ListActionsResponse</returns>
    ListActionsResponse ListActionsV3 (string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// listActions
    /// </summary>
    /// <remarks>
    /// Retrieve available actions on customer
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="authorization"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>ApiResponse of ListActionsResponse</returns>
    ApiResponse< ListActionsResponse > ListActionsV3WithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    /// <summary>
    /// verifyToken
    /// </summary>
    /// <remarks>
    /// Verify the given token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>VerifyTokenResponse</returns>
    VerifyTokenResponse VerifyTokenV3 (VerifyTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// verifyToken
    /// </summary>
    /// <remarks>
    /// Verify the given token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>ApiResponse of VerifyTokenResponse</returns>
    ApiResponse< VerifyTokenResponse > VerifyTokenV3WithHttpInfo (VerifyTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    #endregion Synchronous Operations
    #region Asynchronous Operations
    /// <summary>
    /// createNonce
    /// </summary>
    /// <remarks>
    /// Create a nonce. Authentication needed to view the whole response
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of CreateNonceResponse</returns>
    System.Threading.Tasks.Task<CreateNonceResponse> CreateNonceV3Async (CreateNonceRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// createNonce
    /// </summary>
    /// <remarks>
    /// Create a nonce. Authentication needed to view the whole response
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of ApiResponse (CreateNonceResponse)</returns>
    System.Threading.Tasks.Task<ApiResponse<CreateNonceResponse>> CreateNonceV3AsyncWithHttpInfo (CreateNonceRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    /// <summary>
    /// createToken
    /// </summary>
    /// <remarks>
    /// Create an authentication token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <param name="type"> (optional, default to JWT)</param>
    /// <returns>Task of CreateTokenResponse</returns>
    System.Threading.Tasks.Task<CreateTokenResponse> CreateTokenV3Async (CreateTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null, string type = null);

    /// <summary>
    /// createToken
    /// </summary>
    /// <remarks>
    /// Create an authentication token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <param name="type"> (optional, default to JWT)</param>
    /// <returns>Task of ApiResponse (CreateTokenResponse)</returns>
    System.Threading.Tasks.Task<ApiResponse<CreateTokenResponse>> CreateTokenV3AsyncWithHttpInfo (CreateTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null, string type = null);
    /// <summary>
    /// destroyToken
    /// </summary>
    /// <remarks>
    /// Destroy an authentication token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of DestroyTokenResponse</returns>
    System.Threading.Tasks.Task<DestroyTokenResponse> DestroyTokenV3Async (DestroyTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// destroyToken
    /// </summary>
    /// <remarks>
    /// Destroy an authentication token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of ApiResponse (DestroyTokenResponse)</returns>
    System.Threading.Tasks.Task<ApiResponse<DestroyTokenResponse>> DestroyTokenV3AsyncWithHttpInfo (DestroyTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    /// <summary>
    /// identifiers
    /// </summary>
    /// <remarks>
    /// Retrieve customer identifiers by token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="authorization"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of GetIdentifiersResponse</returns>
    System.Threading.Tasks.Task<GetIdentifiersResponse> IdentifiersV3Async (string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// identifiers
    /// </summary>
    /// <remarks>
    /// Retrieve customer identifiers by token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="authorization"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of ApiResponse (GetIdentifiersResponse)</returns>
    System.Threading.Tasks.Task<ApiResponse<GetIdentifiersResponse>> IdentifiersV3AsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    /// <summary>
    /// listActions
    /// </summary>
    /// <remarks>
    /// Retrieve available actions on customer
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="authorization"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of ListActionsResponse</returns>
    System.Threading.Tasks.Task<ListActionsResponse> ListActionsV3Async (string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// listActions
    /// </summary>
    /// <remarks>
    /// Retrieve available actions on customer
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="authorization"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of ApiResponse (ListActionsResponse)</returns>
    System.Threading.Tasks.Task<ApiResponse<ListActionsResponse>> ListActionsV3AsyncWithHttpInfo (string authorization, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    /// <summary>
    /// verifyToken
    /// </summary>
    /// <remarks>
    /// Verify the given token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of VerifyTokenResponse</returns>
    System.Threading.Tasks.Task<VerifyTokenResponse> VerifyTokenV3Async (VerifyTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);

    /// <summary>
    /// verifyToken
    /// </summary>
    /// <remarks>
    /// Verify the given token
    /// </remarks>
    /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
    /// <param name="body"></param>
    /// <param name="userAgent"></param>
    /// <param name="xAppName"></param>
    /// <param name="xAppVersion"></param>
    /// <param name="xRequestID"></param>
    /// <param name="xCorrelationID"></param>
    /// <param name="xItemID"> (optional)</param>
    /// <param name="xManagerID"> (optional)</param>
    /// <param name="xUserID"> (optional)</param>
    /// <returns>Task of ApiResponse (VerifyTokenResponse)</returns>
    System.Threading.Tasks.Task<ApiResponse<VerifyTokenResponse>> VerifyTokenV3AsyncWithHttpInfo (VerifyTokenRequest body, string userAgent, string xAppName, string xAppVersion, string xRequestID, string xCorrelationID, string xItemID = null, string xManagerID = null, string xUserID = null);
    #endregion Asynchronous Operations
  }
}
