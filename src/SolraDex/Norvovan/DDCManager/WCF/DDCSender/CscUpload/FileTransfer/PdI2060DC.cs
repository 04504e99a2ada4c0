namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2060DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class PdI2060DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModalitaTrasmissioneField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloEntratelFisconlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TrimestreField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Contribuente {
            get {
                return this.ContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.ContribuenteField, value) != true)) {
                    this.ContribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModalitaTrasmissione {
            get {
                return this.ModalitaTrasmissioneField;
            }
            set {
                if ((object.ReferenceEquals(this.ModalitaTrasmissioneField, value) != true)) {
                    this.ModalitaTrasmissioneField = value;
                    this.RaisePropertyChanged("ModalitaTrasmissione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocolloEntratelFisconline {
            get {
                return this.ProtocolloEntratelFisconlineField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocolloEntratelFisconlineField, value) != true)) {
                    this.ProtocolloEntratelFisconlineField = value;
                    this.RaisePropertyChanged("ProtocolloEntratelFisconline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trimestre {
            get {
                return this.TrimestreField;
            }
            set {
                if ((this.TrimestreField.Equals(value) != true)) {
                    this.TrimestreField = value;
                    this.RaisePropertyChanged("Trimestre");
                }
            }
        }
    }
}
