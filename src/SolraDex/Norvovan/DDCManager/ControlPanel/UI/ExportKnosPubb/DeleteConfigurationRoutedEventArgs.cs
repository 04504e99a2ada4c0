using System.Windows;
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb
{
    /// <summary>
    /// Event data for the Deleting And Deleted Events
    /// </summary>
    public class DeleteConfigurationRoutedEventArgs : RoutedEventArgs
    {
        public DeleteConfigurationRoutedEventArgs(RoutedEvent routedEvent)
            : base(routedEvent)
        {
        }
        public ExportKnosToDbMappingConfig ConfigToDelete { get; set; }
    }
}
