/*
 * Describes a drive as a file-browser node. The drive string is kept in the inherited Path, so
 * Drive and Name both return it.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz
{
    [DataContract]
    public class DriveDescriptor : NodeDescriptor
    {
        [DataMember]
        public string Drive
        {
            get { return Path; }
            set { Path = value; }
        }

        public string Name
        {
            get { return Path; }
        }

        public override bool IsDeleteAllowed
        {
            get
            {
                // Drives are never deletable, and the empty setter discards any value assigned.
                return false;
            }
            set { }
        }
    }
}
