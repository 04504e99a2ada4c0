/*
 * Data-contract classes for the invoice write API. UploadInvoiceRequest is the body of an upload
 * and holds a list of AttachmentV2 items, UploadInvoiceResponse carries the hubId string returned
 * by an upload, and RejectRequestDetail holds the reason sent with a rejection. Each serialized
 * member has a DataMember name for its JSON key and EmitDefaultValue=false, so properties left
 * null are omitted from the body instead of being sent as null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IO.Swagger.AlbenixWriteApiProxy.Model
{
    /// <summary>
    /// UploadInvoiceRequest
    /// </summary>
    [DataContract]
    public partial class UploadInvoiceRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UploadInvoiceRequest" /> class.
        /// </summary>
        public UploadInvoiceRequest(string annotation = default(string), List<AttachmentV2> attachments = default(List<AttachmentV2>), string batchId = default(string), string content = default(string), Dictionary<string, string> extraData = default(Dictionary<string, string>), string fileName = default(string), string flowType = default(string), string hubId = default(string), string id = default(string), string recipientId = default(string), string senderId = default(string), string transmitterId = default(string), string category = default(string), string date = default(string))
        {
            // Every constructor argument defaults to null, so a request can be built with named
            // arguments for just the fields a given upload needs.
            this.Annotation = annotation;
            this.Attachments = attachments;
            this.BatchId = batchId;
            this.Content = content;
            this.ExtraData = extraData;
            this.FileName = fileName;
            this.FlowType = flowType;
            this.HubId = hubId;
            this.Id = id;
            this.RecipientId = recipientId;
            this.SenderId = senderId;
            this.TransmitterId = transmitterId;
            this.Category = category;
            this.Date = date;
        }

        [DataMember(Name="annotation", EmitDefaultValue=false)]
        public string Annotation { get; set; }

        /// <summary>
        /// The list is stored by reference. A null list is omitted, but an empty list is not the
        /// default value and is written as an empty array.
        /// </summary>
        [DataMember(Name="attachments", EmitDefaultValue=false)]
        public List<AttachmentV2> Attachments { get; set; }

        [DataMember(Name="batchId", EmitDefaultValue=false)]
        public string BatchId { get; set; }

        /// <summary>
        /// Contenuto del file in base64
        /// </summary>
        [DataMember(Name="content", EmitDefaultValue=false)]
        public string Content { get; set; }

        /// <summary>
        /// Free-form string pairs stored by reference; later changes to the caller's dictionary
        /// before serialization are sent as well.
        /// </summary>
        [DataMember(Name="extraData", EmitDefaultValue=false)]
        public Dictionary<string, string> ExtraData { get; set; }

        [DataMember(Name="fileName", EmitDefaultValue=false)]
        public string FileName { get; set; }

        [DataMember(Name="flowType", EmitDefaultValue=false)]
        public string FlowType { get; set; }

        /// <summary>
        /// The request has its own hubId field, separate from the hubId path parameter that
        /// AcceptFile and RejectFile take.
        /// </summary>
        [DataMember(Name="hubId", EmitDefaultValue=false)]
        public string HubId { get; set; }

        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }

        [DataMember(Name="recipientId", EmitDefaultValue=false)]
        public string RecipientId { get; set; }

        [DataMember(Name="senderId", EmitDefaultValue=false)]
        public string SenderId { get; set; }

        [DataMember(Name="transmitterId", EmitDefaultValue=false)]
        public string TransmitterId { get; set; }

        [DataMember(Name="category", EmitDefaultValue=false)]
        public string Category { get; set; }

        /// <summary>
        /// Date is a string rather than a DateTime, so no date formatting is applied and the value
        /// is sent exactly as given.
        /// </summary>
        [DataMember(Name="date", EmitDefaultValue=false)]
        public string Date { get; set; }
    }

    /// <summary>
    /// AttachmentV2
    /// </summary>
    [DataContract]
    public partial class AttachmentV2
    {
        /// <summary>
        /// Both arguments default to null; an attachment built without them contributes no members
        /// to its array element.
        /// </summary>
        public AttachmentV2(string content = default(string), string fileName = default(string))
        {
            this.Content = content;
            this.FileName = fileName;
        }

        [DataMember(Name="content", EmitDefaultValue=false)]
        public string Content { get; set; }

        [DataMember(Name="fileName", EmitDefaultValue=false)]
        public string FileName { get; set; }
    }

    /// <summary>
    /// UploadInvoiceResponse
    /// </summary>
    [DataContract]
    public partial class UploadInvoiceResponse
    {
        /// <summary>
        /// With no explicit constructor, C# supplies a public parameterless one, which a
        /// deserializer can use before filling HubId from the "hubId" member.
        /// </summary>
        [DataMember(Name="hubId", EmitDefaultValue=false)]
        public string HubId { get; set; }
    }

    /// <summary>
    /// RejectRequestDetail
    /// </summary>
    [DataContract]
    public partial class RejectRequestDetail
    {
        /// <summary>
        /// Reason defaults to null. A detail built without it serializes with no members, yet
        /// RejectFile still sends it as the post body.
        /// </summary>
        public RejectRequestDetail(string reason = default(string))
        {
            this.Reason = reason;
        }

        [DataMember(Name="reason", EmitDefaultValue=false)]
        public string Reason { get; set; }
    }
}
