namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2091DC", Namespace="http://www.solradex.com/CS/2020/01")]
    [System.SerializableAttribute()]
    public class PdI2091DC : PdIBase {
        
        private int annoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataNotificaField;
        
        private PdIFileType fileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string identificativoTransazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string messageIDField;
        
        private string nomeFileOriginaleField;
        
        public PdI2091DC() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int AnnoRiferimento {
            get {
                return this.annoRiferimentoField;
            }
            set {
                if ((this.annoRiferimentoField.Equals(value) != true)) {
                    this.annoRiferimentoField = value;
                    this.RaisePropertyChanged("AnnoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataNotifica {
            get {
                return this.dataNotificaField;
            }
            set {
                if ((this.dataNotificaField.Equals(value) != true)) {
                    this.dataNotificaField = value;
                    this.RaisePropertyChanged("DataNotifica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.fileTypeField;
            }
            set {
                if ((this.fileTypeField.Equals(value) != true)) {
                    this.fileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoTransazione {
            get {
                return this.identificativoTransazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.identificativoTransazioneField, value) != true)) {
                    this.identificativoTransazioneField = value;
                    this.RaisePropertyChanged("IdentificativoTransazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageID {
            get {
                return this.messageIDField;
            }
            set {
                if ((object.ReferenceEquals(this.messageIDField, value) != true)) {
                    this.messageIDField = value;
                    this.RaisePropertyChanged("MessageID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string NomeFileOriginale {
            get {
                return this.nomeFileOriginaleField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeFileOriginaleField, value) != true)) {
                    this.nomeFileOriginaleField = value;
                    this.RaisePropertyChanged("NomeFileOriginale");
                }
            }
        }
    }
}
