/*
 * Defines the registry read API contracts for a company, whose Uffici list holds OfficeResource
 * items with Id and Descrizione. The DataMember names keep the API's Italian JSON field names, and
 * null values are omitted on serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IO.Swagger.AlbenixRegistryReadProxy.Model
{
    /// <summary>
    /// CompanyResource: azienda gestita dall'account
    /// </summary>
    [DataContract]
    public partial class CompanyResource
    {
        [DataMember(Name="codiceFiscale", EmitDefaultValue=false)]
        public string CodiceFiscale { get; set; }

        [DataMember(Name="partitaIva", EmitDefaultValue=false)]
        public string PartitaIva { get; set; }

        [DataMember(Name="ragioneSociale", EmitDefaultValue=false)]
        public string RagioneSociale { get; set; }

        [DataMember(Name="tipologia", EmitDefaultValue=false)]
        public string Tipologia { get; set; }

        /// <summary>
        /// A missing or empty uffici field deserializes as null, not as an empty list.
        /// </summary>
        [DataMember(Name="uffici", EmitDefaultValue=false)]
        public List<OfficeResource> Uffici { get; set; }
    }

    /// <summary>
    /// OfficeResource: ufficio di un'azienda
    /// </summary>
    [DataContract]
    public partial class OfficeResource
    {
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        [DataMember(Name="descrizione", EmitDefaultValue=false)]
        public string Descrizione { get; set; }
    }
}
