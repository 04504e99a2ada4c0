namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2047DC {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0")]
    [XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0", IsNullable=true)]
    public class ExtensionDataObject {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0")]
    [XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0", IsNullable=true)]
    public class DateTimeNameValueDC {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0")]
    [XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0", IsNullable=true)]
    public class DecimalNameValueDC {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0")]
    [XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2047DC/v1.0", IsNullable=true)]
    public class IntegerNameValueDC {
        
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
