using System.Runtime.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    /// <summary>
    /// Base import source; only its description is shared.
    /// </summary>
    [DataContract]
    public class ImportSource
    {
        /// <summary>
        /// Rappresenta la descrizione del sorgente dati
        /// </summary>
        [DataMember]
        public string Description { get; set; }
    }
}
