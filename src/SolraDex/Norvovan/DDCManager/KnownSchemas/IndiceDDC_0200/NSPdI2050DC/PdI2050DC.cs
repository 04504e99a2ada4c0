using System.Xml.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2050DC
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2050DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2050DC/v1.0", IsNullable=true)]
    public partial class PdI2050DC : PdIBase
    {
        private int annoRichiestaField;

        public int AnnoRichiesta
        {
            get
            {
                return this.annoRichiestaField;
            }
            set
            {
                this.annoRichiestaField = value;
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

        private string soggettoImpostaField;

        public string SoggettoImposta
        {
            get
            {
                return this.soggettoImpostaField;
            }
            set
            {
                this.soggettoImpostaField = value;
            }
        }

        private string tipoRichiestaField;

        public string TipoRichiesta
        {
            get
            {
                return this.tipoRichiestaField;
            }
            set
            {
                this.tipoRichiestaField = value;
            }
        }
    }
}
