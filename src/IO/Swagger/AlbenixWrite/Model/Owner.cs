/*
 * Holds the owner fields of a signature request: company name, personal names, fiscal code, vat
 * and a kind string. It is a data-contract object that SyncSignatureRequest.Owner places into the
 * serialized body. The constructor only copies its optional arguments and does not check that they
 * agree with each other.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IO.Swagger.AlbenixWrite.Model
{
    /// <summary>
    /// Titolare del documento firmato
    /// </summary>
    [DataContract]
    public partial class Owner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Owner" /> class.
        /// </summary>
        public Owner(string companyName = default(string), string firstName = default(string), string fiscalCode = default(string), string kind = default(string), string lastName = default(string), string vat = default(string))
        {
            // All arguments default to null. With EmitDefaultValue=false, a null property is left
            // out of the serialized object instead of being written as null.
            this.CompanyName = companyName;
            this.FirstName = firstName;
            this.FiscalCode = fiscalCode;
            this.Kind = kind;
            this.LastName = lastName;
            this.Vat = vat;
        }

        [DataMember(Name="companyName", EmitDefaultValue=false)]
        public string CompanyName { get; set; }

        [DataMember(Name="firstName", EmitDefaultValue=false)]
        public string FirstName { get; set; }

        [DataMember(Name="fiscalCode", EmitDefaultValue=false)]
        public string FiscalCode { get; set; }

        /// <summary>
        /// Kind is a free string with no allowed values enforced here, so whatever the caller sets
        /// is passed through unchanged.
        /// </summary>
        [DataMember(Name="kind", EmitDefaultValue=false)]
        public string Kind { get; set; }

        [DataMember(Name="lastName", EmitDefaultValue=false)]
        public string LastName { get; set; }

        [DataMember(Name="vat", EmitDefaultValue=false)]
        public string Vat { get; set; }
    }
}
