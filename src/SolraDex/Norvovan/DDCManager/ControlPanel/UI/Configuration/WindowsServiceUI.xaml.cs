/*
 * Hosts a button that opens the Windows service controller in its "ShowOnly" mode through
 * ServiceControllerLauncher.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI.Configuration
{
    /// <summary>
    /// Logica di interazione per WindowsServiceUI.xaml
    /// </summary>
    public partial class WindowsServiceUI : UserControl
    {
        public WindowsServiceUI()
        {
            InitializeComponent();
        }

        private void btnStartServiceController_Click(object sender, RoutedEventArgs e)
        {
            ServiceControllerLauncher.LaunchController("ShowOnly");
        }
    }
}
