/*
 * A modal password prompt that guards the complete configuration mode. OK is enabled only while
 * the typed password matches the stored value, ignoring case, and Enter then confirms. Escape or
 * Cancel sets the result to false. AdvanceRequestConfirmed shows the dialog and returns true only
 * when OK set the result.
 */
namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig
{
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Logica di interazione per StartAdvancedPanelConfirmRequest.xaml
    /// </summary>
    public partial class StartAdvancedPanelConfirmRequest : Window
    {
        private string SECRET_PWD = "consulente";
        public StartAdvancedPanelConfirmRequest()
        {
            InitializeComponent();

            this.PreviewKeyUp += StartAdvancedPanelConfirmRequest_PreviewKeyUp;
            this.Loaded += StartAdvancedPanelConfirmRequest_Loaded;
        }

        private void StartAdvancedPanelConfirmRequest_Loaded(object sender, RoutedEventArgs e)
        {           
        }

        private void StartAdvancedPanelConfirmRequest_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // The handler is called with null arguments because it never reads them. Setting
                // DialogResult closes a window opened with ShowDialog.
                this.btnCancel_Click(null, null);
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.pwdBox.Focus();
        }

        private void pwdBox_KeyUp(object sender, KeyEventArgs e)
        {
            // This is rechecked on every key release, so deleting or adding a character after a
            // match disables OK again.
            this.btnOK.IsEnabled = this.SECRET_PWD.Equals(this.pwdBox.Password, System.StringComparison.InvariantCultureIgnoreCase);

            if (this.btnOK.IsEnabled)
            {
                if (e.Key == Key.Return ||
                    e.Key == Key.Enter)
                {
                    this.btnOK_Click(null, null);
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        public static bool AdvanceRequestConfirmed()
        {
            StartAdvancedPanelConfirmRequest reqWindow = new StartAdvancedPanelConfirmRequest();
            // A null dialog result is treated as not confirmed.
            return reqWindow.ShowDialog().GetValueOrDefault(false);
        }
    }
}
