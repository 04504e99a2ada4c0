/*
 * Describes a publication type by class id, class name and description. The KnownType entries let
 * serializers accept either derived type in its place.
 */
namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    using System.Runtime.Serialization;

    [DataContract]
    [KnownType(typeof(ExportDestination))]
    [KnownType(typeof(ExportPubblicationSource))]
    public class PubblicationTypeDescriptor
    {
        [DataMember]
        public virtual int IdClass { get; set; }

        [DataMember]
        public string ClassName { get; set; }

       [DataMember]
        public string Description { get; set; }
    }

}
