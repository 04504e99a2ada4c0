namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2005DC {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2005DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2005DC/v1.0", IsNullable=true)]
    public class PdI2005DC : PdIBase {
        
        private System.DateTime dataEmissioneField;
        
        private PdIFileType fileTypeField;
        
        private string numeroDDTField;
        
        private int periodoImpostaField;
        
        private string sezionaleField;
        
        private SoggettoDC soggettoDestinatarioField;
        
        public System.DateTime DataEmissione {
            get {
                return this.dataEmissioneField;
            }
            set {
                this.dataEmissioneField = value;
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
        
        public string NumeroDDT {
            get {
                return this.numeroDDTField;
            }
            set {
                this.numeroDDTField = value;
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
        
        public SoggettoDC SoggettoDestinatario {
            get {
                return this.soggettoDestinatarioField;
            }
            set {
                this.soggettoDestinatarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2005DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2005DC/v1.0", IsNullable=true)]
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
}
