/*
 * Request and response models that Newtonsoft.Json turns into and out of JSON bodies. Each
 * DataMember Name fixes the JSON key: id, digest, nonce or token. EmitDefaultValue=false omits a
 * member while it is null. The request classes take their values through optional constructor
 * arguments, and the response classes are filled by deserialization.
 */
using System.Runtime.Serialization;

namespace IO.Swagger.Model
{
    /// <summary>
    /// CreateNonceRequest
    /// </summary>
    [DataContract]
    public partial class CreateNonceRequest
    {
        public CreateNonceRequest(string id = default(string))
        {
            this.Id = id;
        }

        /// <summary>
        /// With EmitDefaultValue=false and the ApiClient setting NullValueHandling.Ignore, a
        /// request built with no id sends a body without an "id" key.
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
    }

    /// <summary>
    /// CreateNonceResponse
    /// </summary>
    [DataContract]
    public partial class CreateNonceResponse
    {
        [DataMember(Name="nonce", EmitDefaultValue=false)]
        public string Nonce { get; set; }
    }

    /// <summary>
    /// CreateTokenRequest
    /// </summary>
    [DataContract]
    public partial class CreateTokenRequest
    {
        public CreateTokenRequest(string digest = default(string), string id = default(string))
        {
            this.Digest = digest;
            this.Id = id;
        }

        [DataMember(Name="digest", EmitDefaultValue=false)]
        public string Digest { get; set; }

        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
    }

    /// <summary>
    /// CreateTokenResponse
    /// </summary>
    [DataContract]
    public partial class CreateTokenResponse
    {
        [DataMember(Name="token", EmitDefaultValue=false)]
        public string Token { get; set; }
    }
}
