/*
 * Source field on the export side that supplies a fixed Value instead of reading data. Its Key is
 * the same constant text whatever Value holds.
 */
using System.Xml.XPath;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine
{
    [DataContract]
    public class ConstantDataConfiguration : SourceFieldConfiguration
    {
        [DataMember]
        public string Value { get; set; }

        public override string Key
        {
            get { return "Valore costante senza Id"; }
        }
    }
}
