using System;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy
{
    /// <summary>
    /// Address of the office's ManagerService (WCFServiceHost opens it at http://localhost:{port}/ManagerService).
    /// The port is the office's ServiceManagerChannelPort, handed to the panel on its command line.
    /// </summary>
    public static class RemoteServiceConfiguration
    {
        public const int DEFAULT_PORT = 410;

        private static int managerPort = DEFAULT_PORT;

        public static int ManagerPort
        {
            get { return managerPort; }
            set { managerPort = value; }
        }

        public static string ManagerRemoteUri
        {
            get { return "http://localhost:" + managerPort.ToString() + "/ManagerService"; }
        }
    }
}
