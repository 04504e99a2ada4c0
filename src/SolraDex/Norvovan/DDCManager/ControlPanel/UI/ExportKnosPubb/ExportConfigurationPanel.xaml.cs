using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb
{
    /// <summary>
    /// Edits one DMS to preservation mapping; the test asks the office to check it. Opened from the list (test
    /// shown) or from a .map export/import preview (test hidden).
    /// </summary>
    public partial class ExportConfigurationPanel : Window
    {
        private readonly ExportKnosToDbMappingConfig config;

        public ExportConfigurationPanel(ExportKnosToDbMappingConfig config, Visibility testVisibility)
        {
            InitializeComponent();
            this.config = config;
            DataContext = config;
            btnTest.Visibility = testVisibility;
        }

        public static void ShowDialog(ExportKnosToDbMappingConfig config, Visibility testVisibility)
        {
            if (config == null)
                return;
            new ExportConfigurationPanel(config, testVisibility).ShowDialog();
        }

        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            var biz = new ExportKnosToCCTConfigurationBiz();
            MessageBox.Show(biz.TestConfiguration(config), "Risultato test configurazione");
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
