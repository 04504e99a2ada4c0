/*
 * Implements the configuration service contract by forwarding to two shared objects. Configuration
 * reads and writes go to AppDomainConfiguration, and start, stop and status calls go to
 * AppDomainEngineManager.Current.
 */
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager
{
	/// <summary>
	/// classe di operazioni relative alla configurazione di appdomain
	/// </summary>
	public class AppDomainEngineService : IAppDomainConfigurationServices
	{
		public AppDomainConfiguration GetAppDomainConfiguration()
		{
			return AppDomainConfiguration.Current;
		}

		public void SaveAppDomainConfiguration(AppDomainConfiguration configToSave)
		{
			AppDomainConfiguration.TrySaveConfiguration(configToSave);
		}

		public string TestAppDomainConfiguration(AppDomainConfiguration configurationToTest)
		{
			return "Test non implementato";
		}

		/// <summary>
		/// Changes the shared Current instance; this method does not persist it.
		/// </summary>
		public void AddAppDomainConfiguration(AppDomainConfig configToAdd)
		{
			AppDomainConfiguration.Current.AddAppDomainConfiguration(configToAdd);
		}

		public string TestNewAppDomainConfiguration(AppDomainConfig configurationToTest)
		{
			return AppDomainConfiguration.Current.TestNewAppDomainConfiguration(configurationToTest);
		}

		public AppDomainStatusReport GetAppDomainStatus(string appDomainCode)
		{
			return AppDomainEngineManager.Current.GetAppDomainStatus(appDomainCode);
		}

		public AppDomainStatusReport StartAppDomain(string appDomainCode)
		{
			return AppDomainEngineManager.Current.StartAppDomain(appDomainCode);
		}

		public AppDomainStatusReport StopAppDomain(string appDomainCode)
		{
			return AppDomainEngineManager.Current.CloseAppDomain(appDomainCode);
		}

		public string DeleteConfiguration(string appDomainCode)
		{
			// Stops first so that no domain keeps running for a code that no longer has a
			// configuration. If unloading throws, the configuration is not removed.
			StopAppDomain(appDomainCode);
			AppDomainConfiguration.Current.RemoveConfiguration(appDomainCode);
			return "OK";
		}

		public void ChangeAutoStartConfigurationOption(string configurationCode, bool newAutostartOption)
		{
			// The match is case-insensitive, and an unknown code is ignored without saving.
			var domainConfig = AppDomainConfiguration.Current.DomainList.Where(dl => string.Equals(dl.Code, configurationCode, System.StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
			if (domainConfig == null)
				return;
			// The entry is changed in place inside Current, and then the whole Current
			// configuration is written.
			domainConfig.AutoStartControlPanel = newAutostartOption;

			//lo salva
			AppDomainConfiguration.TrySaveConfiguration(AppDomainConfiguration.Current);
		}
	}
}
