/*
 * Holds the signer details that go inside a synchronous signature request: contact fields,
 * identity fields, a pin and a flag about sending email again. It is a plain data-contract object.
 * The constructor copies each optional argument into its property, and SyncSignatureRequest.Signer
 * carries the object to the serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IO.Swagger.AlbenixWrite.Model
{
    /// <summary>
    /// Firmatario sul CryptoAppliance
    /// </summary>
    [DataContract]
    public partial class CryptoApplianceSigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoApplianceSigner" /> class.
        /// </summary>
        public CryptoApplianceSigner(bool? canEmailBeSentAgain = default(bool?), string email = default(string), string firstName = default(string), string fiscalCode = default(string), string lastName = default(string), string mobile = default(string), string pin = default(string))
        {
            // Every argument defaults to null, so a signer built with no arguments has all
            // properties null. Serializers that honor EmitDefaultValue=false then write it with no
            // members.
            this.CanEmailBeSentAgain = canEmailBeSentAgain;
            this.Email = email;
            this.FirstName = firstName;
            this.FiscalCode = fiscalCode;
            this.LastName = lastName;
            this.Mobile = mobile;
            this.Pin = pin;
        }

        /// <summary>
        /// Nullable, so an unset flag (null, left out of the output) is kept apart from an explicit
        /// false. Because the default of bool? is null, an explicit false is still written.
        /// </summary>
        [DataMember(Name="canEmailBeSentAgain", EmitDefaultValue=false)]
        public bool? CanEmailBeSentAgain { get; set; }

        [DataMember(Name="email", EmitDefaultValue=false)]
        public string Email { get; set; }

        [DataMember(Name="firstName", EmitDefaultValue=false)]
        public string FirstName { get; set; }

        [DataMember(Name="fiscalCode", EmitDefaultValue=false)]
        public string FiscalCode { get; set; }

        [DataMember(Name="lastName", EmitDefaultValue=false)]
        public string LastName { get; set; }

        [DataMember(Name="mobile", EmitDefaultValue=false)]
        public string Mobile { get; set; }

        [DataMember(Name="pin", EmitDefaultValue=false)]
        public string Pin { get; set; }
    }
}
