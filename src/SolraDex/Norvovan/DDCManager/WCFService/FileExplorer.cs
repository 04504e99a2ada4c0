/*
 * Defines the WCF responses of the directory browser. Two of them carry lists of drive and folder
 * descriptors, and the other two carry a text Result for folder deletion and creation.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
    [DataContract]
    public class DriveListResponse
    {
        /// <summary>
        /// Name is not a data member of the descriptors. Only the path and the delete flag are
        /// serialized, and Name is derived from Path wherever it is read.
        /// </summary>
        [DataMember]
        public List<DriveDescriptor> DrivesList
        {
            get;
            set;
        }
    }

    [DataContract]
    public class FolderListResponse
    {
        [DataMember]
        public List<FolderDescriptor> FolderList
        {
            get;
            set;
        }
    }

    [DataContract]
    public class DeleteFolderResponse
    {
        [DataMember]
        public string Result
        {
            get;
            set;
        }
    }

    [DataContract]
    public class AddFolderResponse
    {
        [DataMember]
        public string Result
        {
            get;
            set;
        }
    }
}
