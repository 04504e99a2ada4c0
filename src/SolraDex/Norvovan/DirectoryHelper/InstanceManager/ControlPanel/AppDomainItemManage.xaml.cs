/*
 * Row of actions for one service, taken from the DataContext as an AppDomainConfig. One button
 * starts or stops the service after a Yes/No prompt. Another stops the service and then deletes
 * its configuration. The check box saves the auto-start flag whenever it changes. Controls are
 * disabled while a status change runs, and a deleted entry is left disabled with its deleted
 * marker visible.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel
{
	public partial class AppDomainItemManage : System.Windows.Controls.UserControl
	{
		public AppDomainItemManage()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Does nothing when the DataContext is not an AppDomainConfig.
		/// </summary>
		private void btnChangeStatus_Click(object sender, RoutedEventArgs e)
		{
			AppDomainConfig appDomainConfig = base.DataContext as AppDomainConfig;
			if (appDomainConfig != null)
			{
				try
				{
					string messageBoxText = null;
					// Only the AVVIATO status leads to a stop prompt; any other status offers a
					// start.
					if (appDomainConfig.Status == AppDomainStatusReport.AVVIATO)
					{
						messageBoxText = string.Format("Fermare il servizio {0} ?", appDomainConfig.Code);
					}
					else
					{
						messageBoxText = string.Format("Avviare il servizio {0} ?", appDomainConfig.Code);
					}
					if (System.Windows.MessageBox.Show(messageBoxText, "Cambio stato servizio", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
					{
						// Disabled before ChangeStatus runs; the finally block re-enables it on
						// every path, including No and failure.
						appDomainConfig.IsControlsEnabled = false;
						appDomainConfig.ChangeStatus();
					}
				}
				catch (Exception ex)
				{
					System.Windows.MessageBox.Show("Errore durante il cambio di stato del servizio. Errore: " + ex.ToString());
					appDomainConfig.IsControlsEnabled = true;
				}
				finally
				{
					appDomainConfig.IsControlsEnabled = true;
				}
			}
		}
		private void btnTrash_Click(object sender, RoutedEventArgs e)
		{
			AppDomainConfig appDomainConfig = base.DataContext as AppDomainConfig;
			if (appDomainConfig != null)
			{
				try
				{
					// The default button is No, so pressing Enter does not delete.
					if (System.Windows.MessageBox.Show(string.Format("Cancellare la configurazione del servizio {0}?", appDomainConfig.Code), "Cancellazione servizio", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) == System.Windows.MessageBoxResult.Yes)
					{
						AppDomainConfigurationBiz appDomainConfigurationBiz = new AppDomainConfigurationBiz();
						// The service is stopped before its configuration is deleted; if either
						// call throws, the entry keeps its enabled state and the error is shown.
						appDomainConfigurationBiz.StopAppDomain(appDomainConfig.Code);
						appDomainConfigurationBiz.DeleteConfiguration(appDomainConfig.Code);
						appDomainConfig.DeletedConfigVisibility = System.Windows.Visibility.Visible;
						appDomainConfig.IsControlsEnabled = false;
					}
				}
				catch (Exception ex)
				{
					System.Windows.MessageBox.Show("Errore durante la cancelllazione dell'ufficio. Errore:" + ex.ToString());
				}
			}
		}
		/// <summary>
		/// Same call as AutoStartUnCheck: the saved value is read from AutoStartControlPanel, not
		/// from which event fired.
		/// </summary>
		private void AutoStartCheck(object sender, RoutedEventArgs e)
		{
			AppDomainConfig appDomainConfig = base.DataContext as AppDomainConfig;
			AppDomainConfigurationBiz appDomainConfigurationBiz = new AppDomainConfigurationBiz();
			appDomainConfigurationBiz.ChangeAutoStartConfigurationOption(appDomainConfig.Code, appDomainConfig.AutoStartControlPanel);
		}
		private void AutoStartUnCheck(object sender, RoutedEventArgs e)
		{
			AppDomainConfig appDomainConfig = base.DataContext as AppDomainConfig;
			AppDomainConfigurationBiz appDomainConfigurationBiz = new AppDomainConfigurationBiz();
			appDomainConfigurationBiz.ChangeAutoStartConfigurationOption(appDomainConfig.Code, appDomainConfig.AutoStartControlPanel);
		}
	}
}
