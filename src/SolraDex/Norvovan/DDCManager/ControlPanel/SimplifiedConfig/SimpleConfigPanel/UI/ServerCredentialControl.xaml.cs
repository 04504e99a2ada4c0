/*
 * Reusable user name and password editor whose labels are dependency properties with default
 * texts. A PasswordBox cannot be bound, so the password is synced by hand through dynamic access
 * to whatever the DataContext holds. It is read into the box when the context changes and written
 * back on every change in the box.
 */
using System.Windows;
using System.Windows.Controls;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.UI
{
    /// <summary>
    /// Logica di interazione per ServerCredentialControl.xaml
    /// </summary>
    public partial class ServerCredentialControl : UserControl
    {
        /// <summary>
        /// Default label texts; a host can override either one through its dependency property.
        /// </summary>
        public static readonly DependencyProperty UserNameCredentialDescriptionProperty = DependencyProperty.Register("UserNameCredentialDescription", typeof(string), typeof(ServerCredentialControl), new PropertyMetadata("Nome utente / Username"));
        public static readonly DependencyProperty PasswordCredentialDescriptionProperty = DependencyProperty.Register("PasswordCredentialDescription", typeof(string), typeof(ServerCredentialControl), new PropertyMetadata("Password"));
        
        public ServerCredentialControl()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(ServerCredentialControl_DataContextChanged);
            this.pwdBox.PasswordChanged += new RoutedEventHandler(pwdBox_PasswordChanged);
        }

        void pwdBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                dynamic dataContextAsDynamic = this.DataContext;
                // Dynamic access lets any context with a Password property work. If the context is
                // null or has no settable Password, the runtime throws and the empty catch
                // silently drops the change.
                dataContextAsDynamic.Password = pwdBox.Password;
            }
            catch
            {
            }
        }

        void ServerCredentialControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                dynamic dataContextAsDynamic = this.DataContext;
                // Loads the new context's password into the box; a context without a readable
                // Password is ignored by the empty catch and the box keeps its old text.
                pwdBox.Password = dataContextAsDynamic.Password;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets or sets the user name credential description.
        /// </summary>
        /// <value>
        /// The user name credential description.
        /// </value>
        public string UserNameCredentialDescription
        {
            get { return (string)GetValue(UserNameCredentialDescriptionProperty); }
            set { SetValue(UserNameCredentialDescriptionProperty, value); }
        }

        /// <summary>
        /// Gets or sets the password credential description.
        /// </summary>
        /// <value>
        /// The password credential description.
        /// </value>
        public string PasswordCredentialDescription
        {
            get { return (string)GetValue(PasswordCredentialDescriptionProperty); }
            set { SetValue(PasswordCredentialDescriptionProperty, value); }
        }
    }
}
