/*
 * A WPF list item for one XML-to-CCT mapping config whose edit button opens the configuration
 * dialog on the bound mapping, then bubbles a modify event to its parent.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportExportConfig.XmlToCCT
{
    /// <summary>
    /// Interaction logic for XmlConfigurationItem.xaml
    /// </summary>
    public partial class XmlConfigurationItem : UserControl
    {
        public XmlConfigurationItem()
        {
            InitializeComponent();
 
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The mapping comes from DataContext; a non-mapping context becomes null.
            UI.FileXmlToCCT.FileXmlToCCTConfigurationPanel.ShowDialog(
                this.DataContext as SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT.XMLToCCTMappingConfig,
                Visibility.Hidden);
            // Raised only after the dialog call returns, so handlers see the edited mapping.
            var ev = new RoutedEventArgs(ImportXml.ImportConfigurationItemView.ModifyConfigurationEvent);
            this.RaiseEvent(ev);
        }
    }
}
