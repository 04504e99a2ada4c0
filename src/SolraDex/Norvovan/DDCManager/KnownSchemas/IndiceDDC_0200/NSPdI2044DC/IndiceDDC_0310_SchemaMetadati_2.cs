namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2044DC {
    /// <summary>
    ///Metadati per la modulistica di tipo Entratel/Unico per comunicazioni di variazioni in relazione al patrimonio familiare e fiscale detenuto all&apos;estero, ai trasferimenti di residenza all&apos;estero, alla destinazione del 5 per mille del reddito delle persone fisiche</summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PdI2044DC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0", IsNullable=true)]
    public partial class PdI2044DC : PdIBase {
        
        private int annoField;
        
        private System.Nullable<System.DateTime> dataTrasmissioneField;
        
        private PdIFileType fileTypeField;
        
        private string protocolloEntratelFisconlineField;
        
        private string soggettoConservazioneField;
        
        private string tipoField;
        
        /// <remarks/>
        public int Anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.dataTrasmissioneField;
            }
            set {
                this.dataTrasmissioneField = value;
            }
        }
        
        /// <remarks/>
        public PdIFileType FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ProtocolloEntratelFisconline {
            get {
                return this.protocolloEntratelFisconlineField;
            }
            set {
                this.protocolloEntratelFisconlineField = value;
            }
        }
        
        /// <remarks/>
        public string SoggettoConservazione {
            get {
                return this.soggettoConservazioneField;
            }
            set {
                this.soggettoConservazioneField = value;
            }
        }
        
        /// <remarks/>
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
    }
    
    /// <summary>
    ///Metadati generali di un documento</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdI2044DC))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("PdIBase", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0", IsNullable=true)]
    public partial class PdIBase : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument,  SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IPdIBase {
        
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
        public DateTimeNameValueDC DataOra1 {
            get {
                return this.dataOra1Field;
            }
            set {
                this.dataOra1Field = value;
            }
        }
        
        /// <remarks/>
        public DateTimeNameValueDC DataOra2 {
            get {
                return this.dataOra2Field;
            }
            set {
                this.dataOra2Field = value;
            }
        }
        
        /// <remarks/>
        public DateTimeNameValueDC DataOra3 {
            get {
                return this.dataOra3Field;
            }
            set {
                this.dataOra3Field = value;
            }
        }
        
        /// <remarks/>
        public DecimalNameValueDC Decimale1 {
            get {
                return this.decimale1Field;
            }
            set {
                this.decimale1Field = value;
            }
        }
        
        /// <remarks/>
        public DecimalNameValueDC Decimale2 {
            get {
                return this.decimale2Field;
            }
            set {
                this.decimale2Field = value;
            }
        }
        
        /// <remarks/>
        public DecimalNameValueDC Decimale3 {
            get {
                return this.decimale3Field;
            }
            set {
                this.decimale3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileContent {
            get {
                return this.fileContentField;
            }
            set {
                this.fileContentField = value;
            }
        }
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public int FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        /// <remarks/>
        public HashType HashType {
            get {
                return this.hashTypeField;
            }
            set {
                this.hashTypeField = value;
            }
        }
        
        /// <remarks/>
        public string HashValue {
            get {
                return this.hashValueField;
            }
            set {
                this.hashValueField = value;
            }
        }
        
        /// <remarks/>
        public IntegerNameValueDC Intero1 {
            get {
                return this.intero1Field;
            }
            set {
                this.intero1Field = value;
            }
        }
        
        /// <remarks/>
        public IntegerNameValueDC Intero2 {
            get {
                return this.intero2Field;
            }
            set {
                this.intero2Field = value;
            }
        }
        
        /// <remarks/>
        public IntegerNameValueDC Intero3 {
            get {
                return this.intero3Field;
            }
            set {
                this.intero3Field = value;
            }
        }
        
        /// <remarks/>
        public NameValueDC Testo1 {
            get {
                return this.testo1Field;
            }
            set {
                this.testo1Field = value;
            }
        }
        
        /// <remarks/>
        public NameValueDC Testo2 {
            get {
                return this.testo2Field;
            }
            set {
                this.testo2Field = value;
            }
        }
        
        /// <remarks/>
        public NameValueDC Testo3 {
            get {
                return this.testo3Field;
            }
            set {
                this.testo3Field = value;
            }
        }
		
        public System.Version SchemaVersion() {
			return new System.Version (7, 0);
		}
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0", IsNullable=true)]
    public partial class ExtensionDataObject {
    }
    
    /// <summary>
    ///Metadati associati a un campo di tipo xsd:DateTime</summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("DateTimeNameValueDC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0", IsNullable=true)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("DecimalNameValueDC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0", IsNullable=true)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute("IntegerNameValueDC", Namespace="http://www.solradex.it/CS/PdIIndex/PdI2044DC/v1.0", IsNullable=true)]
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
