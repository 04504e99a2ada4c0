/*
 * WPF user control whose remove button asks the XmlFilterValue bound as its DataContext to remove
 * itself from its configuration.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Interaction logic for XmlFilterValueDetails.xaml
    /// </summary>
    public partial class XmlFilterValueDetails : UserControl
    {
        public XmlFilterValueDetails()
        {
            InitializeComponent();
        }

        private void btnRemoveConfig_Click(object sender, RoutedEventArgs e)
        {
            // Any other DataContext, including none, makes the click do nothing.
            if (DataContext != null && DataContext is XmlFilterValue)
            {
                ((XmlFilterValue)DataContext).RemoveFromConfig();
            }
        }
    }
}
