/*
 * Declares the handler signature for a delete-configuration event: the sender plus
 * DeleteConfigurationRoutedEventArgs.
 */
using System.Windows;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ExportKnosPubb
{
    public delegate void DeleteConfigurationRoutedEvent(object sender,DeleteConfigurationRoutedEventArgs args);
}
