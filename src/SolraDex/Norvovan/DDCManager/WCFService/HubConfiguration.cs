/*
 * Defines the WCF request and response for listing hub companies. The request carries temporary
 * credentials and an optional company code. The response carries a company list plus an Error
 * string.
 */
using SolraDex.Norvovan.DDCManager.Common.HubModel;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
    [DataContract]
	public class HubConfigurationCompanyListRequest
	{
        /// <summary>
        ///  username temporanea
        /// </summary>
        [DataMember]
        public string TempUsername { get; set; }

        /// <summary>
        /// password temporanea
        /// </summary>
        [DataMember]
        public string TempPassword { get; set; }

        /// <summary>
        /// eventuale richiesta per un codice ditta
        /// </summary>
        [DataMember]
        public string TempCompanyRequested { get; set; }
	}

	[DataContract]
	public class HubConfigurationCompanyListResponse
	{
		[DataMember]
		public List<CompanyDescriptor> CompanyList
		{
			get;
			set;
		}

		/// <summary>
		/// It sits beside CompanyList so that a failure can be reported as text in the same
		/// response.
		/// </summary>
		[DataMember]
		public string Error
		{
			get;
			set;
		}
	}
}
