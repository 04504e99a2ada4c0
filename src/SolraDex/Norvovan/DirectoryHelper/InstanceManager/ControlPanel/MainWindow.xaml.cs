/*
 * Main control-panel window. On Loaded it loads the office configuration through
 * AppDomainConfigurationBiz and binds it as the DataContext; if loading throws, it offers to open
 * the service controller UI. When no office is configured, it opens the DomainItemManager wizard,
 * automatically in simple configuration mode or after asking otherwise. The window hides while the
 * wizard runs and reloads the configuration afterwards, which can open the wizard again. When an
 * office panel starts, the application shuts down if simple mode is on with exactly one office,
 * and the window is minimised in every other case.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz;
using SolraDex.Norvovan.DirectoryHelper.InstanceManager.Configuration;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        
        AppDomainConfigurationBiz configurationBiz;



        public MainWindow()
        {
            InitializeComponent();
            configurationBiz = new AppDomainConfigurationBiz();
            this.Loaded += new RoutedEventHandler(MainWindow_Loaded);
        }

        void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception from the first load lands in the catch below, including one from a
                // reload that runs after the wizard closes.
                LoadCurrentConfiguration();
            }
            catch(Exception ex)
            {
                // On Yes the controller opens with "ShowOnly". In either case the DataContext
                // stays unset, because the assignment at the end of LoadCurrentConfiguration is
                // never reached.
                if (MessageBox.Show(string.Format("Il servizio di windows non è avviato o non risponde. Errore {0} {1} Aprire la UI di controllo servizio?", ex.Message, Environment.NewLine), "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    DDCManager.ControlPanel.UI.ServiceControllerLauncher.LaunchController("ShowOnly");
                }
            }

        }


        /// <summary>
        /// This method and StartConfigurationEditor call each other: after the wizard closes the
        /// configuration is reloaded, so the wizard reopens until at least one office exists or,
        /// outside simple mode, the user answers No.
        /// </summary>
        void LoadCurrentConfiguration()
        {
            ShowStatusBar("Caricamento configurazione in corso");
            configurationBiz.LoadConfiguration();

            if (this.configurationBiz.CurrentConfiguration != null)
                this.configurationBiz.CurrentConfiguration.OfficePanelStarted += new Action(CurrentConfiguration_OfficePanelStarted);

            if (configurationBiz.CurrentConfiguration != null && configurationBiz.CurrentConfiguration.DomainList.Count == 0)
            {
                //Se si è nel simpleconfiguration mode prova ad aggiungere e a configurare un ufficio senza rompere le scatole        
                if (DDCManager.ControlPanel.SimpleConfigurationMode.IsSimpleConfiguration)
                    StartConfigurationEditor(true, true);
                else
                {
                    ShowStatusBar("Nessun ufficio configurato");
                    if (MessageBox.Show("Non è ancora stato configurato nessun ufficio. Configurare il primo ufficio?", "Configurazione", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        StartConfigurationEditor(true, false);
                }
            }
            else
            {
                // The disclaimer appears only if at least one office uses a test mode and the
                // remote URL is valid. It is shown modelessly, so loading continues behind it.
                if (this.configurationBiz.CurrentConfiguration != null && this.configurationBiz.CurrentConfiguration.DomainList.Any(d => DDCManager.Common.Configuration.Services.ModeConfigurationList.IsTestConfiguration(d.ServiceConfiguration.ServiceConfigurationId)))
                {
                    string path =  DDCManager.Common.Configuration.RemoteUriRepository.REMOTE_DISCLAIMER_ONLINE;
                    if (DDCManager.ControlPanel.Framework.HttpUrlHelper.UrlIsValid(path))
                    {
                        var disclaimer = new StartupDisclaimer();
                        disclaimer.SetUrl(path);
                        disclaimer.Show();
                        disclaimer.Focus();
                    }
                }
                ShowStatusBar(null);
            }


            // In simple mode with exactly one office, AutoStartControlPanel is turned on in the
            // loaded object before it is bound.
            if (DDCManager.ControlPanel.SimpleConfigurationMode.IsSimpleConfiguration)
            {
                //In simple configurazione avvia sempre il control panel
                if (this.configurationBiz.CurrentConfiguration != null && this.configurationBiz.CurrentConfiguration.DomainList != null && this.configurationBiz.CurrentConfiguration.DomainList.Count == 1)
                {
                    //Nel prodotto semplice imposta il cp in automatico
                    this.configurationBiz.CurrentConfiguration.DomainList.First().AutoStartControlPanel = true;
                }
            }


            // The DataContext is set last so bindings see the flag set above; it is null when the
            // Biz loaded no configuration.
            this.DataContext = configurationBiz.CurrentConfiguration;
        }

        void CurrentConfiguration_OfficePanelStarted()
        {

            try
            {
                // This is the same simple-mode, single-office condition used when loading: the
                // whole application closes; otherwise the window only minimises.
                if (this.configurationBiz.CurrentConfiguration != null && this.configurationBiz.CurrentConfiguration.DomainList != null && this.configurationBiz.CurrentConfiguration.DomainList.Count == 1 && DDCManager.ControlPanel.SimpleConfigurationMode.IsSimpleConfiguration)
                {
                    // Shutdown is queued through Dispatcher.Invoke at Render priority rather than
                    // called directly.
                    this.Dispatcher.Invoke(new Action(() =>  Application.Current.Shutdown()), System.Windows.Threading.DispatcherPriority.Render);
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Minimized;

                }
            }
            catch
            {
                //Se becco un'eccezione lo faccio perchè sono in stato shutting down e la dispatch della shutdown ha bloccato il thread. E' normale.
            }
        }




        /// <summary>
        /// Avvia l'editor di configurazione
        /// </summary>
        private void btnManageOffice_Click(object sender, RoutedEventArgs e)
        {
            StartConfigurationEditor(false, false);
        }

        /// <summary>
        /// Callers pass (true, true) for simple mode with no offices, (true, false) after the user
        /// agrees to create the first office, and (false, false) from the manage button.
        /// </summary>
        private void StartConfigurationEditor(bool autoStartAddNewWizard, bool autoConfigAndClose)
        {
            ShowStatusBar("Configurazione nuovo ufficio in corso");
            DomainItemManager win = new DomainItemManager();
            win.AutoStartNewWizard = autoStartAddNewWizard;
            win.AutoConfigAndAutoClose = autoConfigAndClose;
            // The main window is hidden while the modal wizard runs, and exceptions from the
            // wizard are swallowed, so the window always reappears and the configuration is always
            // reloaded.
            this.Hide();



            try
            {
                win.ShowDialog();
            }
            catch
            { }
            this.Show();
            LoadCurrentConfiguration();
        }

        private void ShowStatusBar(string message)
        {
            // A null message empties the status bar.
            this.txtStatusBar.Text = message;
        }



    }
}
