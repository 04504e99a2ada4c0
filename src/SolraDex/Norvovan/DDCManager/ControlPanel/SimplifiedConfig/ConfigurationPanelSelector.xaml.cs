/*
 * Loads the service configuration in the background when the window opens and copies the company
 * and office values into the shared OfficeConfiguration.Current object. The user then picks the
 * simplified or the complete version. Picking the complete version first needs the password dialog
 * to return true. Either choice sets the shared SimpleConfigurationMode flag, opens MainWindow and
 * closes this selector.
 */
namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig
{
    using System.Windows;
    using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
    using System.Threading.Tasks;
    using System.Windows.Threading;

    /// <summary>
    /// Logica di interazione per ConfigurationPanelSelector.xaml
    /// </summary>
    public partial class ConfigurationPanelSelector : Window
    {
        public ConfigurationPanelSelector()
        {
            InitializeComponent();

            Loaded += ConfigurationPanelSelector_Loaded;
        }

        private async void ConfigurationPanelSelector_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // LoadConfiguration runs on a thread-pool thread so the window can keep rendering.
                // The results are then copied on the window's own thread through
                // Dispatcher.Invoke, which blocks the worker until the copy is done.
                await Task.Run(() =>
                {
                    KnosServiceConfigurationBiz ksCfgBiz = new KnosServiceConfigurationBiz();
                    ksCfgBiz.LoadConfiguration();


                    this.Dispatcher.Invoke(() =>
                    {
                        OfficeConfiguration.Current.CompanyCode = ksCfgBiz.CurrentConfiguration.CurrentCompanyCode;
                        OfficeConfiguration.Current.CompanyDescription = ksCfgBiz.CurrentConfiguration.CurrentCompanyDescription;
                        OfficeConfiguration.Current.OfficeHexColor = ksCfgBiz.CurrentConfiguration.OfficeHexColor;
                        OfficeConfiguration.Current.IsTestOffice = ksCfgBiz.CurrentServiceConfigurationInfo.IsTestConfiguration();
                        OfficeConfiguration.Current.IsPAConfig = ksCfgBiz.CurrentServiceConfigurationInfo.IsPAConfiguration();
                    }, DispatcherPriority.Render);
                });
            }
            catch
            {

            }
        }

        private void btnCompleteVersion_Click(object sender, RoutedEventArgs e)
        {
            // If the dialog is cancelled or closed without confirming, nothing changes and the
            // selector stays open.
            if (StartAdvancedPanelConfirmRequest.AdvanceRequestConfirmed())
            {
                SimpleConfigurationMode.IsSimpleConfiguration = false;
                this.StartMainWindow();
            }
        }

        private void btnSimplifiedVersion_Click(object sender, RoutedEventArgs e)
        {
            SimpleConfigurationMode.IsSimpleConfiguration = true;
            this.StartMainWindow();
        }


        /// <summary>
        /// The mode flag is set by both callers before this runs, so it already holds the user's
        /// choice when MainWindow is constructed. The new window is shown before this one is
        /// closed.
        /// </summary>
        private void StartMainWindow()
        {
            MainWindow configTask = new MainWindow();
            configTask.Show();

            this.Close();
        }
    }
}
