/*
 * A list item control whose edit button opens the configuration dialog for its bound mapping and
 * then raises a routed modify event, which bubbles to ancestors.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.XmlToDMS
{
    /// <summary>
    /// Interaction logic for ConfigurationItem.xaml
    /// </summary>
    public partial class ConfigurationItem : UserControl
    {
        public ConfigurationItem()
        {
            InitializeComponent();
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {            
            // A data context of any other type reaches the dialog as null.
            ImportConfigurationPanel.ShowDialog(DataContext as ImportXmlToDbMappingConfig, Visibility.Hidden);
            // Raised only after the dialog call returns.
            var ev = new RoutedEventArgs(ImportConfigurationItemView.ModifyConfigurationEvent);
            this.RaiseEvent(ev);
        }
    }
}
