using System.Xml.Serialization;
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2041DC {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2041DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2041DC/v1.0", IsNullable=true)]
    public class PdI2041DC : PdIBase {
        
        private string contribuenteField;
        
        private System.Nullable<System.DateTime> dataFineField;
        
        private System.Nullable<System.DateTime> dataInizioField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private PdIFileType fileTypeField;
        
        private string modalitaTrasmissioneField;
        
        private int periodoImpostaField;
        
        private string protocolloEntratelFisconlineField;
        
		[System.Xml.Serialization.XmlElementAttribute()]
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

		[System.Xml.Serialization.XmlElementAttribute()]
        public PdIFileType FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public string ModalitaTrasmissione {
            get {
                return this.modalitaTrasmissioneField;
            }
            set {
                this.modalitaTrasmissioneField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                this.periodoImpostaField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public string ProtocolloEntratelFisconline {
            get {
                return this.protocolloEntratelFisconlineField;
            }
            set {
                this.protocolloEntratelFisconlineField = value;
            }
        }
    }
}
