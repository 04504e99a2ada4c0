/*
 * Defines the WCF message contracts for data decoder configuration. A group is read by its
 * DataGroupId string, a whole DecoderGroup is sent to be saved, and the available configuration is
 * requested without parameters.
 */
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.DataDecoder;

namespace SolraDex.Norvovan.DDCManager.WCFService
{
    [DataContract]
    public class DataDecoderConfigRequest
    {
        [DataMember]
        public string DataGroupId
        {
            get;
            set;
        }
    }

    [DataContract]
    public class DataDecoderGroupConfigResponse
    {
        [DataMember]
        public DecoderGroup DecoderGroup
        {
            get;
            set;
        }
    }

    [DataContract]
    public class DataDecoderSaveConfigRequest
    {
        [DataMember]
        public DecoderGroup DecoderGroup
        {
            get;
            set;
        }
    }

    /// <summary>
    /// It inherits DecoderGroup, so a save reply has the same shape as a group read reply.
    /// </summary>
    [DataContract]
    public class DataDecoderSaveConfigResponse : DataDecoderGroupConfigResponse
    {
    }

    /// <summary>
    /// It has no members, so this request carries no filter.
    /// </summary>
    [DataContract]
    public class DataDecoderAvailableConfigRequest
    {
    }

    [DataContract]
    public class DataDecoderAvailableConfigResponse
    {
        [DataMember]
        public DataDecoderConfig CurrentConfig
        {
            get;
            set;
        }
    }
}
