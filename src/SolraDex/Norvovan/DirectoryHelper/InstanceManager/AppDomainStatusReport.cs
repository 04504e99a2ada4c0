/*
 * Status result returned by the domain service, with Message set to AVVIATO or NON AVVIATO by
 * AppDomainEngineManager or to an error text.
 */
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager
{
	[DataContract]
	public class AppDomainStatusReport
	{
		public static string AVVIATO = "AVVIATO";
		public static string NON_AVVIATO = "NON AVVIATO";

		[DataMember]
		public string Message
		{
			get;
			set;
		}
	}
}
