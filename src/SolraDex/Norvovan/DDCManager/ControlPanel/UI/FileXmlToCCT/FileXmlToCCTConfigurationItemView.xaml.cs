/*
 * A list row for one XML-to-CCT mapping configuration that signals its ancestors through two
 * bubbling routed events instead of acting on the configuration itself. The trash button only
 * raises DeleteConfiguration. The edit button opens the configuration panel on the row's
 * DataContext and raises ModifyConfiguration once that call returns.
 */
using System.Windows;
using System.Windows.Controls;


using SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml;
using SolraDex.Norvovan.DDCManager.Common;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT
{
    /// <summary>
    /// Interaction logic for FileXmlToCCTConfigurationItemView.xaml
    /// </summary>
    public partial class FileXmlToCCTConfigurationItemView : UserControl
    {
        /// <summary>
        /// Bubble routing lets one handler on a containing element serve every row, and RaiseEvent
        /// sets the args' Source to the row that raised it.
        /// </summary>
        public static readonly RoutedEvent DeleteConfigurationEvent =
            EventManager.RegisterRoutedEvent("DeleteConfiguration", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FileXmlToCCTConfigurationItemView));

        public event RoutedEventHandler DeleteConfiguration
        {
            add { AddHandler(DeleteConfigurationEvent, value); }
            remove { RemoveHandler(DeleteConfigurationEvent, value); }
        }
        public static readonly RoutedEvent ModifyConfigurationEvent =
            EventManager.RegisterRoutedEvent("ModifyConfiguration", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FileXmlToCCTConfigurationItemView));

        public event RoutedEventHandler ModifyConfiguration
        {
            add { AddHandler(ModifyConfigurationEvent, value); }
            remove { RemoveHandler(ModifyConfigurationEvent, value); }
        }
        /// <summary>
        /// The args carry nothing but the routed event, so handlers identify the configuration
        /// through the source element.
        /// </summary>
        void RaiseDeleteConfigurationEvent()
        {
            RoutedEventArgs args = new RoutedEventArgs(DeleteConfigurationEvent);
            RaiseEvent(args);
        }
        void RaiseModifyConfigurationEvent()
        {
            RoutedEventArgs args = new RoutedEventArgs(ModifyConfigurationEvent);
            RaiseEvent(args);
        }

        public FileXmlToCCTConfigurationItemView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Removing the configuration is left to whoever handles the bubbled event.
        /// </summary>
        private void btnTrash_Click(object sender, RoutedEventArgs e)
        {
            RaiseDeleteConfigurationEvent();
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The cast gives null when the DataContext is not an XMLToCCTMappingConfig.
            FileXmlToCCTConfigurationPanel.ShowDialog(this.DataContext as XMLToCCTMappingConfig, Visibility.Visible);

            // This is raised after the panel call returns, even if nothing was changed.
            RaiseModifyConfigurationEvent();
        }
    }
}
