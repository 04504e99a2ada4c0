using RestSharp;
using IO.Swagger.AlbenixInvoiceProxy.Client;
using IO.Swagger.AlbenixInvoiceProxy.Model;

namespace IO.Swagger.AlbenixInvoiceProxy.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IComanyOverviewApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// /company
        /// </summary>
        /// <remarks>
        /// getCompaniesOverview
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixInvoiceProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="request"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="unpaged"></param>
        /// <returns>PagedResourcesCompanyOverviewResource</returns>
        PagedResourcesCompanyOverviewResource GetCompaniesOverviewUsingPOST(string authorization, string userAgent, string xAppName, string xAppVersion, CompanyOverviewRequest request, string xCorrelationID = null, string xItemID = null, string xManagerID = null, string xRequestID = null, string xUserID = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? sortSorted = null, bool? sortUnsorted = null, bool? unpaged = null);

        /// <summary>
        /// /company
        /// </summary>
        /// <remarks>
        /// getCompaniesOverview
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixInvoiceProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="request"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="unpaged"></param>
        /// <returns>ApiResponse of PagedResourcesCompanyOverviewResource</returns>
        ApiResponse< PagedResourcesCompanyOverviewResource > GetCompaniesOverviewUsingPOSTWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, CompanyOverviewRequest request, string xCorrelationID = null, string xItemID = null, string xManagerID = null, string xRequestID = null, string xUserID = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? sortSorted = null, bool? sortUnsorted = null, bool? unpaged = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// /company
        /// </summary>
        /// <remarks>
        /// getCompaniesOverview
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixInvoiceProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="request"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="unpaged"></param>
        /// <returns>Task of PagedResourcesCompanyOverviewResource</returns>
        System.Threading.Tasks.Task<PagedResourcesCompanyOverviewResource> GetCompaniesOverviewUsingPOSTAsync(string authorization, string userAgent, string xAppName, string xAppVersion, CompanyOverviewRequest request, string xCorrelationID = null, string xItemID = null, string xManagerID = null, string xRequestID = null, string xUserID = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? sortSorted = null, bool? sortUnsorted = null, bool? unpaged = null);

        /// <summary>
        /// /company
        /// </summary>
        /// <remarks>
        /// getCompaniesOverview
        /// </remarks>
        /// <exception cref="IO.Swagger.AlbenixInvoiceProxy.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization"></param>
        /// <param name="userAgent"></param>
        /// <param name="xAppName">Line of business/Internal app name (AGSL, ZEUS...)</param>
        /// <param name="xAppVersion">App version. Mandatory for us to identify sender app.</param>
        /// <param name="request"></param>
        /// <param name="xCorrelationID">Common workflow id</param>
        /// <param name="xItemID">Common work item ID</param>
        /// <param name="xManagerID">Entity We are working for (tenant)</param>
        /// <param name="xRequestID">Unique request id. To be temporarily mandatory to track issues.</param>
        /// <param name="xUserID">End user hint (a hint can be provided even if no authentication has been done, when possible)</param>
        /// <param name="offset"></param>
        /// <param name="pageNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="paged"></param>
        /// <param name="sortSorted"></param>
        /// <param name="sortUnsorted"></param>
        /// <param name="unpaged"></param>
        /// <returns>Task of ApiResponse (PagedResourcesCompanyOverviewResource)</returns>
        System.Threading.Tasks.Task<ApiResponse<PagedResourcesCompanyOverviewResource>> GetCompaniesOverviewUsingPOSTAsyncWithHttpInfo(string authorization, string userAgent, string xAppName, string xAppVersion, CompanyOverviewRequest request, string xCorrelationID = null, string xItemID = null, string xManagerID = null, string xRequestID = null, string xUserID = null, long? offset = null, int? pageNumber = null, int? pageSize = null, bool? paged = null, bool? sortSorted = null, bool? sortUnsorted = null, bool? unpaged = null);
        #endregion Asynchronous Operations
    }
}
