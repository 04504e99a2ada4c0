namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2007DC {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2007DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2007DC/v1.0", IsNullable=true)]
    public class PdI2007DC : PdIBase {

        private System.DateTime dataEmissioneField;

        private PdIFileType fileTypeField;

        private string numeroBollaField;

        private int periodoImpostaField;

        private string sezionaleField;

        private SoggettoDC soggettoDestinatarioField;

        public System.DateTime DataEmissione {
            get {
                return this.dataEmissioneField;
            }
            set {
                this.dataEmissioneField = value;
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

        public string NumeroBolla {
            get {
                return this.numeroBollaField;
            }
            set {
                this.numeroBollaField = value;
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

        public SoggettoDC SoggettoDestinatario {
            get {
                return this.soggettoDestinatarioField;
            }
            set {
                this.soggettoDestinatarioField = value;
            }
        }
    }
}
