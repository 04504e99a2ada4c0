/*
 * Declares the delegate type for delete-configuration event handlers: the sender plus
 * DeleteConfigurationRoutedEventArgs.
 */
namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    public delegate void DeleteConfigurationRoutedEvent(object sender, DeleteConfigurationRoutedEventArgs args);
}
