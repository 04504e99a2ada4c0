// 
namespace SolraDex.Norvovan.DDCManager.WCF.FE.Passivo.FE.Passiva.FileTransfer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceInfoDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    public partial class ServiceInfoDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ServiceVersionField;
        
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
        public string ServiceVersion {
            get {
                return this.ServiceVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceVersionField, value) != true)) {
                    this.ServiceVersionField = value;
                    this.RaisePropertyChanged("ServiceVersion");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseOutputDataContract", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DownloadFileOutputDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UploadEsitoCommittenteOutputDC))]
    public partial class BaseOutputDataContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ServiceInfoDC ServiceInfoField;
        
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
        public ServiceInfoDC ServiceInfo {
            get {
                return this.ServiceInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceInfoField, value) != true)) {
                    this.ServiceInfoField = value;
                    this.RaisePropertyChanged("ServiceInfo");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserIdentityInputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    public partial class UserIdentityInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string SecurityTokenField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadFileInputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    public partial class DownloadFileInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private long IdDocField;
        
        private long IdObjectField;
        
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
        public long IdDoc {
            get {
                return this.IdDocField;
            }
            set {
                if ((this.IdDocField.Equals(value) != true)) {
                    this.IdDocField = value;
                    this.RaisePropertyChanged("IdDoc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdObject {
            get {
                return this.IdObjectField;
            }
            set {
                if ((this.IdObjectField.Equals(value) != true)) {
                    this.IdObjectField = value;
                    this.RaisePropertyChanged("IdObject");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadFileOutputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    public partial class DownloadFileOutputDC : BaseOutputDataContract {
        
        private byte[] FileField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] File {
            get {
                return this.FileField;
            }
            set {
                if ((object.ReferenceEquals(this.FileField, value) != true)) {
                    this.FileField = value;
                    this.RaisePropertyChanged("File");
                }
            }
        }
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadEsitoCommittenteInputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    public partial class UploadEsitoCommittenteInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string EsitoField;
        
        private byte[] FileField;
        
        private string IdentificativoSdIField;
        
        private string NomeFileFatturaField;
        
        private string UserAnnotationField;
        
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
        public string Esito {
            get {
                return this.EsitoField;
            }
            set {
                if ((object.ReferenceEquals(this.EsitoField, value) != true)) {
                    this.EsitoField = value;
                    this.RaisePropertyChanged("Esito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] File {
            get {
                return this.FileField;
            }
            set {
                if ((object.ReferenceEquals(this.FileField, value) != true)) {
                    this.FileField = value;
                    this.RaisePropertyChanged("File");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoSdI {
            get {
                return this.IdentificativoSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoSdIField, value) != true)) {
                    this.IdentificativoSdIField = value;
                    this.RaisePropertyChanged("IdentificativoSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileFattura {
            get {
                return this.NomeFileFatturaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileFatturaField, value) != true)) {
                    this.NomeFileFatturaField = value;
                    this.RaisePropertyChanged("NomeFileFattura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAnnotation {
            get {
                return this.UserAnnotationField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAnnotationField, value) != true)) {
                    this.UserAnnotationField = value;
                    this.RaisePropertyChanged("UserAnnotation");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadEsitoCommittenteOutputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    public partial class UploadEsitoCommittenteOutputDC : BaseOutputDataContract {
        
        private long IdObjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long IdObject {
            get {
                return this.IdObjectField;
            }
            set {
                if ((this.IdObjectField.Equals(value) != true)) {
                    this.IdObjectField = value;
                    this.RaisePropertyChanged("IdObject");
                }
            }
        }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileTransferClient : System.ServiceModel.ClientBase<IFileTransfer>, IFileTransfer {
        
        public FileTransferClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public UploadEsitoCommittenteOutputDC UploadEsitoCommittente(UserIdentityInputDC UserIdentity, UploadEsitoCommittenteInputDC UploadEsitoCommittente1) {
            return base.Channel.UploadEsitoCommittente(UserIdentity, UploadEsitoCommittente1);
        }
        
        public System.Threading.Tasks.Task<UploadEsitoCommittenteOutputDC> UploadEsitoCommittenteAsync(UserIdentityInputDC UserIdentity, UploadEsitoCommittenteInputDC UploadEsitoCommittente) {
            return base.Channel.UploadEsitoCommittenteAsync(UserIdentity, UploadEsitoCommittente);
        }
        
        public DownloadFileOutputDC DownloadFile(UserIdentityInputDC UserIdentity, DownloadFileInputDC DownloadFile1) {
            return base.Channel.DownloadFile(UserIdentity, DownloadFile1);
        }
        
        public System.Threading.Tasks.Task<DownloadFileOutputDC> DownloadFileAsync(UserIdentityInputDC UserIdentity, DownloadFileInputDC DownloadFile) {
            return base.Channel.DownloadFileAsync(UserIdentity, DownloadFile);
        }
        
    }
    }
