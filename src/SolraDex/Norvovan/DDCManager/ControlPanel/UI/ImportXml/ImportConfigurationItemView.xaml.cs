/*
 * A list-item control that turns its trash and edit button clicks into two bubbling routed events,
 * so a parent container can react without holding a reference to each item. The edit click first
 * passes the item's DataContext, cast to ImportXmlToDbMappingConfig, to
 * ImportConfigurationPanel.ShowDialog, then raises the modify event.
 */
using System.Windows;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.ImportXml
{
    /// <summary>
    /// Logica di interazione per ImportConfigurationItemView.xaml
    /// </summary>
    public partial class ImportConfigurationItemView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Bubble routing lets an ancestor, such as the host list, handle clicks from every item
        /// with one handler and find which item raised the event through the event's Source.
        /// </summary>
        public static readonly RoutedEvent DeleteConfigurationEvent =
       EventManager.RegisterRoutedEvent(
           name: "DeleteConfiguration",
           routingStrategy: RoutingStrategy.Bubble,
           handlerType: typeof(RoutedEventHandler),
           ownerType: typeof(ImportConfigurationItemView));

        /// <summary>
        /// This CLR wrapper lets XAML and code attach handlers with the usual event syntax.
        /// </summary>
        public event RoutedEventHandler DeleteConfiguration
        {
            add { AddHandler(DeleteConfigurationEvent, value); }
            remove { RemoveHandler(DeleteConfigurationEvent, value); }
        }
        public static readonly RoutedEvent ModifyConfigurationEvent =
      EventManager.RegisterRoutedEvent(
          name: "ModifyConfiguration",
          routingStrategy: RoutingStrategy.Bubble,
          handlerType: typeof(RoutedEventHandler),
          ownerType: typeof(ImportConfigurationItemView));

        public event RoutedEventHandler ModifyConfiguration
        {
            add { AddHandler(ModifyConfigurationEvent, value); }
            remove { RemoveHandler(ModifyConfigurationEvent, value); }
        }

        private void RaiseDeleteConfigurationEvent()
        {
            var newEventArgs = new RoutedEventArgs(routedEvent: DeleteConfigurationEvent);
            RaiseEvent(newEventArgs);
        }
        private void RaiseModifyConfigurationEvent()
        {
            var newEventArgs = new RoutedEventArgs(routedEvent: ModifyConfigurationEvent);
            RaiseEvent(newEventArgs);
        }

        public ImportConfigurationItemView()
        {
            InitializeComponent();
        }

        private void btnTrash_Click(object sender, RoutedEventArgs e)
        {
            RaiseDeleteConfigurationEvent();
        }


        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The as cast yields null when DataContext is another type. The modify event is raised
            // only after ShowDialog returns.
            ImportConfigurationPanel.ShowDialog(this.DataContext as ImportXmlToDbMappingConfig, Visibility.Visible);
            RaiseModifyConfigurationEvent();
        }
    }
}
