/*
 * Code-behind for a WPF user control that edits a KnosServiceConfiguration with four endpoints:
 * FEPA active, FEPA passive, CS and HUB. SetCurrentBiz binds DataContext to the business object's
 * CurrentConfiguration and fills the four password boxes from it. It then shows the service URLs
 * and description and colours the selector panel, using yellow plus a warning box for a test
 * configuration. Each PasswordChanged handler writes its box back to the matching property on
 * DataContext. Each test button funnels into TestConfiguration with its own TestToDo target, and
 * the last three buttons open dialogs for XML-to-CCT map configuration, export and import.
 */
using System;
using System.Windows;
using System.Windows.Media;
using SolraDex.Norvovan.DDCManager.Common.Configuration.Services;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.XmlToCCT;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Logica di interazione per KnosServiceConfigurationUI.xaml
    /// </summary>
    public partial class KnosServiceConfigurationUI : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Business object from SetCurrentBiz; the server URL fields and the description are read
        /// from its CurrentServiceConfigurationInfo.
        /// </summary>
        private KnosServiceConfigurationBiz kscb;
        public KnosServiceConfigurationUI()
        {
            this.InitializeComponent();
            // Each of the four password boxes is mirrored onto its own configuration property,
            // because PasswordBox.Password cannot be bound.
            this.pwdFEPAAttivoServices.PasswordChanged += new RoutedEventHandler(this.pwdFEPAAttivoServices_PasswordChanged);
            this.pwdFEPAPassivoServices.PasswordChanged += new RoutedEventHandler(this.pwdFEPAPassivoServices_PasswordChanged);
            this.pwdFEPACSServices.PasswordChanged += new RoutedEventHandler(this.pwdFEPACSServices_PasswordChanged);
            this.pwdHUBServices.PasswordChanged += new RoutedEventHandler(this.pwdHUBServices_PasswordChanged);
        }
        /// <summary>
        /// Casts DataContext directly, so it relies on SetCurrentBiz having bound a
        /// KnosServiceConfiguration first.
        /// </summary>
        private void pwdHUBServices_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((Common.Configuration.KnosServiceConfiguration)this.DataContext).ServerHUBSecretCode = this.pwdHUBServices.Password;
        }
        private void pwdFEPACSServices_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((Common.Configuration.KnosServiceConfiguration)this.DataContext).ServerCSPassword = this.pwdFEPACSServices.Password;
        }
        private void pwdFEPAPassivoServices_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((Common.Configuration.KnosServiceConfiguration)this.DataContext).ServerFEPAPassivoPassword = this.pwdFEPAPassivoServices.Password;
        }
        private void pwdFEPAAttivoServices_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((Common.Configuration.KnosServiceConfiguration)this.DataContext).ServerFEPAAttivoPassword = this.pwdFEPAAttivoServices.Password;
        }
        internal void SetCurrentBiz(IConfigurationBiz activeConfiguration)
        {
            this.kscb = (activeConfiguration as KnosServiceConfigurationBiz);
            BindingHelper.CreateBinding(this, System.Windows.FrameworkElement.DataContextProperty, activeConfiguration, "CurrentConfiguration", System.Windows.Data.BindingMode.OneWay, null);
            // Passwords and server info are loaded in separate try blocks, so a failure while
            // reading passwords is swallowed silently and the server fields below are still
            // filled.
            try
            {
                this.pwdFEPAAttivoServices.Password = ((Common.Configuration.KnosServiceConfiguration)this.DataContext).ServerFEPAAttivoPassword;
                this.pwdFEPAPassivoServices.Password = ((Common.Configuration.KnosServiceConfiguration)this.DataContext).ServerFEPAPassivoPassword;
                this.pwdFEPACSServices.Password = ((Common.Configuration.KnosServiceConfiguration)this.DataContext).ServerCSPassword;
                this.pwdHUBServices.Password = ((Common.Configuration.KnosServiceConfiguration)this.DataContext).ServerHUBSecretCode;
            }
            catch
            {
            }
            try
            {
                // If kscb is null or its info cannot be read, the exception reaches the catch
                // below and the user sees a warning instead of a crash.
                this.txtCSServer.Text = this.kscb.CurrentServiceConfigurationInfo.CsServerUrl;
                this.txtFEAttivoServer.Text = this.kscb.CurrentServiceConfigurationInfo.ActiveServerUrl;
                this.txtFEPassivoServer.Text = this.kscb.CurrentServiceConfigurationInfo.PassiveServerUrl;
                this.txtHubServer.Text = this.kscb.CurrentServiceConfigurationInfo.HUBServerUrl;
                this.txtServiceConfigId.Text = this.kscb.CurrentServiceConfigurationInfo.GetServiceConfigurationDescription();
                // Green is set first and replaced by yellow for a test configuration, so the final
                // colour depends only on IsTestConfiguration.
                this.configurationSelectPanel.Background = new SolidColorBrush(Colors.LightGreen);
                if (this.kscb.CurrentServiceConfigurationInfo.IsTestConfiguration())
                {
                    this.configurationSelectPanel.Background = new SolidColorBrush(Colors.Yellow);
                }
                if (this.kscb.CurrentServiceConfigurationInfo.IsTestConfiguration())
                {
                    // The warning appears every time SetCurrentBiz runs while a test configuration
                    // is active.
                    MessageBox.Show("Attenzione, è attiva una configurazione di test, tutte le attività fatte con questa configurazione NON HANNO VALORE FISCALE e sono da considerarsi prove o demo", "CONFIGURAZIONE DI TEST", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Impossibile caricare le informazioni di configurazione del servizio: " + ex.Message, "Configurazione servizio", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        private void btnWinServiceManger_Click(object sender, RoutedEventArgs e)
        {
            ServiceControllerLauncher.LaunchController();
        }
        private void btnTestFEPAActiveConfiguration_Click(object sender, RoutedEventArgs e)
        {
            this.TestConfiguration(TestToDo.FEPA_Attivo_Server, false);
        }
        private void btnTestFEPAPassiveConfiguration_Click(object sender, RoutedEventArgs e)
        {
            this.TestConfiguration(TestToDo.FEPA_Passivo_Server, false);
        }
        private void btnTestCSConfiguration_Click(object sender, RoutedEventArgs e)
        {
            this.TestConfiguration(TestToDo.CS_Server, false);
        }
        private void btnTestServerHUBConfiguration_Click(object sender, RoutedEventArgs e)
        {
            this.TestConfiguration(TestToDo.HUB_Server, false);
        }
        /// <summary>
        /// Runs one endpoint test on the current DataContext through a fresh business object;
        /// ignoreKnownWrongPassword is passed through unchanged and is set to true only by the
        /// retry below.
        /// </summary>
        private void TestConfiguration(TestToDo testToDo, bool ignoreKnownWrongPassword = false)
        {
            KnosServiceConfigurationBiz knosServiceConfigurationBiz = new KnosServiceConfigurationBiz();
            string connectionTestResult = knosServiceConfigurationBiz.TestConfiguration(this.DataContext as Common.Configuration.KnosServiceConfiguration, testToDo, ignoreKnownWrongPassword);
            // Uses Contains rather than equality, so any result text that includes "OK" counts as
            // success, unlike the exact match in the API control.
            if (connectionTestResult.Contains("OK"))
            {
                MessageBox.Show("Test completato con successo", "Risultato test", MessageBoxButton.OK, MessageBoxImage.None);
            }
            else
            {
                MessageBox.Show(connectionTestResult, "Risultato test", MessageBoxButton.OK, MessageBoxImage.None);
                // Only a CS_Server failure offers a retry, and the prompt defaults to No. Example:
                // a first call with false fails, the user answers Yes, and a second call runs with
                // true; if that fails too, the prompt appears again.
                if (testToDo == TestToDo.CS_Server && MessageBox.Show("Al 5° errore di password sbagliata l'utenza verrà bloccata e dovrà essere sbloccata dal servizio. Riprovare l'autenticazione ignorando gli errori passati?", "Conferma tentativo login", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
                {
                    // Recursive retry; it repeats for as long as the CS test keeps failing and the
                    // user keeps answering Yes.
                    this.TestConfiguration(testToDo, true);
                }
            }
        }
        private void btnLaunchXmlToCCTConfig_Click(object sender, RoutedEventArgs e)
        {
            FileXmlToCCTConfigurationList fileXmlToCCTConfigurationList = new FileXmlToCCTConfigurationList();
            fileXmlToCCTConfigurationList.ShowDialog();
        }
        private void btnLaunchXmlToCCTCfgExport_Click(object sender, RoutedEventArgs e)
        {
            XmlExportToFile xmlExportToFile = new XmlExportToFile();
            xmlExportToFile.ShowDialog();
        }
        private void btnLaunchXmlToCCTCfgImport_Click(object sender, RoutedEventArgs e)
        {
            // Stays null on cancel, so no import dialog opens; CheckFileExists only accepts a file
            // that already exists.
            string fileMapPath = null;
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            openFileDialog.Filter = "MAP Files (.map)|*.map|Text Files (.txt)|*.txt|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Multiselect = false;
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() == true)
            {
                fileMapPath = openFileDialog.FileName;
            }
            if (fileMapPath != null)
            {
                XmlImportFromFile xmlImportFromFile = new XmlImportFromFile();
                // Loads the map file before showing the modal dialog, so the dialog opens with its
                // configurations already in place.
                xmlImportFromFile.LoadConfigurationsFromFile(fileMapPath);
                xmlImportFromFile.ShowDialog();
            }
        }
    }
}
