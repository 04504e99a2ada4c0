namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2093DC", Namespace="http://www.solradex.com/CS/2020/01")]
    [System.SerializableAttribute()]
    public class PdI2093DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string contribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private PdIFileType fileTypeField;
        
        private int periodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string protocolloEntratelField;
        
        public PdI2093DC() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Contribuente {
            get {
                return this.contribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.contribuenteField, value) != true)) {
                    this.contribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                if ((this.dataFineField.Equals(value) != true)) {
                    this.dataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                if ((this.dataInizioField.Equals(value) != true)) {
                    this.dataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.dataTrasmissioneField;
            }
            set {
                if ((this.dataTrasmissioneField.Equals(value) != true)) {
                    this.dataTrasmissioneField = value;
                    this.RaisePropertyChanged("DataTrasmissione");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                if ((this.periodoImpostaField.Equals(value) != true)) {
                    this.periodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocolloEntratel {
            get {
                return this.protocolloEntratelField;
            }
            set {
                if ((object.ReferenceEquals(this.protocolloEntratelField, value) != true)) {
                    this.protocolloEntratelField = value;
                    this.RaisePropertyChanged("ProtocolloEntratel");
                }
            }
        }
    }
}
