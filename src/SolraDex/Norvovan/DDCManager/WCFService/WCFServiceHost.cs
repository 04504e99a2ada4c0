using System;
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Workers;
using SolraDex.Norvovan.DDCManager.WCFService.Services;
using System.ServiceModel.Description;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
	public class WCFServiceHost : WorkerBase
	{
		private static object lockObject = new object();

		private static WCFServiceHost _current = null;

		private ServiceHost host;

		public static WCFServiceHost Current
		{
			get
			{
				if (_current == null)
				{
					lock (lockObject)
					{
						if (_current == null)
						{
							_current = new WCFServiceHost();
						}
					}
				}
				return _current;
			}
		}

		private WCFServiceHost()
			: base("WCFServiceHost")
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
				host = new ServiceHost(typeof(ManagerService), GetBaseAddress("ManagerService", AppConfiguration.ControlPanelChannelPort));
                ServiceMetadataBehavior smd = new ServiceMetadataBehavior();
                smd.HttpGetEnabled = true;
                try { new Action(() => smd.MetadataExporter.PolicyVersion = PolicyVersion.Policy15)(); } catch (MissingMethodException) { } // Mono non ha PolicyVersion
                host.Description.Behaviors.Add(smd);
                // Mono: i sei contratti sullo stesso indirizzo vogliono endpoint espliciti con un'unica istanza di binding
                var binding = new BasicHttpBinding() { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max };
                foreach (var contract in new[] { typeof(IConfigurationServices), typeof(IImportEngineConfigurationService), typeof(IDirectoryBrowserServices), typeof(ISyncroControllerServices), typeof(IInvoiceControllerServices), typeof(IMonitorServices) })
                    host.AddServiceEndpoint(contract, binding, "");
                host.Open();
                // Mono opens the listener of the service's help and metadata pages (a WSHttpBinding, with transaction flow)
                // inside a TransactionScope it never disposes: its transaction stays ambient on this pool thread, and a later
                // call served here would enlist its database work in it, never committed
                System.Transactions.Transaction.Current = null;
			}
			catch (Exception ex)
			{
				LogService.Current.Error("Errore durante l'avvio dei servizi TryStartService", ex);
			}
		}

		private Uri GetBaseAddress(string serviceName, int portNumber)
		{
            return new Uri("http://localhost:"  + portNumber.ToString() +  "/" + serviceName );

		}
		
		public override void Dispose()
		{
			base.Dispose();

			try
			{
				if (host != null)
				{
					host.Close();
				}
			}
			catch (Exception ex)
			{
				LogService.Current.Error("Errore nella dispose della WCFServiceHost",  ex);
			}
            finally
		    {
			    host = null;
		    }
		}
	}
}
