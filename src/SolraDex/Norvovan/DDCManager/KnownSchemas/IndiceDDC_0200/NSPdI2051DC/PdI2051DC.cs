namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2051DC
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2051DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PdI2051DC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2051DC/v1.0", IsNullable=true)]
    public class PdI2051DC : PdIBase {
        
        private int annoRichiestaField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private PdIFileType fileTypeField;
        
        private string protocolloEntratelFisconlineField;
        
        private string soggettoImpostaField;

        private string tipoDichiarazioneField;

        /// <remarks/>
        public int AnnoRichiesta {
            get {
                return this.annoRichiestaField;
            }
            set {
                this.annoRichiestaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.dataTrasmissioneField;
            }
            set {
                this.dataTrasmissioneField = value;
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
        public string SoggettoImposta {
            get {
                return this.soggettoImpostaField;
            }
            set {
                this.soggettoImpostaField = value;
            }
        }

        /// <remarks/>
        public string TipoDichiarazione {
            get {
                return this.tipoDichiarazioneField;
            }
            set {
                this.tipoDichiarazioneField = value;
            }
        }
    }
}
