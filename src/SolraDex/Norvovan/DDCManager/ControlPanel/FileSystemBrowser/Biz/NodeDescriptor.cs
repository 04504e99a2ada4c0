/*
 * Serializable base for file-browser nodes, where Path is both the node's location and its
 * ToString text.
 */
using System.Runtime.Serialization;


namespace SolraDex.Norvovan.DDCManager.ControlPanel.FileSystemBrowser.Biz
{
    [DataContract]
    public abstract class NodeDescriptor
    {
        [DataMember]
        public string Path { get; set; }
        public override string ToString()
        {
            return Path;
        }

        /// <summary>
        /// It is virtual so that subclasses can pin the value, as drives do.
        /// </summary>
        [DataMember]
        public virtual bool IsDeleteAllowed { get; set; }
    }
}
