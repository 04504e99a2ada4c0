/*
 * Job identifier whose Id is the source file's full path; the attachment path is carried alongside
 * and does not affect Id.
 */
using SolraDex.Norvovan.DDCManager.Common.Model;

namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class DirAnalizerJobIdentifier : IJobIdentifier
    {
        public string SourceFullPath { get; set; }
        public string AttachFullPath { get; set; }
        public string Id
        {
            get
            {
                return this.SourceFullPath;
            }
        }
    }
}
