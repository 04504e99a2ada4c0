namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseUserIdentityInputDC", Namespace="http://www.solradex.com/CS/2015/03")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserIdentityInputDC))]
    public class BaseUserIdentityInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NameValueDC[] OptionsField;
        
        private string UsernameField;
        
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
        public NameValueDC[] Options {
            get {
                return this.OptionsField;
            }
            set {
                if ((object.ReferenceEquals(this.OptionsField, value) != true)) {
                    this.OptionsField = value;
                    this.RaisePropertyChanged("Options");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserIdentityInputDC", Namespace="http://www.solradex.com/CS/2015/03")]
    public class UserIdentityInputDC : BaseUserIdentityInputDC {
        
        private string SecurityTokenField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string SecurityToken {
            get {
                return this.SecurityTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityTokenField, value) != true)) {
                    this.SecurityTokenField = value;
                    this.RaisePropertyChanged("SecurityToken");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NameValueDC", Namespace="http://www.solradex.com/CS/2015/03")]
    public class NameValueDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string NameField;
        
        private string ValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ValueField, value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadPdIInputDC", Namespace="http://www.solradex.com/CS/2015/03")]
    public class UploadPdIInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanaleField;
        
        private DatiDocumentoDC DatiDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoDestinazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoOrigineField;
        
        private SoggettoDC SoggettoProduttoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoTitolareField;
        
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
        public string Canale {
            get {
                return this.CanaleField;
            }
            set {
                if ((object.ReferenceEquals(this.CanaleField, value) != true)) {
                    this.CanaleField = value;
                    this.RaisePropertyChanged("Canale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public DatiDocumentoDC DatiDocumento {
            get {
                return this.DatiDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.DatiDocumentoField, value) != true)) {
                    this.DatiDocumentoField = value;
                    this.RaisePropertyChanged("DatiDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SoggettoDC SoggettoDestinazione {
            get {
                return this.SoggettoDestinazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoDestinazioneField, value) != true)) {
                    this.SoggettoDestinazioneField = value;
                    this.RaisePropertyChanged("SoggettoDestinazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SoggettoDC SoggettoOrigine {
            get {
                return this.SoggettoOrigineField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoOrigineField, value) != true)) {
                    this.SoggettoOrigineField = value;
                    this.RaisePropertyChanged("SoggettoOrigine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public SoggettoDC SoggettoProduttore {
            get {
                return this.SoggettoProduttoreField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoProduttoreField, value) != true)) {
                    this.SoggettoProduttoreField = value;
                    this.RaisePropertyChanged("SoggettoProduttore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SoggettoDC SoggettoTitolare {
            get {
                return this.SoggettoTitolareField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoTitolareField, value) != true)) {
                    this.SoggettoTitolareField = value;
                    this.RaisePropertyChanged("SoggettoTitolare");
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
