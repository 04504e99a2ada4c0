namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2055DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class PdI2055DC : PdIBase {
        
        private int AnnoDelLogField;
        
        private System.DateTime DataChiusuraField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FinePeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdFileLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InizioPeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoLogField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int AnnoDelLog {
            get {
                return this.AnnoDelLogField;
            }
            set {
                if ((this.AnnoDelLogField.Equals(value) != true)) {
                    this.AnnoDelLogField = value;
                    this.RaisePropertyChanged("AnnoDelLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DataChiusura {
            get {
                return this.DataChiusuraField;
            }
            set {
                if ((this.DataChiusuraField.Equals(value) != true)) {
                    this.DataChiusuraField = value;
                    this.RaisePropertyChanged("DataChiusura");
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
        public System.Nullable<System.DateTime> FinePeriodoRiferimento {
            get {
                return this.FinePeriodoRiferimentoField;
            }
            set {
                if ((this.FinePeriodoRiferimentoField.Equals(value) != true)) {
                    this.FinePeriodoRiferimentoField = value;
                    this.RaisePropertyChanged("FinePeriodoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdFileLog {
            get {
                return this.IdFileLogField;
            }
            set {
                if ((this.IdFileLogField.Equals(value) != true)) {
                    this.IdFileLogField = value;
                    this.RaisePropertyChanged("IdFileLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InizioPeriodoRiferimento {
            get {
                return this.InizioPeriodoRiferimentoField;
            }
            set {
                if ((this.InizioPeriodoRiferimentoField.Equals(value) != true)) {
                    this.InizioPeriodoRiferimentoField = value;
                    this.RaisePropertyChanged("InizioPeriodoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoLog {
            get {
                return this.TipoLogField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoLogField, value) != true)) {
                    this.TipoLogField = value;
                    this.RaisePropertyChanged("TipoLog");
                }
            }
        }
    }
}
