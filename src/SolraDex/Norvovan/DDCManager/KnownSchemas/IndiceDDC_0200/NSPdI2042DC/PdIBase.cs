using System.Xml.Serialization;
namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2042DC {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2042DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2042DC/v1.0", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdI2042DC))]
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
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public DateTimeNameValueDC DataOra1 {
            get {
                return this.dataOra1Field;
            }
            set {
                this.dataOra1Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public DateTimeNameValueDC DataOra2 {
            get {
                return this.dataOra2Field;
            }
            set {
                this.dataOra2Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public DateTimeNameValueDC DataOra3 {
            get {
                return this.dataOra3Field;
            }
            set {
                this.dataOra3Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public DecimalNameValueDC Decimale1 {
            get {
                return this.decimale1Field;
            }
            set {
                this.decimale1Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public DecimalNameValueDC Decimale2 {
            get {
                return this.decimale2Field;
            }
            set {
                this.decimale2Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public DecimalNameValueDC Decimale3 {
            get {
                return this.decimale3Field;
            }
            set {
                this.decimale3Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileContent {
            get {
                return this.fileContentField;
            }
            set {
                this.fileContentField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public int FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }

		[System.Xml.Serialization.XmlElementAttribute()]
        public HashType HashType {
            get {
                return this.hashTypeField;
            }
            set {
                this.hashTypeField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public string HashValue {
            get {
                return this.hashValueField;
            }
            set {
                this.hashValueField = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public IntegerNameValueDC Intero1 {
            get {
                return this.intero1Field;
            }
            set {
                this.intero1Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public IntegerNameValueDC Intero2 {
            get {
                return this.intero2Field;
            }
            set {
                this.intero2Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public IntegerNameValueDC Intero3 {
            get {
                return this.intero3Field;
            }
            set {
                this.intero3Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public NameValueDC Testo1 {
            get {
                return this.testo1Field;
            }
            set {
                this.testo1Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public NameValueDC Testo2 {
            get {
                return this.testo2Field;
            }
            set {
                this.testo2Field = value;
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute()]
        public NameValueDC Testo3 {
            get {
                return this.testo3Field;
            }
            set {
                this.testo3Field = value;
            }
        }

		public System.Version SchemaVersion() {
            return new System.Version(7,0);
        }
    }
}
