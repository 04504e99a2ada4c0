using System;

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2059DC {
    
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2059DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2059DC/v1.0", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PdI2059DC : PdIBase {
        
        private string codiceDestinatarioField;
        
        private System.DateTime dataRegistrazioneField;
        
        private PdIFileType fileTypeField;
        
        private int periodoImpostaField;
        
        private string sezionaleField;
        
        private SoggettoDC soggettoFornitoreField;
        
        public string CodiceDestinatario {
            get {
                return this.codiceDestinatarioField;
            }
            set {
                this.codiceDestinatarioField = value;
            }
        }
        
        public System.DateTime DataRegistrazione {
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
        
        public PdI2059DC() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2059DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2059DC/v1.0", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SoggettoDC {
        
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
        
        public SoggettoDC() {
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2059DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2059DC/v1.0", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtensionDataObject {
        
        public ExtensionDataObject() {
        }
    }
}
