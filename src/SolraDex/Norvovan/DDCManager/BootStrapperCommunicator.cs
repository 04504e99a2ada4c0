/*
 * Starts one company's DDCManager instance. It records the company settings in AppConfiguration,
 * sets up logging, selects the remote configuration and then runs a new BootStrapper.
 */
using System;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using System.Diagnostics;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;

namespace SolraDex.Norvovan.DDCManager
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets a caller in another application domain invoke Execute
    /// through a proxy.
    /// </summary>
    public class BootStrapperCommunicator : MarshalByRefObject
    {
        private BootStrapper currentBootStrapper;

        public  void Execute(string companyCode, int communicationPort, string officeHexColor, string companyDescription, string serviceConfigurationId)
        {
            currentBootStrapper= new BootStrapper();
            // The company code is stored first, ahead of log setup.
            AppConfiguration.CurrentCompanyCode = companyCode;
            LogService.Current.InitializeService("SolraDex.Norvovan.FEPAPassiveService", ConfigurationBaseClass.GetLogPath(), 5, 3, "%d [%2%t] %-5p %m%n");
            LogService.Current.SetLogLevel(AppConfiguration.LogLevel);
            LogService.Current.Info("Inizializzazione servizio di log completato");
            LogService.Current.Info(string.Format("Current assembly version: {0}", typeof(BootStrapperCommunicator).Assembly.GetName().Version));
            LogService.Current.Info("Current file version: " + FileVersionInfo.GetVersionInfo(typeof(BootStrapperCommunicator).Assembly.Location).FileVersion);
            AppConfiguration.ControlPanelChannelPort = communicationPort;
            AppConfiguration.CurrentCompanyDescription = companyDescription;
            AppConfiguration.OfficeHexColor = officeHexColor;
            // Selected before Run, whose final step registers RemoteConfigurationEngine.
            RemoteServerConfiguration.SetCurrentConfiguration(serviceConfigurationId);
            currentBootStrapper.Run();
        }
    }
}
