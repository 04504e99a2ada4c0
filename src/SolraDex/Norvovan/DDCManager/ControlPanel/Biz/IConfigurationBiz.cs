/*
 * Contract for a control-panel component that loads and saves one named configuration and exposes
 * it as a ConfigurationBaseClass. Saving reports success as a bool.
 */
using SolraDex.Norvovan.DDCManager.Common.Configuration;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public interface IConfigurationBiz
    {
        string ConfigurationName { get; }

        void LoadConfiguration();
        bool SaveConfiguration();

        ConfigurationBaseClass CurrentConfiguration { get; }
    }
}
