/*
 * Import-side source field that supplies a fixed Value. Its Key is constant text, so every
 * instance reports the same key.
 */
using System.Xml.XPath;
using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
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
