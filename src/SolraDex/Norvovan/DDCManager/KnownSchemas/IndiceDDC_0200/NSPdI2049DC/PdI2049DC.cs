using System.Xml.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2049DC
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2049DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2049DC/v1.0", IsNullable=true)]
    public partial class PdI2049DC : PdIBase
    {
        private System.Nullable<int> annoRilascioAutorizzazioneField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AnnoRilascioAutorizzazione
        {
            get
            {
                return this.annoRilascioAutorizzazioneField;
            }
            set
            {
                this.annoRilascioAutorizzazioneField = value;
            }
        }

        private System.Nullable<System.DateTime> dataTrasmissioneField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataTrasmissione
        {
            get
            {
                return this.dataTrasmissioneField;
            }
            set
            {
                this.dataTrasmissioneField = value;
            }
        }

        private string estremiAutorizzazioneField;

        public string EstremiAutorizzazione
        {
            get
            {
                return this.estremiAutorizzazioneField;
            }
            set
            {
                this.estremiAutorizzazioneField = value;
            }
        }

        private PdIFileType fileTypeField;

        public PdIFileType FileType
        {
            get
            {
                return this.fileTypeField;
            }
            set
            {
                this.fileTypeField = value;
            }
        }

        private int periodoRiferimentoAnnoField;

        public int PeriodoRiferimentoAnno
        {
            get
            {
                return this.periodoRiferimentoAnnoField;
            }
            set
            {
                this.periodoRiferimentoAnnoField = value;
            }
        }

        private System.DateTime periodoRiferimentoDataField;

        public System.DateTime PeriodoRiferimentoData
        {
            get
            {
                return this.periodoRiferimentoDataField;
            }
            set
            {
                this.periodoRiferimentoDataField = value;
            }
        }

        private string protocolloEntratelFisconlineField;

        public string ProtocolloEntratelFisconline
        {
            get
            {
                return this.protocolloEntratelFisconlineField;
            }
            set
            {
                this.protocolloEntratelFisconlineField = value;
            }
        }

        private string soggettoDichiarazioneField;

        public string SoggettoDichiarazione
        {
            get
            {
                return this.soggettoDichiarazioneField;
            }
            set
            {
                this.soggettoDichiarazioneField = value;
            }
        }

        private string tipoDichiarazioneField;

        public string TipoDichiarazione
        {
            get
            {
                return this.tipoDichiarazioneField;
            }
            set
            {
                this.tipoDichiarazioneField = value;
            }
        }
    }
}
