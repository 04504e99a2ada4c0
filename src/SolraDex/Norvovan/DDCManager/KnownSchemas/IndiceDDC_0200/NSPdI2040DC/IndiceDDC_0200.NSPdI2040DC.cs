namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2040DC {
    using System.Xml.Serialization;

    #pragma warning disable

    /// <summary>
    /// <para>xsd="element"
    /// <para>Namespace="http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0"
    /// <para>File Location: "file:///Schema/PdIDDC_0200.xsd"
    /// <para>PdI 2040
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0", IsNullable = true)]
    public class PdI2040DC : PdIBase {
        
        private string contribuenteField;
        
        private System.Nullable<System.DateTime> dataFineField;
        
        private System.Nullable<System.DateTime> dataInizioField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private PdIFileType fileTypeField;
        
        private int periodoImpostaField;
        
        private string protocolloEntratelFisconlineField;
        
        public string Contribuente {
            get {
                return this.contribuenteField;
            }
            set {
                this.contribuenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                this.dataFineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                this.dataInizioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.dataTrasmissioneField;
            }
            set {
                this.dataTrasmissioneField = value;
            }
        }
        
        public PdIFileType FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                this.periodoImpostaField = value;
            }
        }
        
        public string ProtocolloEntratelFisconline {
            get {
                return this.protocolloEntratelFisconlineField;
            }
            set {
                this.protocolloEntratelFisconlineField = value;
            }
        }
    }
    
    /// <summary>
    /// <para>xsd="complexType"
    /// <para>Namespace="http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0"
    /// <para>File Location: "file:///D:/TFS/CTTDevelop/CTT/Main/DevelopmentResources/Knos/AF/Schema/PdIDDC_0200.xsd"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlInclude(typeof(PdI2040DC))]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0", IsNullable = true)]
    public class PdIBase : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IPdIBase {
        
        private ExtensionDataObject extensionDataField;
        
        private DateTimeNameValueDC dataOra1Field;
        
        private DateTimeNameValueDC dataOra2Field;
        
        private DateTimeNameValueDC dataOra3Field;
        
        private DecimalNameValueDC decimale1Field;
        
        private DecimalNameValueDC decimale2Field;
        
        private DecimalNameValueDC decimale3Field;
        
        private byte[] fileContentField;
        
        private string fileNameField;
        
        private int fileSizeField;
        
        private HashType hashTypeField;
        
        private string hashValueField;
        
        private IntegerNameValueDC intero1Field;
        
        private IntegerNameValueDC intero2Field;
        
        private IntegerNameValueDC intero3Field;
        
        private NameValueDC testo1Field;
        
        private NameValueDC testo2Field;
        
        private NameValueDC testo3Field;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public DateTimeNameValueDC DataOra1 {
            get {
                return this.dataOra1Field;
            }
            set {
                this.dataOra1Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public DateTimeNameValueDC DataOra2 {
            get {
                return this.dataOra2Field;
            }
            set {
                this.dataOra2Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public DateTimeNameValueDC DataOra3 {
            get {
                return this.dataOra3Field;
            }
            set {
                this.dataOra3Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public DecimalNameValueDC Decimale1 {
            get {
                return this.decimale1Field;
            }
            set {
                this.decimale1Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public DecimalNameValueDC Decimale2 {
            get {
                return this.decimale2Field;
            }
            set {
                this.decimale2Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public DecimalNameValueDC Decimale3 {
            get {
                return this.decimale3Field;
            }
            set {
                this.decimale3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(DataType = "base64Binary")]
        public byte[] FileContent {
            get {
                return this.fileContentField;
            }
            set {
                this.fileContentField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        public int FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        public HashType HashType {
            get {
                return this.hashTypeField;
            }
            set {
                this.hashTypeField = value;
            }
        }
        
        public string HashValue {
            get {
                return this.hashValueField;
            }
            set {
                this.hashValueField = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public IntegerNameValueDC Intero1 {
            get {
                return this.intero1Field;
            }
            set {
                this.intero1Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public IntegerNameValueDC Intero2 {
            get {
                return this.intero2Field;
            }
            set {
                this.intero2Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public IntegerNameValueDC Intero3 {
            get {
                return this.intero3Field;
            }
            set {
                this.intero3Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public NameValueDC Testo1 {
            get {
                return this.testo1Field;
            }
            set {
                this.testo1Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public NameValueDC Testo2 {
            get {
                return this.testo2Field;
            }
            set {
                this.testo2Field = value;
            }
        }
        
        /// <summary>
        /// <para>Campo di libero utilizzo
        /// </summary>
        public NameValueDC Testo3 {
            get {
                return this.testo3Field;
            }
            set {
                this.testo3Field = value;
            }
        }
        
        /// <summary>
        /// <para>Recupera la versione dello schema
        /// </summary>
        public System.Version SchemaVersion() {
            return new System.Version(7, 0);
        }
    }
    
    /// <summary>
    /// <para>xsd="complexType"
    /// <para>Namespace="http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0"
    /// <para>File Location: "file:///D:/TFS/CTTDevelop/CTT/Main/DevelopmentResources/Knos/AF/Schema/PdIDDC_0200.xsd"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0", IsNullable = true)]
    public class ExtensionDataObject {
    }
    
    /// <summary>
    /// <para>xsd="complexType"
    /// <para>Namespace="http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0"
    /// <para>File Location: "file:///D:/TFS/CTTDevelop/CTT/Main/DevelopmentResources/Knos/AF/Schema/PdIDDC_0200.xsd"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0", IsNullable = true)]
    public class DateTimeNameValueDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string nameField;
        
        private System.DateTime valueField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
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
    /// <para>xsd="complexType"
    /// <para>Namespace="http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0"
    /// <para>File Location: "file:///D:/TFS/CTTDevelop/CTT/Main/DevelopmentResources/Knos/AF/Schema/PdIDDC_0200.xsd"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0", IsNullable = true)]
    public class DecimalNameValueDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string nameField;
        
        private decimal valueField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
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
    /// <para>xsd="complexType"
    /// <para>Namespace="http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0"
    /// <para>File Location: "file:///D:/TFS/CTTDevelop/CTT/Main/DevelopmentResources/Knos/AF/Schema/PdIDDC_0200.xsd"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0", IsNullable = true)]
    public class IntegerNameValueDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string nameField;
        
        private int valueField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// <para>xsd="complexType"
    /// <para>Namespace="http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0"
    /// <para>File Location: "file:///D:/TFS/CTTDevelop/CTT/Main/DevelopmentResources/Knos/AF/Schema/PdIDDC_0200.xsd"
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.solradex.it/CS/PdIIndex/PdI2040DC/v1.0", IsNullable = true)]
    public class NameValueDC {
        
        private ExtensionDataObject extensionDataField;
        
        private string nameField;
        
        private string valueField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
