using SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces;
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2083DC
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2083DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2083DC/v1.0", IsNullable = true)]
    public class PdI2083DC : PdIBase
    {
        private string codiceIdentificativoField;
        private System.DateTime dataProtocolloField;

        private string destinatarioField;

        private PdIFileType fileTypeField;

        private string identificativoAOOField;

        private string identificativoAmministrazioneField;

        private string identificativoInternoDocumentoField;

        private string identificativoInternoFascicoloField;

        private string mittenteField;

        private int periodoRiferimentoField;

        private string progressivoProtocolloField;

        private string tipoDocumentoField;
        public string CodiceIdentificativo
        {
            get
            {
                return this.codiceIdentificativoField;
            }
            set
            {
                this.codiceIdentificativoField = value;
            }
        }

        public System.DateTime DataProtocollo
        {
            get
            {
                return this.dataProtocolloField;
            }
            set
            {
                this.dataProtocolloField = value;
            }
        }

        public string Destinatario
        {
            get
            {
                return this.destinatarioField;
            }
            set
            {
                this.destinatarioField = value;
            }
        }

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

        public string IdentificativoAOO
        {
            get
            {
                return this.identificativoAOOField;
            }
            set
            {
                this.identificativoAOOField = value;
            }
        }

        public string IdentificativoAmministrazione
        {
            get
            {
                return this.identificativoAmministrazioneField;
            }
            set
            {
                this.identificativoAmministrazioneField = value;
            }
        }

        public string IdentificativoInternoDocumento
        {
            get
            {
                return this.identificativoInternoDocumentoField;
            }
            set
            {
                this.identificativoInternoDocumentoField = value;
            }
        }

        public string IdentificativoInternoFascicolo
        {
            get
            {
                return this.identificativoInternoFascicoloField;
            }
            set
            {
                this.identificativoInternoFascicoloField = value;
            }
        }

        public string Mittente
        {
            get
            {
                return this.mittenteField;
            }
            set
            {
                this.mittenteField = value;
            }
        }

        public int PeriodoRiferimento
        {
            get
            {
                return this.periodoRiferimentoField;
            }
            set
            {
                this.periodoRiferimentoField = value;
            }
        }

        public string ProgressivoProtocollo
        {
            get
            {
                return this.progressivoProtocolloField;
            }
            set
            {
                this.progressivoProtocolloField = value;
            }
        }

        public string TipoDocumento
        {
            get
            {
                return this.tipoDocumentoField;
            }
            set
            {
                this.tipoDocumentoField = value;
            }
        }
    }
}
