using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// The XML to DMS mappings of the office: add, edit (ImportConfigurationPanel), delete; every change is saved.
    /// </summary>
    public partial class ImportConfigurationList : Window
    {
        private readonly ImportXmlToDbConfigurationBiz biz = new ImportXmlToDbConfigurationBiz();

        public ImportConfigurationList()
        {
            InitializeComponent();
            biz.LoadConfiguration();
            DataContext = biz.CurrentConfiguration;
            AddHandler(ImportConfigurationItemView.DeleteConfigurationEvent, new RoutedEventHandler(OnDeleteConfiguration));
            AddHandler(ImportConfigurationItemView.ModifyConfigurationEvent, new RoutedEventHandler(OnModifyConfiguration));
        }

        private void OnDeleteConfiguration(object sender, RoutedEventArgs e)
        {
            var config = (e.OriginalSource as FrameworkElement)?.DataContext as ImportXmlToDbMappingConfig;
            if (config != null && MessageBox.Show("Eliminare la configurazione " + config.Id + "?", "Eliminazione configurazione", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                biz.RemoveXmlConfig(config);
            }
        }

        private void OnModifyConfiguration(object sender, RoutedEventArgs e)
        {
            if (!biz.SaveConfiguration())
                MessageBox.Show("Salvataggio della configurazione non riuscito");
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            ImportConfigurationPanel.ShowDialog(biz.CreateNewConfiguration(), Visibility.Visible);
            OnModifyConfiguration(sender, e);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
