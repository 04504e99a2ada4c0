namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2043DC {
    /// <summary>
    ///Metadati per la modulistica di tipo Entratel/Unico per comunicazioni di variazioni in relazione alle spese per acquisizione dei servizi di trasporto</summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2043DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PdI2043DC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2043DC/v1.0", IsNullable=true)]
    public partial class PdI2043DC : PdIBase {
        
        private int annoField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private string enteField;
        
        private PdIFileType fileTypeField;
        
        private string protocolloEntratelFisconlineField;
        
        private string tipoComunicazioneField;
        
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
        public string Ente {
            get {
                return this.enteField;
            }
            set {
                this.enteField = value;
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
        public string TipoComunicazione {
            get {
                return this.tipoComunicazioneField;
            }
            set {
                this.tipoComunicazioneField = value;
            }
        }
    }
}
