namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2064DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class PdI2064DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPresentazioneField;
        
        private PdIFileType FileTypeField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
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
        public System.Nullable<System.DateTime> DataPresentazione {
            get {
                return this.DataPresentazioneField;
            }
            set {
                if ((this.DataPresentazioneField.Equals(value) != true)) {
                    this.DataPresentazioneField = value;
                    this.RaisePropertyChanged("DataPresentazione");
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
    }
}
