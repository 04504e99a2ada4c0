/*
 * A WCF service contract for browsing drives and folders, adding or deleting a folder, and
 * checking a path, each call returning a response object or a string.
 */
using System.ServiceModel;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
    [ServiceContract()]
    public interface IDirectoryBrowserServices
    {



        [OperationContract]
        DriveListResponse GetCurrentDriveList();

        [OperationContract]
        FolderListResponse GetFolderList(string path);

        [OperationContract]
        DeleteFolderResponse TryDeleteFolder(string selectedPath);

        /// <summary>
        /// The new folder's name is passed apart from the selected path, which is the folder it is
        /// added under.
        /// </summary>
        [OperationContract]
        AddFolderResponse TryAddNewFolder(string selectedPath, string newFolderName);

        [OperationContract]
        string CheckDirectoryValidity(string selectedPath);


    }
}
