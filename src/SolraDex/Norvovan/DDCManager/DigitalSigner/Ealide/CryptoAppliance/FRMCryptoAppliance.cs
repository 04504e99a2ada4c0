// Contratto SOAP del servizio di firma remota Ealide CryptoAppliance (namespace http://session.ws.appliance.crypto.elaide.com/):
// solo le operazioni e i tipi usati da Ealide.RemoteSigner (frmCadesSignCall, frmPadesSignCall).
namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Ealide.CryptoAppliance {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContract(Namespace="http://session.ws.appliance.crypto.elaide.com/", ConfigurationName="SolraDex.Norvovan.DDCManager.DigitalSigner.Ealide.CryptoAppliance.FRMCryptoAppliance")]
    public interface FRMCryptoAppliance {
        
        [System.ServiceModel.OperationContract(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        frmCadesSignCallResponse frmCadesSignCall(frmCadesSignCallRequest request);
        
        [System.ServiceModel.OperationContract(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormat(SupportFaults=true)]
        frmPadesSignCallResponse frmPadesSignCall(frmPadesSignCallRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName="frmCadesSignCall", WrapperNamespace="http://session.ws.appliance.crypto.elaide.com/", IsWrapped=true)]
    public partial class frmCadesSignCallRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FRMCadesSignRequest arg0;
        
        public frmCadesSignCallRequest() {
        }
        
        public frmCadesSignCallRequest(FRMCadesSignRequest arg0) {
            this.arg0 = arg0;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName="frmCadesSignCallResponse", WrapperNamespace="http://session.ws.appliance.crypto.elaide.com/", IsWrapped=true)]
    public partial class frmCadesSignCallResponse {
        
        [System.ServiceModel.MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseSignResponse @return;
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName="frmPadesSignCall", WrapperNamespace="http://session.ws.appliance.crypto.elaide.com/", IsWrapped=true)]
    public partial class frmPadesSignCallRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FRMPadesSignRequest arg0;
        
        public frmPadesSignCallRequest() {
        }
        
        public frmPadesSignCallRequest(FRMPadesSignRequest arg0) {
            this.arg0 = arg0;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContract(WrapperName="frmPadesSignCallResponse", WrapperNamespace="http://session.ws.appliance.crypto.elaide.com/", IsWrapped=true)]
    public partial class frmPadesSignCallResponse {
        
        [System.ServiceModel.MessageBodyMember(Namespace="", Order=0)]
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseSignResponse @return;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class FRMCryptoApplianceClient : System.ServiceModel.ClientBase<FRMCryptoAppliance>, FRMCryptoAppliance {
        
        public FRMCryptoApplianceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FRMCryptoApplianceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        frmCadesSignCallResponse FRMCryptoAppliance.frmCadesSignCall(frmCadesSignCallRequest request) {
            return base.Channel.frmCadesSignCall(request);
        }
        
        public BaseSignResponse frmCadesSignCall(FRMCadesSignRequest arg0) {
            return ((FRMCryptoAppliance)(this)).frmCadesSignCall(new frmCadesSignCallRequest(arg0)).@return;
        }
        
        frmPadesSignCallResponse FRMCryptoAppliance.frmPadesSignCall(frmPadesSignCallRequest request) {
            return base.Channel.frmPadesSignCall(request);
        }
        
        public BaseSignResponse frmPadesSignCall(FRMPadesSignRequest arg0) {
            return ((FRMCryptoAppliance)(this)).frmPadesSignCall(new frmPadesSignCallRequest(arg0)).@return;
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public abstract partial class checkable : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [XmlInclude(typeof(FRMCadesSignRequest))]
    [XmlInclude(typeof(FRMPadesSignRequest))]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public abstract partial class BaseSignRequest : checkable {
        
        private AuthUser authUserField;
        
        private string signerIdField;
        
        private string signerPinField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public AuthUser authUser {
            get {
                return this.authUserField;
            }
            set {
                this.authUserField = value;
                this.RaisePropertyChanged("authUser");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string signerId {
            get {
                return this.signerIdField;
            }
            set {
                this.signerIdField = value;
                this.RaisePropertyChanged("signerId");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string signerPin {
            get {
                return this.signerPinField;
            }
            set {
                this.signerPinField = value;
                this.RaisePropertyChanged("signerPin");
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public partial class FRMCadesSignRequest : BaseSignRequest {
        
        private Resource[] resourcesField;
        
        [XmlElement("resources", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public Resource[] resources {
            get {
                return this.resourcesField;
            }
            set {
                this.resourcesField = value;
                this.RaisePropertyChanged("resources");
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public partial class AuthUser : checkable {
        
        private string nameField;
        
        private string passwordField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("password");
            }
        }
    }
    
    [XmlInclude(typeof(PdfResource))]
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public partial class Resource : checkable {
        
        private byte[] contentField;
        
        private bool timestampField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=0)]
        public byte[] content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("content");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
                this.RaisePropertyChanged("timestamp");
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public partial class PdfSignaturePosition : checkable {
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public partial class Property : checkable {
        
        private string nameField;
        
        private string valueField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("value");
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public partial class BaseSignResponse : checkable {
        
        private SignResult resultField;
        
        private Resource[] resourcesField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public SignResult result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
                this.RaisePropertyChanged("result");
            }
        }
        
        [XmlElement("resources", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public Resource[] resources {
            get {
                return this.resourcesField;
            }
            set {
                this.resourcesField = value;
                this.RaisePropertyChanged("resources");
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public partial class SignResult : checkable {
        
        private bool successField;
        
        private SignError errorField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
                this.RaisePropertyChanged("success");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public SignError error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("error");
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public partial class SignError : checkable {
        
        private string codeField;
        
        private string descriptionField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
    }
}
