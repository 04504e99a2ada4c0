namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2062DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class PdI2062DC : PdIBase {
        
        private PdIFileType FileTypeField;
        
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoRegistroField;
        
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
        public string TipoRegistro {
            get {
                return this.TipoRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoRegistroField, value) != true)) {
                    this.TipoRegistroField = value;
                    this.RaisePropertyChanged("TipoRegistro");
                }
            }
        }
    }
}
