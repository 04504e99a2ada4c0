#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadACCInputDC", Namespace="http://www.solradex.com/CS/2017/03")]
    public class DownloadACCInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DsuProtocolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DsuTaxIdField;
        
        private int IdObjectAttestatoField;
        
        private int IdObjectPdIField;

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
        public int IdObjectAttestato {
            get {
                return this.IdObjectAttestatoField;
            }
            set {
                if ((this.IdObjectAttestatoField.Equals(value) != true)) {
                    this.IdObjectAttestatoField = value;
                    this.RaisePropertyChanged("IdObjectAttestato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int IdObjectPdI {
            get {
                return this.IdObjectPdIField;
            }
            set {
                if ((this.IdObjectPdIField.Equals(value) != true)) {
                    this.IdObjectPdIField = value;
                    this.RaisePropertyChanged("IdObjectPdI");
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
