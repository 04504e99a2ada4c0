/*
 * Keeps one process-wide registry of the AppDomains it has created, and each domain's FriendlyName
 * is the configuration code. Starting a code looks it up in AppDomainConfiguration.Current. If no
 * domain with that name is tracked, it creates one and runs BootStrapperCommunicator.Execute
 * inside it with the entry's port, colour, description and service id. Closing unloads the domain
 * and drops it from the list. Status is derived only from whether the list holds a domain with
 * that name. No state is kept about what runs inside a domain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolraDex.Norvovan.DDCManager;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager
{
	/// <summary>
	/// Gestisce il caricamento di più instance di Ddc Manager su appDomain configurati a partire dal file centrale di configurazione
	/// </summary>
	public sealed class AppDomainEngineManager
	{
		/// <summary>
		/// Filled lazily by Current, which also calls InitializeManager so the domain list exists
		/// before any other member uses it.
		/// </summary>
		public static AppDomainEngineManager _current;
		/// <summary>
		/// Holds only domains created by this instance; lookups match FriendlyName exactly and are
		/// case-sensitive.
		/// </summary>
		private List<AppDomain> currentKnownDomain;

		public static AppDomainEngineManager Current
		{
			get
			{
				if (_current == null)
				{
					_current = new AppDomainEngineManager();
					_current.InitializeManager();
				}

				return _current;
			}
		}

		private AppDomainEngineManager()
		{

		}

		private void InitializeManager()
		{
			currentKnownDomain = new List<AppDomain>();
		}


		public AppDomainStatusReport StartAppDomain(string domainCode)
		{
			// The code match is case-insensitive. A missing code returns a report with an error
			// message instead of throwing.
			AppDomainConfig domain = AppDomainConfiguration.Current.DomainList.Where(d => d.Code.Equals(domainCode, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
			if (domain == null)
				return new AppDomainStatusReport()
				{
					Message = "Dominio non configurato correttamente"
				};

			return StartAppDomain(domain);
		}

		private AppDomainStatusReport StartAppDomain(AppDomainConfig domain)
		{
			// A domain that is already tracked is not bootstrapped again, so a second start only
			// returns AVVIATO.
			AppDomain createdDomain = currentKnownDomain.Where(t => t.FriendlyName == domain.Code).FirstOrDefault();
			if (createdDomain == null)
			{
				createdDomain = AppDomain.CreateDomain(domain.Code);
				currentKnownDomain.Add(createdDomain);

				try
				{
					// The type is created inside the new domain and a proxy comes back, so Execute
					// runs in that domain, not in the caller's.
					BootStrapperCommunicator commu = (BootStrapperCommunicator)createdDomain.CreateInstanceAndUnwrap(typeof(BootStrapperCommunicator).Assembly.FullName, typeof(BootStrapperCommunicator).FullName);
					commu.Execute(domain.Code,
						domain.ServiceManagerChannelPort,
						domain.OfficeHexColor,
						domain.Description,
						domain.ServiceConfigurationId);
				}
				catch
				{
					// Untracking and unloading a domain whose bootstrap failed keeps the status at
					// NON AVVIATO; the exception still reaches the caller.
					currentKnownDomain.Remove(createdDomain);
					AppDomain.Unload(createdDomain);
					throw;
				}
			}

			return GetAppDomainStatus(domain.Code);
		}

		public AppDomainStatusReport CloseAppDomain(string appDomainCode)
		{
			AppDomain domain = currentKnownDomain.Where(t => t.FriendlyName == appDomainCode).FirstOrDefault();
			if (domain != null)
			{
				try
				{
					// Removed before Unload; if the runtime refuses to unload, the domain is added
					// back so it is still reported as running.
					currentKnownDomain.Remove(domain);
					AppDomain.Unload(domain);
				}
				catch (CannotUnloadAppDomainException CanEx)
				{
					currentKnownDomain.Add(domain);
					throw CanEx;
				}
			}

			return GetAppDomainStatus(appDomainCode);
		}

		public AppDomainStatusReport GetAppDomainStatus(string appDomainName)
		{
			AppDomainStatusReport report = new AppDomainStatusReport();
			// Unknown codes and codes never started both report NON AVVIATO.
			if (currentKnownDomain.Where(t => t.FriendlyName == appDomainName).FirstOrDefault() == null)
			{
				report.Message = AppDomainStatusReport.NON_AVVIATO;
			}
			else
			{
				report.Message = AppDomainStatusReport.AVVIATO;
			}

			return report;
		}

		/// <summary>
		/// Avvia i domini configurati per l'autostart
		/// </summary>
		public void StartConfiguredAppDomains()
		{
			//avvia tutto all'avvio
			if (AppDomainConfiguration.Current.DomainList != null)
			{
				// Iterates over a copy and starts every entry, whatever its AutoStartControlPanel
				// value. The first exception ends the loop, and the remaining domains are not
				// started.
				foreach (AppDomainConfig tOfficeConfig in AppDomainConfiguration.Current.DomainList.ToList())
				{
					StartAppDomain(tOfficeConfig.Code);
				}
			}
		}

		public static void SetupLog()
		{
			LogService.Current.InitializeService("SolraDex.Knos.AppDomainEngineManager",
			  ConfigurationBaseClass.GetLogPath(), 5, 3,
			  "%d [%2%t] %-5p %m%n");
			LogService.Current.SetLogLevel(LogLevel.Debug);
			LogService.Current.Info("Inizializzazione servizio di log gestione domini completato");
		}
	}
}
