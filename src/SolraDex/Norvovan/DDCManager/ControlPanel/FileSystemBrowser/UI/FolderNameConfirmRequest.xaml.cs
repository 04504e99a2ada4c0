/*
 * Shows a modal dialog asking for a new folder name and returns it only when the user confirms.
 * FolderNameRequest sets StartPath, opens the window and reads FolderNameToCreate after OK. Each
 * key release in the text box reruns Validate, which enables or disables OK, shows or hides the
 * red border and error label, and copies the text into FolderNameToCreate.
 */
using System.Windows;
using System.Windows.Input;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.UI
{
    /// <summary>
    /// Interaction logic for FolderNameConfirmRequest.xaml
    /// </summary>
    public partial class FolderNameConfirmRequest : Window
    {
        public static readonly DependencyProperty StartPathProperty = DependencyProperty.Register("StartPath", typeof(string), typeof(FolderNameConfirmRequest));
        public static readonly DependencyProperty FolderNameToCreateProperty = DependencyProperty.Register("FolderNameToCreate", typeof(string), typeof(FolderNameConfirmRequest));
        public FolderNameConfirmRequest()
        {
            InitializeComponent();
            PreviewKeyUp += StartAdvancedPanelConfirmRequest_PreviewKeyUp;
        }

        /// <summary>
        /// Preview handler so Escape cancels even when the text box or a button has focus; setting
        /// DialogResult to false closes the dialog.
        /// </summary>
        void StartAdvancedPanelConfirmRequest_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) btnCancel_Click(null, null);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            txtFolderNameBox.Focus();
        }

        #region Events

        private void txtFolderNameBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Validation runs before the Enter check so a key that makes the name invalid cannot
            // confirm it.
            Validate();
            if (btnOK.IsEnabled)
            {
                if (e.Key == Key.Return || e.Key == Key.Return) btnOK_Click(null, null);
            }
        }

        private void Validate()
        {
            btnOK.IsEnabled = !string.IsNullOrWhiteSpace(txtFolderNameBox.Text);
            try
            {
                // Path.Combine serves only as a check: it throws for characters not allowed in
                // paths, and also when StartPath is null, so OK stays disabled unless StartPath
                // was set.
                System.IO.Path.Combine(StartPath, txtFolderNameBox.Text);
                FolderNameToCreate = txtFolderNameBox.Text;
            }
            catch { btnOK.IsEnabled = false; }

            if (btnOK.IsEnabled) { lblError.Visibility = Visibility.Hidden; brdFolderName.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent); }
            else
            {
                brdFolderName.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                lblError.Visibility = Visibility.Visible;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Revalidates on every confirm, including the call from the Enter handler, so
            // DialogResult becomes true only for a name that passed.
            Validate();
            if (!btnOK.IsEnabled) return;
            DialogResult = true;
        }

        #endregion

        #region Properties

        public string StartPath
        {
            get { return (string)GetValue(StartPathProperty); }
            set { SetValue(StartPathProperty, value); }
        }

        public string FolderNameToCreate
        {
            get { return (string)GetValue(FolderNameToCreateProperty); }
            set { SetValue(FolderNameToCreateProperty, value); }
        }

        #endregion

        public static string FolderNameRequest(string startPath)
        {
            var frm = new FolderNameConfirmRequest { StartPath = startPath };
            if (frm.ShowDialog() == true)
            {
                return frm.FolderNameToCreate;
            }

            // Null means the dialog was cancelled, by Annulla, Escape or the window's close
            // button.
            return null;
        }
    }
}
