/*
 * Abstract base for import source fields, holding two serialized flags and a Key that each
 * subclass supplies: the XML path for XML fields, fixed text for constants.
 */
using System.Xml.XPath;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.ImportEngine;

namespace SolraDex.Norvovan.DDCManager.KnosApi.DDCSender.ImportEngine
{
    [DataContract]
    public abstract class SourceFieldConfiguration: FieldConfiguration
    {
        [DataMember]
        public bool IsConstantValue { get; set; }

        [DataMember]
        public bool IsStandardValue { get; set; }

        public abstract string Key {get;}
    };
}
