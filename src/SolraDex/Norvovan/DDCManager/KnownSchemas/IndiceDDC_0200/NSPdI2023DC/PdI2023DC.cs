namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2023DC {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2023DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2023DC/v1.0", IsNullable=true)]
    public class PdI2023DC : PdIBase {
        
        private string contribuenteField;
        
        private System.Nullable<System.DateTime> dataFineField;
        
        private System.Nullable<System.DateTime> dataInizioField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private PdIFileType fileTypeField;
        
        private int periodoImpostaField;
        
        private string protocolloEntratelFisconlineField;
        
        private string sostitutoImpostaField;
        
        private string tipoField;
        
        public string Contribuente {
            get {
                return this.contribuenteField;
            }
            set {
                this.contribuenteField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.dataTrasmissioneField;
            }
            set {
                this.dataTrasmissioneField = value;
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
        public string ProtocolloEntratelFisconline {
            get {
                return this.protocolloEntratelFisconlineField;
            }
            set {
                this.protocolloEntratelFisconlineField = value;
            }
        }
        public string SostitutoImposta {
            get {
                return this.sostitutoImpostaField;
            }
            set {
                this.sostitutoImpostaField = value;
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
}
