/*
 * Lets the user edit a notification configuration and test it. SetCurrentBiz must run first: it
 * binds the control's DataContext to the biz object's CurrentConfiguration, loads the stored
 * password into the password box, and then hooks the handler that writes later password edits back
 * to that configuration. The test button shows the text returned by the biz test in a message box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
using SolraDex.Norvovan.DDCManager.ControlPanel.Biz;
using SolraDex.Norvovan.DDCManager.ControlPanel.Framework;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Logica di interazione per NotificationConfigurationUI.xaml
    /// </summary>
    public partial class NotificationConfigurationUI : UserControl
    {
        private NotificationConfigurationBiz iBiz;

        public NotificationConfigurationUI()
        {
            InitializeComponent();
        }

        internal void SetCurrentBiz(IConfigurationBiz activeConfiguration)
        {
            iBiz = activeConfiguration as NotificationConfigurationBiz;

            BindingHelper.CreateBinding(this, DataContextProperty, activeConfiguration, "CurrentConfiguration", BindingMode.OneWay);
            // The password is loaded before the handler is attached, so this first assignment is
            // not written back to the configuration.
            pwdMail.Password = ((NotificationConfigurationBiz)activeConfiguration).CurrentConfiguration.Password;
            pwdMail.PasswordChanged += new RoutedEventHandler(pwdMail_PasswordChanged);
        }

        /// <summary>
        /// PasswordBox.Password is not a dependency property and cannot be bound, so each change is
        /// copied by hand into the bound configuration.
        /// </summary>
        private void pwdMail_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ((NotificationConfiguration)DataContext).Password = pwdMail.Password;
        }

        private void btnTestCurrentConfiguration_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MessageBox.Show(iBiz.TestCurrentConfiguration(), "Risultato test configurazione notifica", MessageBoxButton.OK, MessageBoxImage.None);
            }
            catch (System.Exception error)
            {
                // Any exception from the test is shown to the user with its full text instead of
                // propagating.
                MessageBox.Show(string.Format("Eccezione durante l'invocazione del test. Errore : {0}", error));
            }
        }
    }
}
