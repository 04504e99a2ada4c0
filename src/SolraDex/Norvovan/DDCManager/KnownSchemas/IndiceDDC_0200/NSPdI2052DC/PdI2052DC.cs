namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2052DC
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2052DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PdI2052DC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2052DC/v1.0", IsNullable=true)]
    public class PdI2052DC : PdIBase {
        
        private System.Nullable<System.DateTime> dataSottoscrizioneDSUField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private string dichiarante_CodiceFiscaleField;

        private string dichiarante_CognomeNomeField;
        
        private PdIFileType fileTypeField;
        
        private int periodoRiferimentoAnnoField;

        private string tipoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataSottoscrizioneDSU {
            get {
                return this.dataSottoscrizioneDSUField;
            }
            set {
                this.dataSottoscrizioneDSUField = value;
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
        public string Dichiarante_CodiceFiscale {
            get {
                return this.dichiarante_CodiceFiscaleField;
            }
            set {
                this.dichiarante_CodiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        public string Dichiarante_CognomeNome {
            get {
                return this.dichiarante_CognomeNomeField;
            }
            set {
                this.dichiarante_CognomeNomeField = value;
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
        public int PeriodoRiferimentoAnno {
            get {
                return this.periodoRiferimentoAnnoField;
            }
            set {
                this.periodoRiferimentoAnnoField = value;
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
