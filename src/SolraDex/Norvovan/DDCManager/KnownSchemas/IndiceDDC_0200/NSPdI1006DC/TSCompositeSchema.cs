namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI1006DC
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI1006DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI1006DC/v1.0", IsNullable=true)]
    public partial class PdI1006DC : PdIBase {
        
        private string codiceIPAField;
        
        private string codiceSdIField;
        
        private string codiceTipoDocumentoField;
        
        private System.DateTime dataEmissioneField;
        
        private PdIFileType fileTypeField;
        
        private string nomeFileOriginaleField;
        
        private string numeroFatturaField;
        
        private string pecDestinatarioField;
        
        private int periodoImpostaField;
        
        private string sezionaleField;
        
        private SoggettoDC soggettoDestinatarioAcquirenteField;
        
        private SoggettoDC soggettoFornitoreField;
        
        private string tipoFormatoField;

        /// <remarks/>
        public string CodiceIPA {
            get {
                return this.codiceIPAField;
            }
            set {
                this.codiceIPAField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceSdI {
            get {
                return this.codiceSdIField;
            }
            set {
                this.codiceSdIField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceTipoDocumento {
            get {
                return this.codiceTipoDocumentoField;
            }
            set {
                this.codiceTipoDocumentoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataEmissione {
            get {
                return this.dataEmissioneField;
            }
            set {
                this.dataEmissioneField = value;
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
        public string NomeFileOriginale {
            get {
                return this.nomeFileOriginaleField;
            }
            set {
                this.nomeFileOriginaleField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroFattura {
            get {
                return this.numeroFatturaField;
            }
            set {
                this.numeroFatturaField = value;
            }
        }
        
        /// <remarks/>
        public string PecDestinatario {
            get {
                return this.pecDestinatarioField;
            }
            set {
                this.pecDestinatarioField = value;
            }
        }
        
        /// <remarks/>
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                this.periodoImpostaField = value;
            }
        }
        
        /// <remarks/>
        public string Sezionale {
            get {
                return this.sezionaleField;
            }
            set {
                this.sezionaleField = value;
            }
        }
        
        /// <remarks/>
        public SoggettoDC SoggettoDestinatarioAcquirente {
            get {
                return this.soggettoDestinatarioAcquirenteField;
            }
            set {
                this.soggettoDestinatarioAcquirenteField = value;
            }
        }
        
        /// <remarks/>
        public SoggettoDC SoggettoFornitore {
            get {
                return this.soggettoFornitoreField;
            }
            set {
                this.soggettoFornitoreField = value;
            }
        }
        
        /// <remarks/>
        public string TipoFormato {
            get {
                return this.tipoFormatoField;
            }
            set {
                this.tipoFormatoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI1006DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI1006DC/v1.0", IsNullable=true)]
    public partial class SoggettoDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string codiceFiscaleField;
        
        private string cognomeField;
        
        private string denominazioneField;
        
        private string idPaeseField;
        
        private string nomeField;
        
        private string partitaIVAField;

        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }
        
        /// <remarks/>
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }
        
        /// <remarks/>
        public string Denominazione {
            get {
                return this.denominazioneField;
            }
            set {
                this.denominazioneField = value;
            }
        }
        
        /// <remarks/>
        public string IdPaese {
            get {
                return this.idPaeseField;
            }
            set {
                this.idPaeseField = value;
            }
        }
        
        /// <remarks/>
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string PartitaIVA {
            get {
                return this.partitaIVAField;
            }
            set {
                this.partitaIVAField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI1006DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI1006DC/v1.0", IsNullable=true)]
    public partial class ExtensionDataObject {
    }
}
