/*
 * Moves a previous install's configuration files under one new entry in the central domain
 * configuration, and only does so when the central configuration file does not exist yet but at
 * least one older file does. The user picks the portal in a dialog. A new entry with the fixed
 * code CONFIGURAZIONE_ATTIVA is appended to a freshly loaded configuration and saved. Then each
 * old file is moved into a subdirectory named after that code. Cancelling the dialog, or getting
 * null from the load, leaves every file where it was.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SolraDex.Norvovan.DDCManager.Common.Helper;
using SolraDex.Norvovan.DDCManager.Common.Log;
using SolraDex.Norvovan.DDCManager.Common.Monitor;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.InstallForm;

namespace SolraDex.Norvovan.DDCManager.Common.Configuration
{
	public class RecoverConfigurationEngine
	{
		/// <summary>
		/// Used both as the new entry's Code and as the subdirectory name, so the moved files sit
		/// next to the domain that will read them.
		/// </summary>
		public const string ACTIVE_CONFIG_CODE = "CONFIGURAZIONE_ATTIVA";

		/// <summary>
		/// Chiede il portale della configurazione trovata (DefaultServiceModeRecover): esito del dialogo e portale scelto (SelectedResult)
		/// </summary>
		public static Func<Tuple<DialogResult, string>> AskServiceMode = () =>
		{
			// ShowDialog blocks until one of the form's buttons sets DialogResult and hides it.
			// SelectedResult is the Tag of the checked radio button, or null after cancel.
			DefaultServiceModeRecover recover = new DefaultServiceModeRecover();
			return Tuple.Create(recover.ShowDialog(), recover.SelectedResult);
		};

		/// <summary>
		/// Se trova una configurazione, ne salva il contenuto e chiede se riportarla verso la nuova configurazione
		/// </summary>
		public static void TryRecoverOldConfiguration()
		{
			string basePath = ConfigurationBaseClass.GetConfigurationBasePath();
			if (!Directory.Exists(basePath))
				return;

			// An existing central file means recovery already ran or a fresh install was set up,
			// so nothing is touched.
			if (AppDomainConfiguration.Exist())
				return;

			//non ci sono configurazioni, significa che non ci sono vecchie configurazioni
			if (!DatabaseAnalizerConfiguration.Exist() &&
				!DirectoryAnalizerConfiguration.Exist() &&
				!KnosServiceConfiguration.Exist() &&
				!MonitorService.ExistData() &&
				!KnosApiConfiguration.Exist() &&
				!NotificationConfiguration.Exist())
				return;

			// Only OK continues; any other dialog result leaves the old files in place.
			Tuple<DialogResult, string> recover = AskServiceMode();
			if (recover.Item1 != DialogResult.OK)
				return;

			string selectedConfigId = recover.Item2;
			// Loaded only after the user confirms. A null result aborts before anything is saved
			// or moved.
			AppDomainConfiguration config = AppDomainConfiguration.TryLoadConfiguration();
			if (config == null)
				return;

			AppDomainConfig defaultConfig = new AppDomainConfig();
			defaultConfig.Code = ACTIVE_CONFIG_CODE;
			defaultConfig.Description = "configurazione attiva";
			defaultConfig.OfficeHexColor = "#EBCA67";
			defaultConfig.ServiceConfigurationId = selectedConfigId;
			// Port 410 is the first of the 410–420 range that NetshConfigurator reserves.
			defaultConfig.ServiceManagerChannelPort = 410;
			config.DomainList.Add(defaultConfig);
			// Saved before any file moves. If a later move throws, the entry stays saved while
			// some files are still at their old paths.
			AppDomainConfiguration.TrySaveConfiguration(config);

			string destinationDirectory = FileSystemHelper.EnsureDirectoryExist(basePath, ACTIVE_CONFIG_CODE);

			// Each source that does not exist is skipped, so only the files that the check above
			// found present get moved.
			MoveConfigurationFile(destinationDirectory, DatabaseAnalizerConfiguration.DATABASE_ANALIZER_CONFIGURATION_KEY);
			MoveConfigurationFile(destinationDirectory, DirectoryAnalizerConfiguration.DIRECTORY_ANALIZER_CONFIGURATION_KEY);
			MoveConfigurationFile(destinationDirectory, KnosServiceConfiguration.KNOSSERVICE_CONFIGURATION_KEY);
			MoveConfigurationFile(destinationDirectory, MonitorService.DIRECTORY_ACTIVITIES_REPORT_LIST);
			MoveConfigurationFile(destinationDirectory, KnosApiConfiguration.KNOS_API_SERVICE_CONFIGURATION_KEY);
			MoveConfigurationFile(destinationDirectory, NotificationConfiguration.NOTIFICATION_CONFIGURATION_KEY);
		}

		private static void MoveConfigurationFile(string destinationDirectory, string currentMovingFileKey)
		{
			string currentSourcePath = ConfigurationBaseClass.GetConfigurationPath(currentMovingFileKey);
			if (File.Exists(currentSourcePath))
			{
				// The target name is the key plus ".xml". File.Move throws if a file with that
				// name already exists in the destination.
				string dest = Path.Combine(destinationDirectory, currentMovingFileKey + ".xml");
				File.Move(currentSourcePath, dest);
			}
		}
	}
}
