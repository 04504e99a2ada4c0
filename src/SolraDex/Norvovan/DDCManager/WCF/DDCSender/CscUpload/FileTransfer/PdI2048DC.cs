namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2048DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class PdI2048DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        private PdIFileType FileTypeField;
        
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> PeriodoRiferimentoMeseField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string PeriodoRiferimentoTrimestreField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProtocolloServizioTelematicoDoganaleField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SoggettoDelegatoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SoggettoObbligatoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoModelloField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.DataTrasmissioneField;
            }
            set {
                if ((this.DataTrasmissioneField.Equals(value) != true)) {
                    this.DataTrasmissioneField = value;
                    this.RaisePropertyChanged("DataTrasmissione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoRiferimentoAnno {
            get {
                return this.PeriodoRiferimentoAnnoField;
            }
            set {
                if ((this.PeriodoRiferimentoAnnoField.Equals(value) != true)) {
                    this.PeriodoRiferimentoAnnoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimentoAnno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PeriodoRiferimentoMese {
            get {
                return this.PeriodoRiferimentoMeseField;
            }
            set {
                if ((this.PeriodoRiferimentoMeseField.Equals(value) != true)) {
                    this.PeriodoRiferimentoMeseField = value;
                    this.RaisePropertyChanged("PeriodoRiferimentoMese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PeriodoRiferimentoTrimestre {
            get {
                return this.PeriodoRiferimentoTrimestreField;
            }
            set {
                if ((object.ReferenceEquals(this.PeriodoRiferimentoTrimestreField, value) != true)) {
                    this.PeriodoRiferimentoTrimestreField = value;
                    this.RaisePropertyChanged("PeriodoRiferimentoTrimestre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocolloServizioTelematicoDoganale {
            get {
                return this.ProtocolloServizioTelematicoDoganaleField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocolloServizioTelematicoDoganaleField, value) != true)) {
                    this.ProtocolloServizioTelematicoDoganaleField = value;
                    this.RaisePropertyChanged("ProtocolloServizioTelematicoDoganale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoggettoDelegato {
            get {
                return this.SoggettoDelegatoField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoDelegatoField, value) != true)) {
                    this.SoggettoDelegatoField = value;
                    this.RaisePropertyChanged("SoggettoDelegato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoggettoObbligato {
            get {
                return this.SoggettoObbligatoField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoObbligatoField, value) != true)) {
                    this.SoggettoObbligatoField = value;
                    this.RaisePropertyChanged("SoggettoObbligato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoModello {
            get {
                return this.TipoModelloField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoModelloField, value) != true)) {
                    this.TipoModelloField = value;
                    this.RaisePropertyChanged("TipoModello");
                }
            }
        }
    }
}
