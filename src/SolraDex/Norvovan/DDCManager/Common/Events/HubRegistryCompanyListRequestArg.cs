/*
 * Holds the data passed with a company-list request event: the returned company descriptors,
 * temporary credentials, the requested company name and an error message.
 */
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.Common.HubModel;

namespace SolraDex.Norvovan.DDCManager.Common.Events
{
    public class HubRegistryCompanyListRequestArg
    {
        public List<CompanyDescriptor> CompanyList { get; set; }

        public string TempUsername { get; set; }
        public string TempPassword { get; set; }
        public string TempCompanyRequested { get; set; }
        public string Error { get; set; }
    }
}
