/*
 * Handler signature for a delete-configuration event, receiving the sender and
 * DeleteConfigurationRoutedEventArgs.
 */
using System.Windows;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.FileXmlToCCT
{
    public delegate void DeleteConfigurationRoutedEvent(object sender,DeleteConfigurationRoutedEventArgs args);
}
