namespace SolraDex.Norvovan.DDCManager.KnownSchemas.HUB.Messages {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.com/hub/messaggi/esitofattura/v1.0")]
    public enum EsitoCommittente_Type {
        
        EC01,
        
        EC02,
    }
}
