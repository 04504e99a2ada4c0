namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2006DC {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2006DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2006DC/v1.0", IsNullable=true)]
    public class PdI2006DC : PdIBase {

        private System.Nullable<System.DateTime> dataEmissioneFornitoreField;

        private System.Nullable<System.DateTime> dataRegistrazioneField;

        private PdIFileType fileTypeField;

        private string numeroDocumentoFornitoreField;

        private string numeroRegistrazioneField;

        private int periodoImpostaField;

        private string sezionaleField;

        private SoggettoDC soggettoFornitoreField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataEmissioneFornitore {
            get {
                return this.dataEmissioneFornitoreField;
            }
            set {
                this.dataEmissioneFornitoreField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataRegistrazione {
            get {
                return this.dataRegistrazioneField;
            }
            set {
                this.dataRegistrazioneField = value;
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

        public string NumeroDocumentoFornitore {
            get {
                return this.numeroDocumentoFornitoreField;
            }
            set {
                this.numeroDocumentoFornitoreField = value;
            }
        }

        public string NumeroRegistrazione {
            get {
                return this.numeroRegistrazioneField;
            }
            set {
                this.numeroRegistrazioneField = value;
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

        public string Sezionale {
            get {
                return this.sezionaleField;
            }
            set {
                this.sezionaleField = value;
            }
        }

        public SoggettoDC SoggettoFornitore {
            get {
                return this.soggettoFornitoreField;
            }
            set {
                this.soggettoFornitoreField = value;
            }
        }
    }
}
