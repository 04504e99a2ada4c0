/*
 * Describes a folder node and derives its display name from Path.
 */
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
                {
                    // Trailing separators are trimmed so that C:\Data\ yields Data. A root such as
                    // C:\ leaves an empty name, so the whole Path is shown instead.
                    var name = System.IO.Path.GetFileName(Path.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar));
                    return string.IsNullOrEmpty(name) ? Path : name;
                }
                return null;
            }
        }
    }
}
