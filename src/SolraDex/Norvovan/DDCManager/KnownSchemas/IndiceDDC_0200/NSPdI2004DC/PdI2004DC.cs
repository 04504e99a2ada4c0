namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2004DC {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2004DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2004DC/v1.0", IsNullable=true)]
    public class PdI2004DC : PdIBase {
        
        private string codiceDestinatarioField;
        
        private System.Nullable<System.DateTime> dataEmissioneFornitoreField;
        
        private System.Nullable<System.DateTime> dataRegistrazioneField;
        
        private PdIFileType fileTypeField;
        
        private string numeroFatturaFornitoreField;
        
        private string numeroRegistrazioneField;
        
        private int periodoImpostaField;
        
        private string sezionaleField;
        
        private SoggettoDC soggettoFornitoreField;
        
        private string tipoField;
        
        public string CodiceDestinatario {
            get {
                return this.codiceDestinatarioField;
            }
            set {
                this.codiceDestinatarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataEmissioneFornitore {
            get {
                return this.dataEmissioneFornitoreField;
            }
            set {
                this.dataEmissioneFornitoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataRegistrazione {
            get {
                return this.dataRegistrazioneField;
            }
            set {
                this.dataRegistrazioneField = value;
            }
        }
        
        public PdIFileType FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        public string NumeroFatturaFornitore {
            get {
                return this.numeroFatturaFornitoreField;
            }
            set {
                this.numeroFatturaFornitoreField = value;
            }
        }
        
        public string NumeroRegistrazione {
            get {
                return this.numeroRegistrazioneField;
            }
            set {
                this.numeroRegistrazioneField = value;
            }
        }
        
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                this.periodoImpostaField = value;
            }
        }
        
        public string Sezionale {
            get {
                return this.sezionaleField;
            }
            set {
                this.sezionaleField = value;
            }
        }
        
        public SoggettoDC SoggettoFornitore {
            get {
                return this.soggettoFornitoreField;
            }
            set {
                this.soggettoFornitoreField = value;
            }
        }
        
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2004DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2004DC/v1.0", IsNullable=true)]
    public class SoggettoDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string codiceFiscaleField;
        
        private string cognomeField;
        
        private string denominazioneField;
        
        private string idPaeseField;
        
        private string nomeField;
        
        private string partitaIVAField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }
        
        public string Denominazione {
            get {
                return this.denominazioneField;
            }
            set {
                this.denominazioneField = value;
            }
        }
        
        public string IdPaese {
            get {
                return this.idPaeseField;
            }
            set {
                this.idPaeseField = value;
            }
        }
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string PartitaIVA {
            get {
                return this.partitaIVAField;
            }
            set {
                this.partitaIVAField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2004DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2004DC/v1.0", IsNullable=true)]
    public class ExtensionDataObject {
    }
}
