namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2048DC {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2048DC/v1.0")]
    [XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2048DC/v1.0", IsNullable=true)]
    public class PdI2048DC : PdIBase {
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private PdIFileType fileTypeField;
        
        private int periodoRiferimentoAnnoField;
        
        private System.Nullable<int> periodoRiferimentoMeseField;
        
        private string periodoRiferimentoTrimestreField;
        
        private string protocolloServizioTelematicoDoganaleField;
        
        private string soggettoDelegatoField;
        
        private string soggettoObbligatoField;
        
        private string tipoModelloField;
        
        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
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
        public int PeriodoRiferimentoAnno {
            get {
                return this.periodoRiferimentoAnnoField;
            }
            set {
                this.periodoRiferimentoAnnoField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PeriodoRiferimentoMese {
            get {
                return this.periodoRiferimentoMeseField;
            }
            set {
                this.periodoRiferimentoMeseField = value;
            }
        }
        
        /// <remarks/>
        public string PeriodoRiferimentoTrimestre {
            get {
                return this.periodoRiferimentoTrimestreField;
            }
            set {
                this.periodoRiferimentoTrimestreField = value;
            }
        }
        
        /// <remarks/>
        public string ProtocolloServizioTelematicoDoganale {
            get {
                return this.protocolloServizioTelematicoDoganaleField;
            }
            set {
                this.protocolloServizioTelematicoDoganaleField = value;
            }
        }
        
        /// <remarks/>
        public string SoggettoDelegato {
            get {
                return this.soggettoDelegatoField;
            }
            set {
                this.soggettoDelegatoField = value;
            }
        }
        
        /// <remarks/>
        public string SoggettoObbligato {
            get {
                return this.soggettoObbligatoField;
            }
            set {
                this.soggettoObbligatoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoModello {
            get {
                return this.tipoModelloField;
            }
            set {
                this.tipoModelloField = value;
            }
        }
    }
}
