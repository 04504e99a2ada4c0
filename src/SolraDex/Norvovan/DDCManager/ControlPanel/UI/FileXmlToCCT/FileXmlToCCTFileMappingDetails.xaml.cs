/*
 * Detail panel for one XML-to-file mapping entry, whose remove button works on the
 * XmlToFileConfiguration in the DataContext. A DataContext change calls RefreshBinding, which only
 * reads the current DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.DataContract.FileXMLToCCT;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT
{
    /// <summary>
    /// Interaction logic for FileXmlToCCTFileMappingDetails.xaml
    /// </summary>
    public partial class FileXmlToCCTFileMappingDetails : UserControl
    {
        public FileXmlToCCTFileMappingDetails()
        {
            InitializeComponent();
            this.DataContextChanged += XmlToFileMappingDetails_DataContextChanged;
        }

        private void XmlToFileMappingDetails_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            RefreshBinding();
        }
        private static void OnCurrentDestinationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as FileXmlToCCTFileMappingDetails).RefreshBinding();
        }

        private void RefreshBinding()
        {
            object dContext = this.DataContext;
        }


        private void btnRemoveConfig_Click(object sender, RoutedEventArgs e)
        {
            // Any other DataContext type makes the button do nothing.
            XmlToFileConfiguration confg = this.DataContext as XmlToFileConfiguration;
            if (confg != null)
            {
                // An entry whose source is a standard value stays in the configuration and only
                // loses its destination; any other entry is taken out of the configuration as a
                // whole.
                if (confg.Source.IsStandardValue)
                {
                    confg.Destination = null;
                }
                else
                {
                    (this.DataContext as XmlToFileConfiguration).RemoveFromConfig();
                }
            }
        }
    }
}
