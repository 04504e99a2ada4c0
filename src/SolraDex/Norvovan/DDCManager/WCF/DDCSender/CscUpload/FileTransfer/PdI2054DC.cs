namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2054DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class PdI2054DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataSottoscrizioneModelloField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        private PdIFileType FileTypeField;
        
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string Titolare_CodiceFiscaleField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string Titolare_CognomeNomeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataSottoscrizioneModello {
            get {
                return this.DataSottoscrizioneModelloField;
            }
            set {
                if ((this.DataSottoscrizioneModelloField.Equals(value) != true)) {
                    this.DataSottoscrizioneModelloField = value;
                    this.RaisePropertyChanged("DataSottoscrizioneModello");
                }
            }
        }
        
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
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titolare_CodiceFiscale {
            get {
                return this.Titolare_CodiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.Titolare_CodiceFiscaleField, value) != true)) {
                    this.Titolare_CodiceFiscaleField = value;
                    this.RaisePropertyChanged("Titolare_CodiceFiscale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titolare_CognomeNome {
            get {
                return this.Titolare_CognomeNomeField;
            }
            set {
                if ((object.ReferenceEquals(this.Titolare_CognomeNomeField, value) != true)) {
                    this.Titolare_CognomeNomeField = value;
                    this.RaisePropertyChanged("Titolare_CognomeNome");
                }
            }
        }
    }
}
