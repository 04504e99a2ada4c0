/*
 * Entity row recording a database version number and its update time.
 */
namespace SolraDex.Norvovan.DDCManager.Storage
{
    using System;
    
    public class VersionInfo
    {
        public int DbVersion { get; set; }
        public System.DateTime UpdateTime { get; set; }
    }
}
