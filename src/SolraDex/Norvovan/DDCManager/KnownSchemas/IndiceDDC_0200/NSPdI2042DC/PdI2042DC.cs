using System.Xml.Serialization;
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2042DC {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2042DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2042DC/v1.0", IsNullable=true)]
    public class PdI2042DC : PdIBase {
        
        private int annoField;
        
        private string contribuenteField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private PdIFileType fileTypeField;
        
        private string protocolloEntratelFisconlineField;
        
        private string tipoField;
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public int Anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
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
        public string ProtocolloEntratelFisconline {
            get {
                return this.protocolloEntratelFisconlineField;
            }
            set {
                this.protocolloEntratelFisconlineField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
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
