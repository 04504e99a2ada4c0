namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2016DC {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2016DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2016DC/v1.0", IsNullable=true)]
    public partial class PdI2016DC : PdIBase {
        
        private System.Nullable<System.DateTime> dataFineField;
        
        private System.Nullable<System.DateTime> dataInizioField;

        private System.Nullable<System.DateTime> dataTrasmissioneTelematicaField;
        
        private string denominazioneSoggettoField;
        
        private string descrizioneDocumentoField;
        
        private int esercizioFiscaleField;
        
        private PdIFileType fileTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                this.dataFineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                this.dataInizioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataTrasmissioneTelematica {
            get {
                return this.dataTrasmissioneTelematicaField;
            }
            set {
                this.dataTrasmissioneTelematicaField = value;
            }
        }
        
        /// <remarks/>
        public string DenominazioneSoggetto {
            get {
                return this.denominazioneSoggettoField;
            }
            set {
                this.denominazioneSoggettoField = value;
            }
        }
        
        /// <remarks/>
        public string DescrizioneDocumento {
            get {
                return this.descrizioneDocumentoField;
            }
            set {
                this.descrizioneDocumentoField = value;
            }
        }
        
        /// <remarks/>
        public int EsercizioFiscale {
            get {
                return this.esercizioFiscaleField;
            }
            set {
                this.esercizioFiscaleField = value;
            }
        }
        
        /// <remarks/>
        public PdIFileType FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
    }
}
