using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Edits one XML to DMS mapping; the test asks the office to check it. Opened from the list (test
    /// shown) or from a .map export/import preview (test hidden).
    /// </summary>
    public partial class ImportConfigurationPanel : Window
    {
        private readonly ImportXmlToDbMappingConfig config;

        public ImportConfigurationPanel(ImportXmlToDbMappingConfig config, Visibility testVisibility)
        {
            InitializeComponent();
            this.config = config;
            DataContext = config;
            btnTest.Visibility = testVisibility;
        }

        public static void ShowDialog(ImportXmlToDbMappingConfig config, Visibility testVisibility)
        {
            if (config == null)
                return;
            new ImportConfigurationPanel(config, testVisibility).ShowDialog();
        }

        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            var biz = new ImportXmlToDbConfigurationBiz();
            MessageBox.Show(biz.TestConfiguration(config), "Risultato test configurazione");
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
