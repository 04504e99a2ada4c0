using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IO.Swagger.AlbenixWrite.Model
{
    /// <summary>
    /// Esito della firma sincrona: file firmato in base64
    /// </summary>
    [DataContract]
    public partial class SyncSignatureResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SyncSignatureResponse" /> class.
        /// </summary>
        public SyncSignatureResponse(string signedFile = default(string))
        {
            this.SignedFile = signedFile;
        }

        [DataMember(Name="signedFile", EmitDefaultValue=false)]
        public string SignedFile { get; set; }
    }
}
