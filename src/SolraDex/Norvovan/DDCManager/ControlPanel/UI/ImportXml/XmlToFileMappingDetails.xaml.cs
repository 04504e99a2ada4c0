/*
 * Code-behind for a user control whose data context is an XmlToFileConfiguration; its remove
 * button either clears the mapping's destination or takes the mapping out of the configuration.
 */
using System.Windows;
using System.Windows.Controls;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Interaction logic for XmlToFileMappingDetails.xaml
    /// </summary>
    public partial class XmlToFileMappingDetails : UserControl
    {
        public XmlToFileMappingDetails()
        {
            InitializeComponent();

            this.DataContextChanged += XmlToFileMappingDetails_DataContextChanged;
        }

        /// <summary>
        /// Any change of data context calls RefreshBinding, which only reads the new DataContext.
        /// </summary>
        void XmlToFileMappingDetails_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.RefreshBinding();
        }

        private static void OnCurrentDestinationChanged(DependencyObject d,DependencyPropertyChangedEventArgs e)
        {
            (d as XmlToFileMappingDetails).RefreshBinding();
        }
        
        void RefreshBinding()
        {
            var obj = this.DataContext;
        }

        
        /// <summary>
        /// Does nothing unless the data context is an XmlToFileConfiguration. A standard-value
        /// source keeps its entry and only loses its destination; any other source asks the
        /// configuration to remove it.
        /// </summary>
        private void btnRemoveConfig_Click(object sender, RoutedEventArgs e)
        {
            var objectToManage = this.DataContext as XmlToFileConfiguration;
            if (objectToManage != null)
            {
                if (objectToManage.Source.IsStandardValue)
                {
                    objectToManage.Destination = null;
                }
                else
                {
                    ((XmlToFileConfiguration)this.DataContext).RemoveFromConfig();
                }
            }
        }
    }
}
