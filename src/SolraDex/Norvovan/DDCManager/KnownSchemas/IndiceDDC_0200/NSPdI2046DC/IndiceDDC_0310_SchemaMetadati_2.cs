namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2046DC {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0", IsNullable=true)]
    public partial class ExtensionDataObject {
    }
    
    /// <summary>
    ///Metadati associati a un campo di tipo xsd:DateTime</summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("DateTimeNameValueDC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0", IsNullable=true)]
    public partial class DateTimeNameValueDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string nameField;
        
        private System.DateTime valueField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    ///Metadati associati a un campo di tipo xsd:decimal</summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("DecimalNameValueDC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0", IsNullable=true)]
    public partial class DecimalNameValueDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string nameField;
        
        private decimal valueField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    ///Metadati associati a un campo di tipo xsd:int</summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("IntegerNameValueDC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2046DC/v1.0", IsNullable=true)]
    public partial class IntegerNameValueDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string nameField;
        
        private int valueField;
        
        /// <remarks/>
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
