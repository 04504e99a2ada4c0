/*
 * Defines WCF request and response contracts for export configuration. They cover listing sources,
 * destinations and CDD destination types, and fetching the fields defined for a source or
 * destination class. Detail requests carry an integer IdClass, and their responses have an
 * IdClassRequested next to the field list. Each response type here also carries an ErrorMessage
 * string beside its data.
 */
using SolraDex.Norvovan.DDCManager.Common.ExportEngine;
using SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
    #region Export To CDD

    /// <summary>
    /// It has no members, so the request carries no filter.
    /// </summary>
    [DataContract]
    public class ExportToCCDDestinationListRequest
    {
    }

    [DataContract]
    public class ExportToCCDDestinationListResponse
    {
        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }

        [DataMember]
        public List<ExportToIndiceDaConservare> DefinedTypes
        {
            get;
            set;
        }
    }

    #endregion

    [DataContract]
    public class ExportAvailableSourceDetailsRequest
    {
        /// <summary>
        /// Identifies the class whose source fields are requested.
        /// </summary>
        [DataMember]
        public int IdClass { get; set; }

    }

    [DataContract]
    public class ExportAvailableSourceDetailsResponse
    {
        /// <summary>
        /// Corresponds to the request's IdClass and ties DefinedFields to the class asked for.
        /// </summary>
        [DataMember]
        public int IdClassRequested { get; set; }

        [DataMember]
        public List<SourceDataFieldConfiguration> DefinedFields
        {
            get;
            set;
        }

        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }
    }

    [DataContract]
    public class ExportAvailableDestinationDetailsRequest
    {
        /// <summary>
        /// Same shape as the source details request, but it selects destination fields instead.
        /// </summary>
        [DataMember]
        public int IdClass { get; set; }

    }

    [DataContract]
    public class ExportAvailableDestinationDetailsResponse
    {
        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }

        [DataMember]
        public int IdClassRequested { get; set; }

        [DataMember]
        public List<DestinationFieldConfiguration> DefinedFields
        {
            get;
            set;
        }

    }

    /// <summary>
    /// It takes no parameters, like the destination list request.
    /// </summary>
    [DataContract]
    public class ExportAvailableSourcesRequest
    {
    }

    [DataContract]
    public class ExportAvailableSourcesResponse
    {
        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }

        [DataMember]
        public List<ExportPubblicationSource> AvailableSources
        {
            get;
            set;
        }
    }

    [DataContract]
    public class ExportAvailableDestinationRequest
    {
    }

    [DataContract]
    public class ExportAvailableDestinationResponse
    {
        [DataMember]
        public string ErrorMessage
        {
            get;
            set;
        }

        [DataMember]
        public List<ExportDestination> Destinations
        {
            get;
            set;
        }
    }
}
