namespace SolraDex.Norvovan.DDCManager.KnownSchemas.HUB.Messages {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.com/hub/messaggi/esitofattura/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("EsitoFattura", Namespace="http://www.solradex.com/hub/messaggi/esitofattura/v1.0", IsNullable=false)]
    public class EsitoFattura_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IHubMessage, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument
    {
        
        private string hubIdField;
        
        private EsitoCommittente_Type esitoField;
        
        private string descrizioneField;
        
        public string HubId
        {
            get
            {
                return this.hubIdField;
            }
            set
            {
                this.hubIdField = value;
            }
        }
        
        public EsitoCommittente_Type Esito
        {
            get
            {
                return this.esitoField;
            }
            set
            {
                this.esitoField = value;
            }
        }
        
        public string Descrizione
        {
            get
            {
                return this.descrizioneField;
            }
            set
            {
                this.descrizioneField = value;
            }
        }

        public System.Version SchemaVersion()
        {
            return new System.Version("1.0");
        }
    }
}
