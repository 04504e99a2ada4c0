using System;
using Mono.Unix;
using Mono.Unix.Native;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.ServicesHelper;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager
{
	/// <summary>
	/// Avvio del servizio: log, recupero della vecchia configurazione, servizio di gestione uffici e un AppDomain per ufficio;
	/// resta attivo fino a SIGTERM/SIGINT, poi chiude gli uffici e il servizio. /install e /uninstall gestiscono le url riservate.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			if (args.Length > 0 && args[0] == "/install")
			{
				NetshConfigurator.TryConfig();
				return;
			}
			if (args.Length > 0 && args[0] == "/uninstall")
			{
				NetshConfigurator.TryUnConfig();
				return;
			}

			AppDomainEngineManager.SetupLog();
			RecoverConfigurationEngine.TryRecoverOldConfiguration();
			AppdomainManagerServiceHost.Current.RegisterService();
			AppDomainEngineManager.Current.StartConfiguredAppDomains();

			UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) });

			foreach (AppDomainConfig office in AppDomainConfiguration.Current.DomainList)
			{
				LogService.Current.Info("Chiusura ufficio " + office.Code);
				AppDomainEngineManager.Current.CloseAppDomain(office.Code);
			}
			AppdomainManagerServiceHost.Current.Dispose();
		}
	}
}
