namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2070DC {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2070DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2070DC/v1.0", IsNullable=true)]
    public class PdI2070DC : PdIBase {
        
        private string codiceDocumentoField;
        
        private System.Nullable<System.DateTime> dataDocumentoField;
        
        private System.Nullable<System.DateTime> dataFineField;
        
        private System.Nullable<System.DateTime> dataInizioField;
        
        private string denominazioneSoggettoField;
        
        private string descrizioneDocumentoField;
        
        private int esercizioFiscaleField;
        
        private PdIFileType fileTypeField;
        
        private string tipoLibroSocialeField;
        
        public string CodiceDocumento {
            get {
                return this.codiceDocumentoField;
            }
            set {
                this.codiceDocumentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataDocumento {
            get {
                return this.dataDocumentoField;
            }
            set {
                this.dataDocumentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                this.dataFineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                this.dataInizioField = value;
            }
        }
        
        public string DenominazioneSoggetto {
            get {
                return this.denominazioneSoggettoField;
            }
            set {
                this.denominazioneSoggettoField = value;
            }
        }
        
        public string DescrizioneDocumento {
            get {
                return this.descrizioneDocumentoField;
            }
            set {
                this.descrizioneDocumentoField = value;
            }
        }
        
        public int EsercizioFiscale {
            get {
                return this.esercizioFiscaleField;
            }
            set {
                this.esercizioFiscaleField = value;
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
        
        public string TipoLibroSociale {
            get {
                return this.tipoLibroSocialeField;
            }
            set {
                this.tipoLibroSocialeField = value;
            }
        }
    }
}
