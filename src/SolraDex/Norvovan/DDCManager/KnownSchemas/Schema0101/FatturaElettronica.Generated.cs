namespace SolraDex.Norvovan.DDCManager.KnownSchemas.Schema0101 {
    using System.Xml.Serialization;
    
    // FatturaPA v1.1: radice qualificata, elementi figli non qualificati
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    [System.Xml.Serialization.XmlRootAttribute("FatturaElettronica", Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1", IsNullable=false)]
    public partial class FatturaElettronicaType : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFatturaElettronicaType, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument {
        
        private FatturaElettronicaHeaderType fatturaElettronicaHeaderField;
        
        private FatturaElettronicaBodyType[] fatturaElettronicaBodyField;
        
        private string versioneField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatturaElettronicaHeaderType FatturaElettronicaHeader {
            get {
                return this.fatturaElettronicaHeaderField;
            }
            set {
                this.fatturaElettronicaHeaderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FatturaElettronicaBody", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FatturaElettronicaBodyType[] FatturaElettronicaBody {
            get {
                return this.fatturaElettronicaBodyField;
            }
            set {
                this.fatturaElettronicaBodyField = value;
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
            return new System.Version("1.1");
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class FatturaElettronicaHeaderType {
        
        private DatiTrasmissioneType datiTrasmissioneField;
        
        private CedentePrestatoreType cedentePrestatoreField;
        
        private CessionarioCommittenteType cessionarioCommittenteField;
        
        private SoggettoEmittenteType soggettoEmittenteField;
        
        private bool soggettoEmittenteSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiTrasmissioneType DatiTrasmissione {
            get {
                return this.datiTrasmissioneField;
            }
            set {
                this.datiTrasmissioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CedentePrestatoreType CedentePrestatore {
            get {
                return this.cedentePrestatoreField;
            }
            set {
                this.cedentePrestatoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CessionarioCommittenteType CessionarioCommittente {
            get {
                return this.cessionarioCommittenteField;
            }
            set {
                this.cessionarioCommittenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SoggettoEmittenteType SoggettoEmittente {
            get {
                return this.soggettoEmittenteField;
            }
            set {
                this.soggettoEmittenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoggettoEmittenteSpecified {
            get {
                return this.soggettoEmittenteSpecifiedField;
            }
            set {
                this.soggettoEmittenteSpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class DatiTrasmissioneType {
        
        private IdFiscaleType idTrasmittenteField;
        
        private string progressivoInvioField;
        
        private FormatoTrasmissioneType formatoTrasmissioneField;
        
        private string codiceDestinatarioField;
        
        private string pECDestinatarioField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdTrasmittente {
            get {
                return this.idTrasmittenteField;
            }
            set {
                this.idTrasmittenteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProgressivoInvio {
            get {
                return this.progressivoInvioField;
            }
            set {
                this.progressivoInvioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FormatoTrasmissioneType FormatoTrasmissione {
            get {
                return this.formatoTrasmissioneField;
            }
            set {
                this.formatoTrasmissioneField = value;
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
        public string PECDestinatario {
            get {
                return this.pECDestinatarioField;
            }
            set {
                this.pECDestinatarioField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class IdFiscaleType {
        
        private string idPaeseField;
        
        private string idCodiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdPaese {
            get {
                return this.idPaeseField;
            }
            set {
                this.idPaeseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdCodice {
            get {
                return this.idCodiceField;
            }
            set {
                this.idCodiceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class CedentePrestatoreType {
        
        private DatiAnagraficiCedenteType datiAnagraficiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiAnagraficiCedenteType DatiAnagrafici {
            get {
                return this.datiAnagraficiField;
            }
            set {
                this.datiAnagraficiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class DatiAnagraficiCedenteType : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFEPADatiAnagrafici {
        
        private IdFiscaleType idFiscaleIVAField;
        
        private string codiceFiscaleField;
        
        private AnagraficaType anagraficaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdFiscaleIVA {
            get {
                return this.idFiscaleIVAField;
            }
            set {
                this.idFiscaleIVAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AnagraficaType Anagrafica {
            get {
                return this.anagraficaField;
            }
            set {
                this.anagraficaField = value;
            }
        }
        
        public string EstraiIdPaese()
        {
            return this.IdFiscaleIVA != null ? this.IdFiscaleIVA.IdPaese : null;
        }
        
        public string EstraiPartitaIva()
        {
            return this.IdFiscaleIVA != null ? this.IdFiscaleIVA.IdCodice : null;
        }
        
        public string EstraiCodiceFiscale(SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.CodiceFiscaleMode mode)
        {
            return SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.FEPADatiAnagraficiHelper.EstraiCodiceFiscale(EstraiIdPaese(), EstraiPartitaIva(), this.CodiceFiscale, mode);
        }
        
        public string EstraiNome()
        {
            return this.Anagrafica != null ? this.Anagrafica.Nome : null;
        }
        
        public string EstraiCognome()
        {
            return this.Anagrafica != null ? this.Anagrafica.Cognome : null;
        }
        
        public string EstraiDenominazione()
        {
            return this.Anagrafica != null ? this.Anagrafica.Denominazione : null;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class CessionarioCommittenteType {
        
        private DatiAnagraficiCessionarioType datiAnagraficiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiAnagraficiCessionarioType DatiAnagrafici {
            get {
                return this.datiAnagraficiField;
            }
            set {
                this.datiAnagraficiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class DatiAnagraficiCessionarioType : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IFEPADatiAnagrafici {
        
        private IdFiscaleType idFiscaleIVAField;
        
        private string codiceFiscaleField;
        
        private AnagraficaType anagraficaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdFiscaleIVA {
            get {
                return this.idFiscaleIVAField;
            }
            set {
                this.idFiscaleIVAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AnagraficaType Anagrafica {
            get {
                return this.anagraficaField;
            }
            set {
                this.anagraficaField = value;
            }
        }
        
        public string EstraiIdPaese()
        {
            return this.IdFiscaleIVA != null ? this.IdFiscaleIVA.IdPaese : null;
        }
        
        public string EstraiPartitaIva()
        {
            return this.IdFiscaleIVA != null ? this.IdFiscaleIVA.IdCodice : null;
        }
        
        public string EstraiCodiceFiscale(SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.CodiceFiscaleMode mode)
        {
            return SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.FEPADatiAnagraficiHelper.EstraiCodiceFiscale(EstraiIdPaese(), EstraiPartitaIva(), this.CodiceFiscale, mode);
        }
        
        public string EstraiNome()
        {
            return this.Anagrafica != null ? this.Anagrafica.Nome : null;
        }
        
        public string EstraiCognome()
        {
            return this.Anagrafica != null ? this.Anagrafica.Cognome : null;
        }
        
        public string EstraiDenominazione()
        {
            return this.Anagrafica != null ? this.Anagrafica.Denominazione : null;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class AnagraficaType {
        
        private string denominazioneField;
        
        private string nomeField;
        
        private string cognomeField;
        
        private string titoloField;
        
        private string codEORIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Denominazione {
            get {
                return this.denominazioneField;
            }
            set {
                this.denominazioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Titolo {
            get {
                return this.titoloField;
            }
            set {
                this.titoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CodEORI {
            get {
                return this.codEORIField;
            }
            set {
                this.codEORIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class FatturaElettronicaBodyType {
        
        private DatiGeneraliType datiGeneraliField;
        
        private AllegatiType[] allegatiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiGeneraliType DatiGenerali {
            get {
                return this.datiGeneraliField;
            }
            set {
                this.datiGeneraliField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Allegati", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AllegatiType[] Allegati {
            get {
                return this.allegatiField;
            }
            set {
                this.allegatiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class DatiGeneraliType {
        
        private DatiGeneraliDocumentoType datiGeneraliDocumentoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatiGeneraliDocumentoType DatiGeneraliDocumento {
            get {
                return this.datiGeneraliDocumentoField;
            }
            set {
                this.datiGeneraliDocumentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class DatiGeneraliDocumentoType {
        
        private TipoDocumentoType tipoDocumentoField;
        
        private string divisaField;
        
        private System.DateTime dataField;
        
        private string numeroField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TipoDocumentoType TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Divisa {
            get {
                return this.divisaField;
            }
            set {
                this.divisaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public partial class AllegatiType {
        
        private string nomeAttachmentField;
        
        private string algoritmoCompressioneField;
        
        private string formatoAttachmentField;
        
        private string descrizioneAttachmentField;
        
        private byte[] attachmentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomeAttachment {
            get {
                return this.nomeAttachmentField;
            }
            set {
                this.nomeAttachmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AlgoritmoCompressione {
            get {
                return this.algoritmoCompressioneField;
            }
            set {
                this.algoritmoCompressioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FormatoAttachment {
            get {
                return this.formatoAttachmentField;
            }
            set {
                this.formatoAttachmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DescrizioneAttachment {
            get {
                return this.descrizioneAttachmentField;
            }
            set {
                this.descrizioneAttachmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] Attachment {
            get {
                return this.attachmentField;
            }
            set {
                this.attachmentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public enum FormatoTrasmissioneType {
        
        /// <remarks/>
        SDI11,
        
        /// <remarks/>
        FPA12,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public enum TipoDocumentoType {
        
        /// <remarks/>
        TD01,
        
        /// <remarks/>
        TD02,
        
        /// <remarks/>
        TD03,
        
        /// <remarks/>
        TD04,
        
        /// <remarks/>
        TD05,
        
        /// <remarks/>
        TD06,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fatturapa.gov.it/sdi/fatturapa/v1.1")]
    public enum SoggettoEmittenteType {
        
        /// <remarks/>
        CC,
        
        /// <remarks/>
        TZ,
    }
}
