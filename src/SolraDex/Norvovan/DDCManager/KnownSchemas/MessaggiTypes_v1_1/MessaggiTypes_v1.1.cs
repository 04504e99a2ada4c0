namespace SolraDex.Norvovan.DDCManager.KnownSchemas.MessaggiTypes_v1_1 {
    using System.Xml.Serialization;
    
    // Messaggi SdI (MessaggiTypes v1.1): elementi figli non qualificati, radice nel namespace dei messaggi
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("RicevutaConsegna", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class RicevutaConsegna_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private string identificativoSdIField;
        
        private string nomeFileField;
        
        private string hashField;
        
        private System.DateTime dataOraRicezioneField;
        
        private System.DateTime dataOraConsegnaField;
        
        private Destinatario_Type destinatarioField;
        
        private RiferimentoArchivio_Type riferimentoArchivioField;
        
        private string messageIdField;
        
        private string pecMessageIdField;
        
        private string noteField;
        
        private string versioneField;
        
        private string intermediarioConDupliceRuoloField;
        
        public RicevutaConsegna_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DataOraRicezione {
            get {
                return this.dataOraRicezioneField;
            }
            set {
                this.dataOraRicezioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DataOraConsegna {
            get {
                return this.dataOraConsegnaField;
            }
            set {
                this.dataOraConsegnaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Destinatario_Type Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiferimentoArchivio_Type RiferimentoArchivio {
            get {
                return this.riferimentoArchivioField;
            }
            set {
                this.riferimentoArchivioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PecMessageId {
            get {
                return this.pecMessageIdField;
            }
            set {
                this.pecMessageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntermediarioConDupliceRuolo {
            get {
                return this.intermediarioConDupliceRuoloField;
            }
            set {
                this.intermediarioConDupliceRuoloField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("NotificaMancataConsegna", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class NotificaMancataConsegna_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private string identificativoSdIField;
        
        private string nomeFileField;
        
        private System.DateTime dataOraRicezioneField;
        
        private RiferimentoArchivio_Type riferimentoArchivioField;
        
        private string descrizioneField;
        
        private string messageIdField;
        
        private string pecMessageIdField;
        
        private string noteField;
        
        private string versioneField;
        
        private string intermediarioConDupliceRuoloField;
        
        public NotificaMancataConsegna_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DataOraRicezione {
            get {
                return this.dataOraRicezioneField;
            }
            set {
                this.dataOraRicezioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiferimentoArchivio_Type RiferimentoArchivio {
            get {
                return this.riferimentoArchivioField;
            }
            set {
                this.riferimentoArchivioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PecMessageId {
            get {
                return this.pecMessageIdField;
            }
            set {
                this.pecMessageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntermediarioConDupliceRuolo {
            get {
                return this.intermediarioConDupliceRuoloField;
            }
            set {
                this.intermediarioConDupliceRuoloField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("NotificaScarto", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class NotificaScarto_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private string identificativoSdIField;
        
        private string nomeFileField;
        
        private System.DateTime dataOraRicezioneField;
        
        private RiferimentoArchivio_Type riferimentoArchivioField;
        
        private Errore_Type[] listaErroriField;
        
        private string messageIdField;
        
        private string pecMessageIdField;
        
        private string noteField;
        
        private string versioneField;
        
        private string intermediarioConDupliceRuoloField;
        
        public NotificaScarto_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DataOraRicezione {
            get {
                return this.dataOraRicezioneField;
            }
            set {
                this.dataOraRicezioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiferimentoArchivio_Type RiferimentoArchivio {
            get {
                return this.riferimentoArchivioField;
            }
            set {
                this.riferimentoArchivioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Errore", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Errore_Type[] ListaErrori {
            get {
                return this.listaErroriField;
            }
            set {
                this.listaErroriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PecMessageId {
            get {
                return this.pecMessageIdField;
            }
            set {
                this.pecMessageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntermediarioConDupliceRuolo {
            get {
                return this.intermediarioConDupliceRuoloField;
            }
            set {
                this.intermediarioConDupliceRuoloField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("NotificaEsito", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class NotificaEsito_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private string identificativoSdIField;
        
        private string nomeFileField;
        
        private NotificaEsitoCommittente_Type esitoCommittenteField;
        
        private string messageIdField;
        
        private string pecMessageIdField;
        
        private string noteField;
        
        private string versioneField;
        
        private string intermediarioConDupliceRuoloField;
        
        public NotificaEsito_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotificaEsitoCommittente_Type EsitoCommittente {
            get {
                return this.esitoCommittenteField;
            }
            set {
                this.esitoCommittenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PecMessageId {
            get {
                return this.pecMessageIdField;
            }
            set {
                this.pecMessageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntermediarioConDupliceRuolo {
            get {
                return this.intermediarioConDupliceRuoloField;
            }
            set {
                this.intermediarioConDupliceRuoloField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("MetadatiInvioFile", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class MetadatiInvioFile_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private string identificativoSdIField;
        
        private string nomeFileField;
        
        private string codiceDestinatarioField;
        
        private string formatoField;
        
        private string tentativiInvioField;
        
        private string messageIdField;
        
        private string noteField;
        
        private string versioneField;
        
        public MetadatiInvioFile_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceDestinatario {
            get {
                return this.codiceDestinatarioField;
            }
            set {
                this.codiceDestinatarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Formato {
            get {
                return this.formatoField;
            }
            set {
                this.formatoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TentativiInvio {
            get {
                return this.tentativiInvioField;
            }
            set {
                this.tentativiInvioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("NotificaEsitoCommittente", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class NotificaEsitoCommittente_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.INotificaEsitoCommittenteMessaggio {
        
        private string identificativoSdIField;
        
        private RiferimentoFattura_Type riferimentoFatturaField;
        
        private EsitoCommittente_Type esitoField;
        
        private string descrizioneField;
        
        private string messageIdCommittenteField;
        
        private string versioneField;
        
        public NotificaEsitoCommittente_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiferimentoFattura_Type RiferimentoFattura {
            get {
                return this.riferimentoFatturaField;
            }
            set {
                this.riferimentoFatturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EsitoCommittente_Type Esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageIdCommittente {
            get {
                return this.messageIdCommittenteField;
            }
            set {
                this.messageIdCommittenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ScartoEsitoCommittente", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class ScartoEsitoCommittente_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private string identificativoSdIField;
        
        private RiferimentoFattura_Type riferimentoFatturaField;
        
        private ScartoEsito_Type scartoField;
        
        private string messageIdField;
        
        private string messageIdCommittenteField;
        
        private string pecMessageIdField;
        
        private string noteField;
        
        private string versioneField;
        
        public ScartoEsitoCommittente_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiferimentoFattura_Type RiferimentoFattura {
            get {
                return this.riferimentoFatturaField;
            }
            set {
                this.riferimentoFatturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScartoEsito_Type Scarto {
            get {
                return this.scartoField;
            }
            set {
                this.scartoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageIdCommittente {
            get {
                return this.messageIdCommittenteField;
            }
            set {
                this.messageIdCommittenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PecMessageId {
            get {
                return this.pecMessageIdField;
            }
            set {
                this.pecMessageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("NotificaDecorrenzaTermini", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class NotificaDecorrenzaTermini_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private string identificativoSdIField;
        
        private RiferimentoFattura_Type riferimentoFatturaField;
        
        private string nomeFileField;
        
        private string descrizioneField;
        
        private string messageIdField;
        
        private string pecMessageIdField;
        
        private string noteField;
        
        private string versioneField;
        
        private string intermediarioConDupliceRuoloField;
        
        public NotificaDecorrenzaTermini_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiferimentoFattura_Type RiferimentoFattura {
            get {
                return this.riferimentoFatturaField;
            }
            set {
                this.riferimentoFatturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PecMessageId {
            get {
                return this.pecMessageIdField;
            }
            set {
                this.pecMessageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntermediarioConDupliceRuolo {
            get {
                return this.intermediarioConDupliceRuoloField;
            }
            set {
                this.intermediarioConDupliceRuoloField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("AttestazioneTrasmissioneFattura", Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0", IsNullable=false)]
    public partial class AttestazioneTrasmissioneFattura_Type : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaMessaggi, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private string identificativoSdIField;
        
        private string nomeFileField;
        
        private System.DateTime dataOraRicezioneField;
        
        private RiferimentoArchivio_Type riferimentoArchivioField;
        
        private Destinatario_Type destinatarioField;
        
        private string messageIdField;
        
        private string pecMessageIdField;
        
        private string noteField;
        
        private string hashFileOriginaleField;
        
        private string versioneField;
        
        private string intermediarioConDupliceRuoloField;
        
        public AttestazioneTrasmissioneFattura_Type() {
            this.versioneField = "1.0";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DataOraRicezione {
            get {
                return this.dataOraRicezioneField;
            }
            set {
                this.dataOraRicezioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RiferimentoArchivio_Type RiferimentoArchivio {
            get {
                return this.riferimentoArchivioField;
            }
            set {
                this.riferimentoArchivioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Destinatario_Type Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PecMessageId {
            get {
                return this.pecMessageIdField;
            }
            set {
                this.pecMessageIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HashFileOriginale {
            get {
                return this.hashFileOriginaleField;
            }
            set {
                this.hashFileOriginaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string versione {
            get {
                return this.versioneField;
            }
            set {
                this.versioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IntermediarioConDupliceRuolo {
            get {
                return this.intermediarioConDupliceRuoloField;
            }
            set {
                this.intermediarioConDupliceRuoloField = value;
            }
        }
        
        public System.Version SchemaVersion()
        {
            return new System.Version(1, 1, 0, 0);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    public partial class Destinatario_Type {
        
        private string codiceField;
        
        private string descrizioneField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    public partial class RiferimentoArchivio_Type {
        
        private string identificativoSdIField;
        
        private string nomeFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                this.identificativoSdIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    public partial class RiferimentoFattura_Type {
        
        private string numeroFatturaField;
        
        private string annoFatturaField;
        
        private string posizioneFatturaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NumeroFattura {
            get {
                return this.numeroFatturaField;
            }
            set {
                this.numeroFatturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AnnoFattura {
            get {
                return this.annoFatturaField;
            }
            set {
                this.annoFatturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PosizioneFattura {
            get {
                return this.posizioneFatturaField;
            }
            set {
                this.posizioneFatturaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    public partial class Errore_Type {
        
        private string codiceField;
        
        private string descrizioneField;
        
        private string suggerimentoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Suggerimento {
            get {
                return this.suggerimentoField;
            }
            set {
                this.suggerimentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    public enum EsitoCommittente_Type {
        
        /// <remarks/>
        EC01,
        
        /// <remarks/>
        EC02,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/messaggi/v1.0")]
    public enum ScartoEsito_Type {
        
        /// <remarks/>
        EN00,
        
        /// <remarks/>
        EN01,
    }
}
