/*
 * A list row for one export mapping configuration whose edit button opens the export configuration
 * panel on the bound config and then notifies ancestors.
 */
using System.Windows;
using System.Windows.Controls;


using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.DMSToCCT
{
    /// <summary>
    /// Interaction logic for CCTConfigurationItem.xaml
    /// </summary>
    public partial class CCTConfigurationItem : UserControl
    {
        public CCTConfigurationItem()
        {
            InitializeComponent();
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            ExportConfigurationPanel.ShowDialog(this.DataContext as ExportKnosToDbMappingConfig, Visibility.Hidden);
            // This reuses ImportConfigurationItemView's routed event, so ancestors handling that
            // event also receive edits from these rows.
            RoutedEventArgs args = new RoutedEventArgs(ImportConfigurationItemView.ModifyConfigurationEvent);
            RaiseEvent(args);
        }
    }
}
