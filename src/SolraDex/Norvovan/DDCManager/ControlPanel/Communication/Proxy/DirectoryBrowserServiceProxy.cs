/*
 * WCF client through which the panel browses folders via the manager service: it lists drives and
 * folders, creates and deletes folders, and checks a chosen path, forwarding each call unchanged
 * to Channel. The address is RemoteServiceConfiguration.ManagerRemoteUri as read at construction.
 */
using System.ServiceModel;
using SolraDex.Norvovan.DDCManager.WCFService;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy
{
    public class DirectoryBrowserServiceProxy : ClientBase<IDirectoryBrowserServices>, IDirectoryBrowserServices
    {
        public DirectoryBrowserServiceProxy() : base("IDirectoryBrowserServices", RemoteServiceConfiguration.ManagerRemoteUri) { }

        public DriveListResponse GetCurrentDriveList()
        {
            return Channel.GetCurrentDriveList();
        }

        public FolderListResponse GetFolderList(string path)
        {
            return Channel.GetFolderList(path);
        }

        /// <summary>
        /// Results come back from the service as response objects or a string; this class neither
        /// interprets nor retries them.
        /// </summary>
        public DeleteFolderResponse TryDeleteFolder(string selectedPath)
        {
            return Channel.TryDeleteFolder(selectedPath);
        }

        public AddFolderResponse TryAddNewFolder(string selectedPath, string newFolderName)
        {
            return Channel.TryAddNewFolder(selectedPath, newFolderName);
        }

        public string CheckDirectoryValidity(string selectedPath)
        {
            return Channel.CheckDirectoryValidity(selectedPath);
        }
    }
}
