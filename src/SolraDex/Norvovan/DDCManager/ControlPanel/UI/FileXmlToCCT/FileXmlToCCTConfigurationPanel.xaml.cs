using System.Windows;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT
{
    /// <summary>
    /// Edits one XML file to preservation mapping; the test asks the office to check it. Opened from the list (test
    /// shown) or from a .map export/import preview (test hidden).
    /// </summary>
    public partial class FileXmlToCCTConfigurationPanel : Window
    {
        private readonly XMLToCCTMappingConfig config;

        public FileXmlToCCTConfigurationPanel(XMLToCCTMappingConfig config, Visibility testVisibility)
        {
            InitializeComponent();
            this.config = config;
            DataContext = config;
            btnTest.Visibility = testVisibility;
        }

        public static void ShowDialog(XMLToCCTMappingConfig config, Visibility testVisibility)
        {
            if (config == null)
                return;
            new FileXmlToCCTConfigurationPanel(config, testVisibility).ShowDialog();
        }

        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            var biz = new FileXmlToCCTConfigurationBiz();
            string preValidation = biz.PreValidateConfig(config);
            MessageBox.Show(preValidation != "OK" ? preValidation : biz.TestConfiguration(config), "Risultato test configurazione");
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
