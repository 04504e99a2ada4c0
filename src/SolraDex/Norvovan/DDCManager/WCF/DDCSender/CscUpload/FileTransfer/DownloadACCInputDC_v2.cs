#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadACCInputDC_v2", Namespace="Solradex.DigitalArchive.WCF")]
    public class DownloadACCInputDC_v2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DsuProtocolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DsuTaxIdField;
        
        private string IdAttestatoField;
        
        private string IdPdIField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DsuProtocol {
            get {
                return this.DsuProtocolField;
            }
            set {
                if ((object.ReferenceEquals(this.DsuProtocolField, value) != true)) {
                    this.DsuProtocolField = value;
                    this.RaisePropertyChanged("DsuProtocol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DsuTaxId {
            get {
                return this.DsuTaxIdField;
            }
            set {
                if ((object.ReferenceEquals(this.DsuTaxIdField, value) != true)) {
                    this.DsuTaxIdField = value;
                    this.RaisePropertyChanged("DsuTaxId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdAttestato {
            get {
                return this.IdAttestatoField;
            }
            set {
                if ((object.ReferenceEquals(this.IdAttestatoField, value) != true)) {
                    this.IdAttestatoField = value;
                    this.RaisePropertyChanged("IdAttestato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdPdI {
            get {
                return this.IdPdIField;
            }
            set {
                if ((object.ReferenceEquals(this.IdPdIField, value) != true)) {
                    this.IdPdIField = value;
                    this.RaisePropertyChanged("IdPdI");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
