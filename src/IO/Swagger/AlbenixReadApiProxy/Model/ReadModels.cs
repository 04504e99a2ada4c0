/*
 * Defines the data contracts for the invoice read API. DataMember names fix the JSON field names,
 * and EmitDefaultValue=false leaves out unset (null) values. InvoicesV2Api does not send the two
 * request-parameter classes as a body; it reads their properties into query parameters. A list
 * response nests its items under Content.InvoiceList and its paging state under Page.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IO.Swagger.AlbenixReadApiProxy.Model
{
    /// <summary>
    /// DownloadInvoiceRequestParams
    /// </summary>
    [DataContract]
    public partial class DownloadInvoiceRequestParams
    {
        /// <summary>
        /// Formato del file richiesto
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum FormatEnum
        {
            /// <summary>
            /// StringEnumConverter together with EnumMember writes the member as the text "XML",
            /// not as the number 1. The numbering starts at 1, so default(FormatEnum) (0) names no
            /// member; the nullable Format uses null for "not chosen".
            /// </summary>
            [EnumMember(Value = "XML")]
            XML = 1,
            [EnumMember(Value = "PDF")]
            PDF = 2,
            [EnumMember(Value = "HTML")]
            HTML = 3
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadInvoiceRequestParams" /> class.
        /// </summary>
        public DownloadInvoiceRequestParams(FormatEnum? format = default(FormatEnum?), string style = default(string))
        {
            // Every argument defaults to null, so new DownloadInvoiceRequestParams() makes
            // Download2 send no format.
            this.Format = format;
            this.Style = style;
        }

        [DataMember(Name="format", EmitDefaultValue=false)]
        public FormatEnum? Format { get; set; }

        [DataMember(Name="style", EmitDefaultValue=false)]
        public string Style { get; set; }
    }

    /// <summary>
    /// GetAllInvoicesRequestParamsV2List
    /// </summary>
    [DataContract]
    public partial class GetAllInvoicesRequestParamsV2List
    {
        /// <summary>
        /// Every filter is optional and defaults to null, and GetAll2 sends only the non-null ones.
        /// For example, new GetAllInvoicesRequestParamsV2List(lastTimestampFrom: 1000) yields only
        /// lastTimestampFrom=1000.
        /// </summary>
        public GetAllInvoicesRequestParamsV2List(string continuationToken = default(string), long? lastTimestampFrom = default(long?), bool? active = default(bool?), string ownerId = default(string), long? status = default(long?))
        {
            this.ContinuationToken = continuationToken;
            this.LastTimestampFrom = lastTimestampFrom;
            this.Active = active;
            this.OwnerId = ownerId;
            this.Status = status;
        }

        [DataMember(Name="continuationToken", EmitDefaultValue=false)]
        public string ContinuationToken { get; set; }

        /// <summary>
        /// Same type as InvoiceResourceList.LastTimestamp on the returned items.
        /// </summary>
        [DataMember(Name="lastTimestampFrom", EmitDefaultValue=false)]
        public long? LastTimestampFrom { get; set; }

        [DataMember(Name="active", EmitDefaultValue=false)]
        public bool? Active { get; set; }

        [DataMember(Name="ownerId", EmitDefaultValue=false)]
        public string OwnerId { get; set; }

        [DataMember(Name="status", EmitDefaultValue=false)]
        public long? Status { get; set; }
    }

    /// <summary>
    /// SlicedResourcesInvoiceResourceList
    /// </summary>
    [DataContract]
    public partial class SlicedResourcesInvoiceResourceList
    {
        /// <summary>
        /// The items sit one level down, in Content.InvoiceList, not directly in this object.
        /// </summary>
        [DataMember(Name="content", EmitDefaultValue=false)]
        public InvoiceResourceListContainer Content { get; set; }

        [DataMember(Name="page", EmitDefaultValue=false)]
        public SliceMetadata Page { get; set; }
    }

    /// <summary>
    /// InvoiceResourceListContainer
    /// </summary>
    [DataContract]
    public partial class InvoiceResourceListContainer
    {
        [DataMember(Name="invoiceList", EmitDefaultValue=false)]
        public List<InvoiceResourceList> InvoiceList { get; set; }
    }

    /// <summary>
    /// SliceMetadata
    /// </summary>
    [DataContract]
    public partial class SliceMetadata
    {
        /// <summary>
        /// Nullable, so a response without hasNext reads as null rather than false; callers must
        /// decide how to treat null.
        /// </summary>
        [DataMember(Name="hasNext", EmitDefaultValue=false)]
        public bool? HasNext { get; set; }

        [DataMember(Name="continuationToken", EmitDefaultValue=false)]
        public string ContinuationToken { get; set; }
    }

    /// <summary>
    /// InvoiceResourceList
    /// </summary>
    [DataContract]
    public partial class InvoiceResourceList
    {
        [DataMember(Name="hubId", EmitDefaultValue=false)]
        public string HubId { get; set; }

        [DataMember(Name="flowType", EmitDefaultValue=false)]
        public string FlowType { get; set; }

        [DataMember(Name="lastTimestamp", EmitDefaultValue=false)]
        public long? LastTimestamp { get; set; }

        [DataMember(Name="docDate", EmitDefaultValue=false)]
        public string DocDate { get; set; }

        [DataMember(Name="currentStatusName", EmitDefaultValue=false)]
        public string CurrentStatusName { get; set; }

        [DataMember(Name="fileName", EmitDefaultValue=false)]
        public string FileName { get; set; }

        [DataMember(Name="active", EmitDefaultValue=false)]
        public bool? Active { get; set; }

        [DataMember(Name="senderId", EmitDefaultValue=false)]
        public string SenderId { get; set; }

        [DataMember(Name="recipientId", EmitDefaultValue=false)]
        public string RecipientId { get; set; }
    }

    /// <summary>
    /// DownloadOriginalResponse
    /// </summary>
    [DataContract]
    public partial class DownloadOriginalResponse
    {
        /// <summary>
        /// Json.NET reads a byte[] from a base64 JSON string, so File holds the decoded bytes.
        /// </summary>
        [DataMember(Name="file", EmitDefaultValue=false)]
        public byte[] File { get; set; }

        [DataMember(Name="fileName", EmitDefaultValue=false)]
        public string FileName { get; set; }
    }

    /// <summary>
    /// DownloadAllMessagesResponse
    /// </summary>
    [DataContract]
    public partial class DownloadAllMessagesResponse
    {
        /// <summary>
        /// MessageResource.Content is a string, so unlike DownloadOriginalResponse.File each
        /// message stays encoded until the caller decodes it.
        /// </summary>
        [DataMember(Name="messages", EmitDefaultValue=false)]
        public List<MessageResource> Messages { get; set; }
    }

    /// <summary>
    /// MessageResource
    /// </summary>
    [DataContract]
    public partial class MessageResource
    {
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Contenuto in base64
        /// </summary>
        [DataMember(Name="content", EmitDefaultValue=false)]
        public string Content { get; set; }
    }
}
