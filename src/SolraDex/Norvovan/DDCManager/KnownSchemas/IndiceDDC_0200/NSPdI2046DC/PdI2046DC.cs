namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2046DC {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0")]
    [XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0", IsNullable=true)]
    public class PdI2046DC : PdIBase {
        
        private int annoField;
        
        private string codiciTributoField;
        
        private string contribuenteField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private System.DateTime dataVersamentoField;
        
        private PdIFileType fileTypeField;
        
        private string protocolloEntratelFisconlineField;
        
        private string tipoField;
        
        /// <remarks/>
        public int Anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        /// <remarks/>
        public string CodiciTributo {
            get {
                return this.codiciTributoField;
            }
            set {
                this.codiciTributoField = value;
            }
        }
        
        /// <remarks/>
        public string Contribuente {
            get {
                return this.contribuenteField;
            }
            set {
                this.contribuenteField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.dataTrasmissioneField;
            }
            set {
                this.dataTrasmissioneField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataVersamento {
            get {
                return this.dataVersamentoField;
            }
            set {
                this.dataVersamentoField = value;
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
        
        /// <remarks/>
        public string ProtocolloEntratelFisconline {
            get {
                return this.protocolloEntratelFisconlineField;
            }
            set {
                this.protocolloEntratelFisconlineField = value;
            }
        }
        
        /// <remarks/>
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
