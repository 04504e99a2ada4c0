namespace SolraDex.Norvovan.DDCManager.DigitalSigner.Ealide.CryptoAppliance {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public class FRMPadesSignRequest : BaseSignRequest {
        
        private PdfResource[] resourcesField;
        
        [XmlElement("resources", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public PdfResource[] resources {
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
    public class PdfResource : Resource {
        
        private PdfSignatureAppearance[] appearancesField;
        
        [XmlElement("appearances", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public PdfSignatureAppearance[] appearances {
            get {
                return this.appearancesField;
            }
            set {
                this.appearancesField = value;
                this.RaisePropertyChanged("appearances");
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public class PdfSignatureAppearance : checkable {
        
        private bool visibleField;
        
        private PdfSignatureContent contentField;
        
        private PdfSignaturePosition positionField;
        
        private Property[] propertiesField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool visible {
            get {
                return this.visibleField;
            }
            set {
                this.visibleField = value;
                this.RaisePropertyChanged("visible");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public PdfSignatureContent content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
                this.RaisePropertyChanged("content");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public PdfSignaturePosition position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
                this.RaisePropertyChanged("position");
            }
        }
        
        [XmlElement("properties", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public Property[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
                this.RaisePropertyChanged("properties");
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://session.ws.appliance.crypto.elaide.com/")]
    public class PdfSignatureContent : checkable {
        
        private string textField;
        
        private byte[] imageField;
        
        private Property[] propertiesField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("text");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=1)]
        public byte[] image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
                this.RaisePropertyChanged("image");
            }
        }
        
        [XmlElement("properties", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public Property[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
                this.RaisePropertyChanged("properties");
            }
        }
    }
}
