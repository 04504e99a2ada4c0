using System.Windows;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Event data for the deletion of an XML → DMS mapping.
    /// </summary>
    public class DeleteConfigurationRoutedEventArgs : RoutedEventArgs
    {
        public DeleteConfigurationRoutedEventArgs(RoutedEvent routedEvent)
            : base(routedEvent)
        {
        }
        public ImportXmlToDbMappingConfig ConfigToDelete { get; set; }
    }
}
