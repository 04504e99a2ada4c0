/*
 * Hosts AppDomainEngineService over HTTP on localhost, at the port set in AppConfiguration, as one
 * shared instance for the process. RegisterService opens the host after the base worker
 * registration, and Dispose closes it. A failure to open is logged and not rethrown.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager
{
	public class AppdomainManagerServiceHost : WorkerBase
	{
		//associato al servizio indipendentemente dall'appdomain in quanto sarà attivo uno solo in quanto rappresenta un servizio condiviso da tutti gli appdomain
		private ServiceHost host;
		/// <summary>
		/// Created once through double-checked locking on lockObject.
		/// </summary>
		private static AppdomainManagerServiceHost _current = null;
		private static object lockObject = new object();

		public static AppdomainManagerServiceHost Current
		{
			get
			{
				if (_current == null)
				{
					lock (lockObject)
					{
						if (_current == null)
						{
							_current = new AppdomainManagerServiceHost();
						}
					}
				}
				return _current;
			}
		}

		private AppdomainManagerServiceHost()
			: base("AppdomainManagerServiceHost")
		{

		}

		public override void RegisterService()
		{
			base.RegisterService();
			TryStartService();
		}

		private void TryStartService()
		{
			try
			{
				host = new ServiceHost(typeof(AppDomainEngineService), GetBaseAddress("AppDomainEngineService", AppConfiguration.AppDomainEngineServiceChannelPort));
				ServiceMetadataBehavior smd = new ServiceMetadataBehavior();
				smd.HttpGetEnabled = true;
				// Wrapping the assignment in a lambda delays binding of the PolicyVersion member
				// until the lambda runs, so a runtime without it throws MissingMethodException
				// here, where it is caught, instead of failing the whole method.
				try { new Action(() => smd.MetadataExporter.PolicyVersion = PolicyVersion.Policy15)(); } catch (MissingMethodException) { } // Mono non ha PolicyVersion
				host.Description.Behaviors.Add(smd);
				host.Open();
			}
			catch (Exception ex)
			{
				// The host may stay unopened, and nothing but the log shows it.
				LogService.Current.Error("Errore durante l'avvio dei servizi TryStartService", ex);
			}
		}

		private Uri GetBaseAddress(string serviceName, int portNumber)
		{
			return new Uri("http://localhost:" + portNumber.ToString() + "/" + serviceName);
		}

		public override void Dispose()
		{
			base.Dispose();
			try
			{
				if (host != null)
					host.Close();
			}
			catch (Exception ex)
			{
				LogService.Current.Error("Errore nella dispose di AppdomainManagerServiceHost", ex);
			}
			finally
			{
				// Cleared even when Close throws, so a second Dispose does not try to close it
				// again.
				host = null;
			}
		}
	}
}
