namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2057DC", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.SerializableAttribute()]
    public class PdI2057DC : PdIBase {
        
        private int AnnoMessaggioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CasellaMail_PecField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataMessaggioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DestinatarioMessaggioField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdMessaggioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MittenteMessaggioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OggettoMessaggioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoMessaggioField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int AnnoMessaggio {
            get {
                return this.AnnoMessaggioField;
            }
            set {
                if ((this.AnnoMessaggioField.Equals(value) != true)) {
                    this.AnnoMessaggioField = value;
                    this.RaisePropertyChanged("AnnoMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CasellaMail_Pec {
            get {
                return this.CasellaMail_PecField;
            }
            set {
                if ((object.ReferenceEquals(this.CasellaMail_PecField, value) != true)) {
                    this.CasellaMail_PecField = value;
                    this.RaisePropertyChanged("CasellaMail_Pec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataMessaggio {
            get {
                return this.DataMessaggioField;
            }
            set {
                if ((this.DataMessaggioField.Equals(value) != true)) {
                    this.DataMessaggioField = value;
                    this.RaisePropertyChanged("DataMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinatarioMessaggio {
            get {
                return this.DestinatarioMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinatarioMessaggioField, value) != true)) {
                    this.DestinatarioMessaggioField = value;
                    this.RaisePropertyChanged("DestinatarioMessaggio");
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
        public string IdMessaggio {
            get {
                return this.IdMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.IdMessaggioField, value) != true)) {
                    this.IdMessaggioField = value;
                    this.RaisePropertyChanged("IdMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MittenteMessaggio {
            get {
                return this.MittenteMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteMessaggioField, value) != true)) {
                    this.MittenteMessaggioField = value;
                    this.RaisePropertyChanged("MittenteMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OggettoMessaggio {
            get {
                return this.OggettoMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.OggettoMessaggioField, value) != true)) {
                    this.OggettoMessaggioField = value;
                    this.RaisePropertyChanged("OggettoMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoMessaggio {
            get {
                return this.TipoMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoMessaggioField, value) != true)) {
                    this.TipoMessaggioField = value;
                    this.RaisePropertyChanged("TipoMessaggio");
                }
            }
        }
    }
}
