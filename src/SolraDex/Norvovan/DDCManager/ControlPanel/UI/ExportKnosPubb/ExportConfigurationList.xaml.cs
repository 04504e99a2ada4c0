/*
 * Window listing the office's mapping configurations, loaded through one Biz object whose
 * configuration is the DataContext. Each row carries its own mapping, so each row button finds its
 * item through its DataContext. Editing and adding open the modal ExportConfigurationPanel with
 * the test button shown, then save the whole configuration.
 */
using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb
{
    /// <summary>
    /// The DMS to preservation mappings of the office: add, edit (ExportConfigurationPanel), delete; every change is saved.
    /// </summary>
    public partial class ExportConfigurationList : Window
    {
        private readonly ExportKnosToCCTConfigurationBiz biz = new ExportKnosToCCTConfigurationBiz();

        public ExportConfigurationList()
        {
            InitializeComponent();
            biz.LoadConfiguration();
            DataContext = biz.CurrentConfiguration;
        }

        private void btnTrash_Click(object sender, RoutedEventArgs e)
        {
            // The clicked button's DataContext is the row's mapping; anything else does nothing.
            var config = (sender as FrameworkElement)?.DataContext as ExportKnosToDbMappingConfig;
            if (config != null && MessageBox.Show("Eliminare la configurazione " + config.Id + "?", "Eliminazione configurazione", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                biz.RemoveKnosToDbConfig(config);
            }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            var config = (sender as FrameworkElement)?.DataContext as ExportKnosToDbMappingConfig;
            if (config == null)
                return;
            // The panel edits the object in place and has no cancel, so the save follows whether
            // or not the user changed anything.
            ExportConfigurationPanel.ShowDialog(config, Visibility.Visible);
            Save();
        }

        private void Save()
        {
            if (!biz.SaveConfiguration())
                MessageBox.Show("Salvataggio della configurazione non riuscito");
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // The new configuration from CreateNewConfiguration is edited and then saved.
            ExportConfigurationPanel.ShowDialog(biz.CreateNewConfiguration(), Visibility.Visible);
            Save();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
