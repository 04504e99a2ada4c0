/*
 * Main menu window of the panel, showing the office code and description in its header. It
 * registers itself as the static Current and as the application's main window, and closing it
 * shuts the whole application down. The configuration and monitor windows are kept in fields and
 * reused, while the log, history and invoice buttons open a new window on every click.
 */
using System;
using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.Monitor;

namespace SolraDex.Norvovan.DDCManager.ControlPanel
{
    /// <summary>
    /// The panel's menu: configuration, monitor, log, job history and invoice viewer of the office.
    /// </summary>
    public partial class MainWindow : Window
    {
        public static MainWindow Current { get; private set; }

        private ConfigurationPanel configurationPanel;
        private MonitorPanel monitorPanel;

        public MainWindow()
        {
            InitializeComponent();
            // Set before any panel opens, so other code can reach this window through Current.
            Current = this;
            Application.Current.MainWindow = this;
            this.txtOffice.Text = string.Format("{0} - {1}", OfficeConfiguration.Current.CompanyCode, OfficeConfiguration.Current.CompanyDescription);
            // Shutdown on close also ends any other window still open.
            this.Closed += (s, e) => Application.Current.Shutdown();
        }

        public void ShowConfigurationPanel()
        {
            // In simplified mode the modal wizard replaces the full configuration panel, and the
            // configurationPanel field is not touched.
            if (SimpleConfigurationMode.IsSimpleConfiguration)
            {
                new SimplifiedConfig.SimpleConfigPanel.UI.WizardHostWindow().ShowDialog();
                return;
            }
            if (configurationPanel == null)
            {
                configurationPanel = new ConfigurationPanel();
                configurationPanel.Show();
                // AutoStartServiceConfig runs only when the panel is first created, after it is
                // shown.
                configurationPanel.AutoStartServiceConfig();
            }
            else
            {
                configurationPanel.Show();
            }
            configurationPanel.Activate();
        }

        public void ShowMonitorPanel()
        {
            // A WPF window cannot be shown again once closed, so a new monitor is made when there
            // is none or the old one is no longer loaded.
            if (monitorPanel == null || !monitorPanel.IsLoaded)
            {
                monitorPanel = new MonitorPanel();
                monitorPanel.Show();
            }
            monitorPanel.Activate();
        }

        private void btnConfiguration_Click(object sender, RoutedEventArgs e)
        {
            ShowConfigurationPanel();
        }

        private void btnMonitor_Click(object sender, RoutedEventArgs e)
        {
            ShowMonitorPanel();
        }

        private void btnLog_Click(object sender, RoutedEventArgs e)
        {
            new LogPanel().Show();
        }

        private void btnHistory_Click(object sender, RoutedEventArgs e)
        {
            new HistoryViewerPanel().Show();
        }

        private void btnInvoices_Click(object sender, RoutedEventArgs e)
        {
            new InvoiceViewerPanel().Show();
        }
    }
}
