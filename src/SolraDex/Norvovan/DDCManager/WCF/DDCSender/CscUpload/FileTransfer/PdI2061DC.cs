namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2061DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class PdI2061DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataLetteraField;
        
        private PdIFileType FileTypeField;
        
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoggettoEsportatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoLetteraIntentoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLettera {
            get {
                return this.DataLetteraField;
            }
            set {
                if ((this.DataLetteraField.Equals(value) != true)) {
                    this.DataLetteraField = value;
                    this.RaisePropertyChanged("DataLettera");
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
        public string SoggettoEsportatore {
            get {
                return this.SoggettoEsportatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoEsportatoreField, value) != true)) {
                    this.SoggettoEsportatoreField = value;
                    this.RaisePropertyChanged("SoggettoEsportatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoLetteraIntento {
            get {
                return this.TipoLetteraIntentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoLetteraIntentoField, value) != true)) {
                    this.TipoLetteraIntentoField = value;
                    this.RaisePropertyChanged("TipoLetteraIntento");
                }
            }
        }
    }
}
