using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT
{
    /// <summary>
    /// The XML file to preservation mappings of the office: add, edit (FileXmlToCCTConfigurationPanel), delete; every change is saved.
    /// </summary>
    public partial class FileXmlToCCTConfigurationList : Window
    {
        private readonly FileXmlToCCTConfigurationBiz biz = new FileXmlToCCTConfigurationBiz();

        public FileXmlToCCTConfigurationList()
        {
            InitializeComponent();
            biz.LoadConfiguration();
            DataContext = biz.CurrentConfiguration;
            AddHandler(FileXmlToCCTConfigurationItemView.DeleteConfigurationEvent, new RoutedEventHandler(OnDeleteConfiguration));
            AddHandler(FileXmlToCCTConfigurationItemView.ModifyConfigurationEvent, new RoutedEventHandler(OnModifyConfiguration));
        }

        private void OnDeleteConfiguration(object sender, RoutedEventArgs e)
        {
            var config = (e.OriginalSource as FrameworkElement)?.DataContext as XMLToCCTMappingConfig;
            if (config != null && MessageBox.Show("Eliminare la configurazione " + config.Id + "?", "Eliminazione configurazione", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                biz.RemoveKnosToDbConfig(config);
            }
        }

        private void OnModifyConfiguration(object sender, RoutedEventArgs e)
        {
            if (!biz.SaveConfiguration())
                MessageBox.Show("Salvataggio della configurazione non riuscito");
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            FileXmlToCCTConfigurationPanel.ShowDialog(biz.CreateNewConfiguration(), Visibility.Visible);
            OnModifyConfiguration(sender, e);
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
