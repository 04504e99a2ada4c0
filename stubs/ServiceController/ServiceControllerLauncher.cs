// Stand-in for the launcher of the host's Windows-service controller program (it starts, stops and
// shows the service), which is not in this repository: it tells the user so instead of starting it.
using System.Windows;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.UI
{
    public static class ServiceControllerLauncher
    {
        public const string CONTROLLER_MISSING_MESSAGE = "Il programma di controllo del servizio non è presente in questa installazione: avviare o fermare il servizio dal sistema.";

        public static void LaunchController()
        {
            LaunchController(null);
        }

        /// <param name="mode">Start mode the controller would get on its command line (e.g. "ShowOnly").</param>
        public static void LaunchController(string mode)
        {
            MessageBox.Show(CONTROLLER_MISSING_MESSAGE, "Controllo servizio", MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
