/*
 * Describes one synchronous signature request: the file itself (name and string content, or the
 * withoutFile flag), a batch and transmitter id, a document type, a signature mode, free metadata,
 * and the nested Owner and CryptoApplianceSigner objects. The constructor copies its optional
 * arguments into properties. Each property carries a DataMember name for the JSON key and
 * EmitDefaultValue=false, so unset members drop out of the body.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IO.Swagger.AlbenixWrite.Model
{
    /// <summary>
    /// Richiesta di firma sincrona di un file (contenuto base64)
    /// </summary>
    [DataContract]
    public partial class SyncSignatureRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SyncSignatureRequest" /> class.
        /// </summary>
        public SyncSignatureRequest(bool? autoSendCCT = default(bool?), string batchId = default(string), string documentType = default(string), string fileContent = default(string), string fileName = default(string), Dictionary<string, string> metadata = default(Dictionary<string, string>), Owner owner = default(Owner), string signatureMode = default(string), CryptoApplianceSigner signer = default(CryptoApplianceSigner), string transmitterId = default(string), bool? withoutFile = default(bool?))
        {
            // Every argument defaults to null, so callers can use named arguments to set only the
            // fields a given request needs and leave the rest out of the output.
            this.AutoSendCCT = autoSendCCT;
            this.BatchId = batchId;
            this.DocumentType = documentType;
            // FileContent is a string, not bytes, so the caller must already have encoded the file
            // as text (base64, per the class summary) before building the request.
            this.FileContent = fileContent;
            this.FileName = fileName;
            // The metadata map is stored by reference, not copied, so later changes to the
            // caller's dictionary before serialization show up in the request.
            this.Metadata = metadata;
            this.Owner = owner;
            this.SignatureMode = signatureMode;
            this.Signer = signer;
            this.TransmitterId = transmitterId;
            this.WithoutFile = withoutFile;
        }

        [DataMember(Name="autoSendCCT", EmitDefaultValue=false)]
        public bool? AutoSendCCT { get; set; }

        [DataMember(Name="batchId", EmitDefaultValue=false)]
        public string BatchId { get; set; }

        [DataMember(Name="documentType", EmitDefaultValue=false)]
        public string DocumentType { get; set; }

        [DataMember(Name="fileContent", EmitDefaultValue=false)]
        public string FileContent { get; set; }

        [DataMember(Name="fileName", EmitDefaultValue=false)]
        public string FileName { get; set; }

        [DataMember(Name="metadata", EmitDefaultValue=false)]
        public Dictionary<string, string> Metadata { get; set; }

        /// <summary>
        /// Owner and Signer are nested objects that serialize as nested JSON members under the keys
        /// "owner" and "signer". A null one is omitted entirely.
        /// </summary>
        [DataMember(Name="owner", EmitDefaultValue=false)]
        public Owner Owner { get; set; }

        [DataMember(Name="signatureMode", EmitDefaultValue=false)]
        public string SignatureMode { get; set; }

        [DataMember(Name="signer", EmitDefaultValue=false)]
        public CryptoApplianceSigner Signer { get; set; }

        [DataMember(Name="transmitterId", EmitDefaultValue=false)]
        public string TransmitterId { get; set; }

        /// <summary>
        /// Nullable like AutoSendCCT: null omits the member, while an explicit false is still
        /// written.
        /// </summary>
        [DataMember(Name="withoutFile", EmitDefaultValue=false)]
        public bool? WithoutFile { get; set; }
    }
}
