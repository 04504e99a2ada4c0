/*
 * Data contracts for drives and folders exchanged with the directory-browser service; both keep
 * their location in Path, and ToString returns it so a node displays as its path.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz
{
    // DataContracts are serialized by using the Data Contract Serializer.
    [DataContract]
    public abstract class NodeDescriptor
    {
        [DataMember]
        public string Path { get; set; }
        public override string ToString() { return Path; }
        [DataMember]
        public virtual bool IsDeleteAllowed { get; set; }
    }

    [DataContract]
    public class DriveDescriptor : NodeDescriptor
    {
        [DataMember]
        public string Drive { get { return Path; } set { Path = value; } }
        public string Name { get { return Path; } }
        /// <summary>
        /// Drives can never be deleted: the getter is always false and the setter discards every
        /// value, including deserialized ones.
        /// </summary>
        public override bool IsDeleteAllowed { get { return false; } set { } }
    }

    [DataContract]
    public class FolderDescriptor : NodeDescriptor
    {
        public string Name { get { return Path == null ? null : System.IO.Path.GetFileName(Path); } }
    }
}
