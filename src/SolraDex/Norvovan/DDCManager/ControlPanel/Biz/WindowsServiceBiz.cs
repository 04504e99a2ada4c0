/*
 * Satisfies the IConfigurationBiz contract for the Windows service page with no configuration
 * data. Loading does nothing, saving always reports success, the test always returns "OK", and the
 * interface's CurrentConfiguration is always null, so interface callers must handle null.
 */
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using SolraDex.Norvovan.DDCManager.WCFService;
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class WindowsServiceBiz : BaseBiz, IConfigurationBiz
    {
        public WindowsServiceBiz()
        {
        }

        public void LoadConfiguration()
        {
        }

        public bool SaveConfiguration()
        {
            return true;
        }

        internal string TestCurrentConfiguration()
        {
            return "OK";
        }

        public string ConfigurationName
        {
            get { return "Servizio di windows"; }
        }

        ConfigurationBaseClass IConfigurationBiz.CurrentConfiguration
        {
            get { return null; }
        }
    }
}
