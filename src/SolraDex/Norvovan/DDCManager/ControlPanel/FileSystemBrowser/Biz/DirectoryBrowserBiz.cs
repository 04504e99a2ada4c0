/*
 * Forwards drive and folder browsing, folder creation, folder deletion and validity checks to the
 * directory-browser service proxy, unwrapping each reply into a list or a result string. No state
 * is kept between calls.
 */
using System.Collections.Generic;
using SolraDex.Norvovan.DDCManager.ControlPanel.Communication.Proxy;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz
{
    public class DirectoryBrowserBiz
    {
        #region DriveBiz
        public List<DriveDescriptor> GetDrives()
        {
            // A new proxy is created for every call, so each method works on its own without setup
            // or call order.
            var dbProxy = new DirectoryBrowserServiceProxy();
            return dbProxy.GetCurrentDriveList().DrivesList;
        }
        #endregion

        #region FolderBiz
        internal List<FolderDescriptor> GetDirectories(string path)
        {
            var dbProxy = new DirectoryBrowserServiceProxy();
            return dbProxy.GetFolderList(path).FolderList;
        }

        internal string TryDeleteFolder(string selectedPath)
        {
            var dbProxy = new DirectoryBrowserServiceProxy();
            // The service's Result text is returned unchanged for the caller to interpret.
            return dbProxy.TryDeleteFolder(selectedPath).Result;
        }

        internal string TryAddNewFolder(string selectedPath, string newFolderName)
        {
            var dbProxy = new DirectoryBrowserServiceProxy();
            return dbProxy.TryAddNewFolder(selectedPath, newFolderName).Result;
        }

        internal string CheckDirectoryValidity(string selectedPath)
        {
            var dbProxy = new DirectoryBrowserServiceProxy();
            return dbProxy.CheckDirectoryValidity(selectedPath);
        }
        #endregion
    }
}
