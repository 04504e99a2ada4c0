namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2091DC", Namespace="http://www.solradex.com/CS/2020/01")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class InfoPdI2091DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataNotificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoTransazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileOriginaleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnnoRiferimento {
            get {
                return this.AnnoRiferimentoField;
            }
            set {
                if ((this.AnnoRiferimentoField.Equals(value) != true)) {
                    this.AnnoRiferimentoField = value;
                    this.RaisePropertyChanged("AnnoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataNotifica {
            get {
                return this.DataNotificaField;
            }
            set {
                if ((this.DataNotificaField.Equals(value) != true)) {
                    this.DataNotificaField = value;
                    this.RaisePropertyChanged("DataNotifica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoTransazione {
            get {
                return this.IdentificativoTransazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoTransazioneField, value) != true)) {
                    this.IdentificativoTransazioneField = value;
                    this.RaisePropertyChanged("IdentificativoTransazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageIDField, value) != true)) {
                    this.MessageIDField = value;
                    this.RaisePropertyChanged("MessageID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileOriginale {
            get {
                return this.NomeFileOriginaleField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileOriginaleField, value) != true)) {
                    this.NomeFileOriginaleField = value;
                    this.RaisePropertyChanged("NomeFileOriginale");
                }
            }
        }
    }
}
