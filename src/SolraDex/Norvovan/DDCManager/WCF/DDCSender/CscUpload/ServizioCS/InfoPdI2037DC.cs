namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2037DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class InfoPdI2037DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnnoField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContribuenteField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataIncaricoRevocaField;
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Anno {
            get {
                return this.AnnoField;
            }
            set {
                if ((this.AnnoField.Equals(value) != true)) {
                    this.AnnoField = value;
                    this.RaisePropertyChanged("Anno");
                }
            }
        }
        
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
        public System.Nullable<System.DateTime> DataIncaricoRevoca {
            get {
                return this.DataIncaricoRevocaField;
            }
            set {
                if ((this.DataIncaricoRevocaField.Equals(value) != true)) {
                    this.DataIncaricoRevocaField = value;
                    this.RaisePropertyChanged("DataIncaricoRevoca");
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
