/*
 * A source field that supplies a literal Value instead of reading from a source document.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ExportEngine
{
    using System.Runtime.Serialization;

    using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;

    [DataContract]
    public class ConstantDataConfiguration : SourceFieldConfiguration
    {
        [DataMember]
        
        public string Value { get; set; }

       /// <summary>
       /// Returns the same fixed text for every instance, whatever Value holds.
       /// </summary>
       public override string Key
        {
            get { return @"Valore costante senza Id"; }
        }
    }
}
