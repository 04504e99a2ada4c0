/*
 * The office control panel. The launcher starts it for one office with the arguments
 *   [/simple] <port> <company code> <office colour> <description...>
 * (the office's ServiceManagerChannelPort, AppConfiguration.CurrentCompanyCode, OfficeHexColor and
 * CurrentCompanyDescription). The first window is ConfigurationPanelSelector.
 */
using System;
using System.Linq;
using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;
using SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig;

namespace SolraDex.Norvovan.DDCManager.ControlPanel
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            SimpleConfigurationMode.EvaluateArgs(e.Args);
            ApplyOfficeArgs(e.Args.Where(a => !SimpleConfigurationMode.IsSimpleConfigurationArg(a)).ToArray());

            new ConfigurationPanelSelector().Show();
        }

        /// <summary>
        /// port, company code, colour, description (the rest of the line); missing ones keep their defaults.
        /// </summary>
        internal static void ApplyOfficeArgs(string[] officeArgs)
        {
            int port;
            if (officeArgs.Length > 0 && int.TryParse(officeArgs[0], out port))
                RemoteServiceConfiguration.ManagerPort = port;
            if (officeArgs.Length > 1)
                OfficeConfiguration.Current.CompanyCode = officeArgs[1];
            if (officeArgs.Length > 2)
                OfficeConfiguration.Current.OfficeHexColor = officeArgs[2];
            if (officeArgs.Length > 3)
                OfficeConfiguration.Current.CompanyDescription = string.Join(" ", officeArgs.Skip(3));
        }
    }
}
