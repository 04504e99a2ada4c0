using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.ControlPanel;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration
{
	/// <summary>
	/// Lato pannello uffici dell'AppDomainConfig (il contratto dati è in 005 Configuration/AppDomainConfig.cs):
	/// stato dell'ufficio e comandi verso AppDomainEngineService, avvio del pannello di controllo dell'ufficio.
	/// Nessun campo è DataMember: non viaggiano sul canale e non vengono salvati.
	/// </summary>
	public partial class AppDomainConfig
	{
		/// <summary>
		/// Pannello di controllo dell'ufficio, installato accanto al pannello uffici.
		/// Argomenti: [/simple] &lt;ServiceManagerChannelPort&gt; &lt;Code&gt; &lt;OfficeHexColor&gt; &lt;Description&gt;
		/// </summary>
		public const string CONTROL_PANEL_EXE = "SolraDex.Norvovan.DDCManager.ControlPanel.exe";

		private string status;
		// la deserializzazione non esegue costruttori né inizializzatori: il default (false) deve valere "abilitato"
		private bool isControlsDisabled;

		/// <summary>
		/// Notifica l'avvio del pannello di controllo dell'ufficio
		/// </summary>
		public event Action OfficePanelStarted;

		/// <summary>
		/// Stato dell'ufficio come lo riporta il servizio (AppDomainStatusReport.AVVIATO / NON_AVVIATO)
		/// </summary>
		public string Status
		{
			get { return status; }
			set
			{
				if (!string.Equals(value, status))
				{
					status = value;
					OnPropertyChanged("Status");
				}
			}
		}

		public bool IsControlsEnabled
		{
			get { return !isControlsDisabled; }
			set
			{
				if (value == isControlsDisabled)
				{
					isControlsDisabled = !value;
					OnPropertyChanged("IsControlsEnabled");
				}
			}
		}

		/// <summary>
		/// Modalità di servizio (portale) dell'ufficio
		/// </summary>
		public ModeConfiguration ServiceConfiguration
		{
			get { return ModeConfigurationList.Modes.FirstOrDefault(m => m.ServiceConfigurationId == ServiceConfigurationId); }
		}

		/// <summary>
		/// Rilegge lo stato dal servizio; se il servizio non risponde lo stato riporta l'errore
		/// </summary>
		public void RefreshStatus()
		{
			try
			{
				Status = new AppDomainConfigurationBiz().GetAppDomainStatus(Code).Message;
			}
			catch (Exception ex)
			{
				Status = ex.Message;
			}
		}

		/// <summary>
		/// Ferma l'ufficio se avviato, altrimenti lo avvia
		/// </summary>
		public void ChangeStatus()
		{
			AppDomainConfigurationBiz biz = new AppDomainConfigurationBiz();
			if (Status == AppDomainStatusReport.AVVIATO)
				Status = biz.StopAppDomain(Code).Message;
			else
				Status = biz.StartAppDomain(Code).Message;
		}

		/// <summary>
		/// Avvia l'ufficio; true se risulta avviato
		/// </summary>
		public bool TryStartService()
		{
			try
			{
				Status = new AppDomainConfigurationBiz().StartAppDomain(Code).Message;
			}
			catch (Exception ex)
			{
				Status = ex.Message;
			}
			return Status == AppDomainStatusReport.AVVIATO;
		}

		/// <summary>
		/// Avvia il pannello di controllo dell'ufficio (processo a parte, collegato al ManagerService dell'ufficio)
		/// </summary>
		public bool TryStartControlPanel()
		{
			try
			{
				string arguments = string.Format("{0}{1} {2} \"{3}\" \"{4}\"",
					SimpleConfigurationMode.IsSimpleConfiguration ? SimpleConfigurationMode.SIMPLE_CONFIGURATION_ARG + " " : "",
					ServiceManagerChannelPort, Code, OfficeHexColor, Description);
				Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONTROL_PANEL_EXE), arguments) { UseShellExecute = false });
			}
			catch (Exception)
			{
				return false;
			}
			if (OfficePanelStarted != null)
				OfficePanelStarted();
			return true;
		}
	}
}
