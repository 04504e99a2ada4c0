namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2053DC
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2053DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PdI2053DC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2053DC/v1.0", IsNullable=true)]
    public class PdI2053DC : PdIBase {
        
        private System.Nullable<System.DateTime> dataSottoscrizioneModelloREDField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;

        private PdIFileType fileTypeField;
        
        private string pensionato_CodiceFiscaleField;

        private string pensionato_CognomeNomeField;
        
        private int periodoRiferimentoAnnoField;
        
        private string tipoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataSottoscrizioneModelloRED {
            get {
                return this.dataSottoscrizioneModelloREDField;
            }
            set {
                this.dataSottoscrizioneModelloREDField = value;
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
        public string Pensionato_CodiceFiscale {
            get {
                return this.pensionato_CodiceFiscaleField;
            }
            set {
                this.pensionato_CodiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        public string Pensionato_CognomeNome {
            get {
                return this.pensionato_CognomeNomeField;
            }
            set {
                this.pensionato_CognomeNomeField = value;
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
