using System.IO;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz
{
    [DataContract]
    public class FolderDescriptor : NodeDescriptor
    {
        public string Name
        {
            get
            {
                if (Path != null)
                    return System.IO.Path.GetDirectoryName(Path);
                return null;
            }
        }
    }
}
