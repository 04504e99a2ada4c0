/*
 * A constant-source field for import mappings. AddConstantValue in ImportConfiguration creates one
 * with placeholder text.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ConstantDataConfiguration : SourceFieldConfiguration
    {
        [DataMember]
        
        public string Value { get; set; }

       public override string Key
        {
            get { return @"Valore costante senza Id"; }
        }
    }
}
