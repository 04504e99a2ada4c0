/*
 * One sync target folder, with the document status ids routed to it.
 */
namespace SolraDex.Norvovan.DDCManager.DirectoryAnalizer
{
    public class SyncDirectory
	{
		public int[] IdStatues { get; set; }
	
		public string Description { get; set; }

		public string Name { get; set; }

		public string FullPath { get; set; }
	}
}
