namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2047DC {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0")]
    [XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0", IsNullable=true)]
    public class PdI2047DC : PdIBase {
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private string destinatarioComunicazioneField;
        
        private PdIFileType fileTypeField;
        
        private string formatoComunicazioneField;
        
        private string origineComunicazioneField;
        
        private int periodoRiferimentoAnnoField;
        
        private string periodoRiferimentoMeseTrimestreField;
        
        private string protocolloEntratelFisconlineField;
        
        private string tipoField;
        
        private string tipologiaComunicazioneField;
        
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
        public string DestinatarioComunicazione {
            get {
                return this.destinatarioComunicazioneField;
            }
            set {
                this.destinatarioComunicazioneField = value;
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
        public string FormatoComunicazione {
            get {
                return this.formatoComunicazioneField;
            }
            set {
                this.formatoComunicazioneField = value;
            }
        }
        
        /// <remarks/>
        public string OrigineComunicazione {
            get {
                return this.origineComunicazioneField;
            }
            set {
                this.origineComunicazioneField = value;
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
        public string PeriodoRiferimentoMeseTrimestre {
            get {
                return this.periodoRiferimentoMeseTrimestreField;
            }
            set {
                this.periodoRiferimentoMeseTrimestreField = value;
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
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public string TipologiaComunicazione {
            get {
                return this.tipologiaComunicazioneField;
            }
            set {
                this.tipologiaComunicazioneField = value;
            }
        }
    }
}
