/*
 * Code-behind for a WPF user control that edits a KnosApiConfiguration. SetCurrentBiz binds the
 * control's DataContext to the business object's CurrentConfiguration and copies the stored
 * password into the password box. After that, each PasswordChanged event writes the typed text
 * back onto that same configuration. The test button runs a connection test on whatever
 * DataContext holds and, on success, offers to save through the business object kept by
 * SetCurrentBiz. The other buttons open dialogs for data-decoder mapping and for configuring,
 * exporting and importing XML and CCT map files.
 */
using System;
using System.Windows;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.DataDecoder;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.DMSToCCT;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.XmlToDMS;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Logica di interazione per KnosApiServiceConfigurationUI.xaml
    /// </summary>
    public partial class KnosApiServiceConfigurationUI : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Business object handed over by SetCurrentBiz, used here only to save after a successful
        /// test; it is null if the object passed in is of another type.
        /// </summary>
        private KnosApiServiceConfigurationBiz kscb;
        public KnosApiServiceConfigurationUI()
        {
            this.InitializeComponent();
            // PasswordBox.Password is not a dependency property and cannot be bound, so the
            // password is copied onto the configuration by hand on every change.
            this.pwdServices.PasswordChanged += new RoutedEventHandler(this.pwdServices_PasswordChanged);
        }
        private void pwdServices_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((KnosApiConfiguration)this.DataContext).KnosPassword = this.pwdServices.Password;
        }
        internal void SetCurrentBiz(IConfigurationBiz activeConfiguration)
        {
            this.kscb = (activeConfiguration as KnosApiServiceConfigurationBiz);
            // One-way binding, so DataContext follows CurrentConfiguration on the business object;
            // the type check below reads whatever DataContext holds once the binding is made.
            BindingHelper.CreateBinding(this, System.Windows.FrameworkElement.DataContextProperty, activeConfiguration, "CurrentConfiguration", System.Windows.Data.BindingMode.OneWay, null);
            if (this.DataContext is KnosApiConfiguration)
            {
                // Seeds the box from the stored value; without this the box would start empty even
                // when a password is already saved.
                this.pwdServices.Password = ((KnosApiConfiguration)this.DataContext).KnosPassword;
            }
        }
        private void btnTestCurrentConfiguration_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                KnosApiServiceConfigurationBiz knosApiServiceConfigurationBiz = new KnosApiServiceConfigurationBiz();
                // The test runs on a fresh business object; only the exact string "OK" counts as
                // success, and any other text is shown as the failure message.
                string text = knosApiServiceConfigurationBiz.TestConfiguration(this.DataContext as KnosApiConfiguration);
                if (text == "OK")
                {
                    text = "Test completato con successo";
                    if (MessageBox.Show("Il test è stato completato correttamente, salvare la configurazione?", "Salva configurazione", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                    {
                        // Short-circuit order: SaveConfiguration is called only when the
                        // configuration reports a change, so answering Yes with nothing changed
                        // neither saves nor shows a message.
                        if (this.kscb.CurrentConfiguration.IsConfigurationChanged && this.kscb.SaveConfiguration())
                        {
                            MessageBox.Show("Configurazione salvata correttamente");
                        }
                    }
                }
                else
                {
                    MessageBox.Show(text, "Risultato test directory", MessageBoxButton.OK, MessageBoxImage.None);
                }
            }
            catch (Exception ex)
            {
                // Formatting the exception directly uses its full string form, so the message and
                // stack trace are both shown.
                MessageBox.Show(string.Format("Eccezione durante l'invocazione del test Eccezione:{0}", ex));
            }
        }
        private void btnLaunchDataDecoderConfig_Click(object sender, RoutedEventArgs e)
        {
            DataDecoderControlPanel.ShowAndLoad("MacroAreaToIdPaese");
        }
        private void btnLaunchXmlConfig_Click(object sender, RoutedEventArgs e)
        {
            ImportConfigurationList importConfigurationList = new ImportConfigurationList();
            importConfigurationList.ShowDialog();
        }
        private void btnLaunchXmlExport_Click(object sender, RoutedEventArgs e)
        {
            ExportToFile exportToFile = new ExportToFile();
            exportToFile.ShowDialog();
        }
        private void btnLaunchXmlImport_Click(object sender, RoutedEventArgs e)
        {
            // Stays null if the dialog is cancelled, so the import window opens only after a file
            // is picked; FilterIndex is 1-based, which makes the .map filter the default.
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
                ImportFromFile importFromFile = new ImportFromFile();
                // Configurations are loaded before the modal dialog is shown, so the dialog opens
                // already populated.
                importFromFile.LoadConfigurationsFromFile(fileMapPath);
                importFromFile.ShowDialog();
            }
        }
        private void btnLaunchTypeToCCTConfig_Click(object sender, RoutedEventArgs e)
        {
            ExportConfigurationList exportConfigurationList = new ExportConfigurationList();
            exportConfigurationList.ShowDialog();
        }
        private void btnLaunchTypeToCCTExport_Click(object sender, RoutedEventArgs e)
        {
            CCTExportToFile cCTExportToFile = new CCTExportToFile();
            cCTExportToFile.ShowDialog();
        }
        private void btnLaunchTypeToCCTImport_Click(object sender, RoutedEventArgs e)
        {
            // Same file selection as the XML import above, but it feeds the CCT import dialog
            // instead.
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
                CCTImportFromFile cCTImportFromFile = new CCTImportFromFile();
                cCTImportFromFile.LoadConfigurationsFromFile(fileMapPath);
                cCTImportFromFile.ShowDialog();
            }
        }
    }
}
