using System.Windows;
using SolraDex.Norvovan.DDCManager.Common.FileXMLToCCT;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT
{
    /// <summary>
    /// Event data for the deletion of an XML file → CCT mapping.
    /// </summary>
    public class DeleteConfigurationRoutedEventArgs : RoutedEventArgs
    {
        public DeleteConfigurationRoutedEventArgs(RoutedEvent routedEvent)
            : base(routedEvent)
        {
        }
        public XMLToCCTMappingConfig ConfigToDelete { get; set; }
    }
}
