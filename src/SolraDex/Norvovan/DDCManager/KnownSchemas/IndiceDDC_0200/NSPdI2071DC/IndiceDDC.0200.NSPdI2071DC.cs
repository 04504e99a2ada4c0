namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2071DC {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdI2071DC))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0", IsNullable=true)]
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
        
        public DateTimeNameValueDC DataOra1 {
            get {
                return this.dataOra1Field;
            }
            set {
                this.dataOra1Field = value;
            }
        }
        
        public DateTimeNameValueDC DataOra2 {
            get {
                return this.dataOra2Field;
            }
            set {
                this.dataOra2Field = value;
            }
        }
        
        public DateTimeNameValueDC DataOra3 {
            get {
                return this.dataOra3Field;
            }
            set {
                this.dataOra3Field = value;
            }
        }
        
        public DecimalNameValueDC Decimale1 {
            get {
                return this.decimale1Field;
            }
            set {
                this.decimale1Field = value;
            }
        }
        
        public DecimalNameValueDC Decimale2 {
            get {
                return this.decimale2Field;
            }
            set {
                this.decimale2Field = value;
            }
        }
        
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
        
        public IntegerNameValueDC Intero1 {
            get {
                return this.intero1Field;
            }
            set {
                this.intero1Field = value;
            }
        }
        
        public IntegerNameValueDC Intero2 {
            get {
                return this.intero2Field;
            }
            set {
                this.intero2Field = value;
            }
        }
        
        public IntegerNameValueDC Intero3 {
            get {
                return this.intero3Field;
            }
            set {
                this.intero3Field = value;
            }
        }
        
        public NameValueDC Testo1 {
            get {
                return this.testo1Field;
            }
            set {
                this.testo1Field = value;
            }
        }
        
        public NameValueDC Testo2 {
            get {
                return this.testo2Field;
            }
            set {
                this.testo2Field = value;
            }
        }
        
        public NameValueDC Testo3 {
            get {
                return this.testo3Field;
            }
            set {
                this.testo3Field = value;
            }
        }
        
        public System.Version SchemaVersion() {
            return new System.Version(7, 0);
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0", IsNullable=true)]
    public class PdI2071DC : PdIBase {
        
        private string codiceIdentificativoField;
        
        private System.DateTime dataProtocolloField;
        
        private string destinatarioField;
        
        private PdIFileType fileTypeField;
        
        private string idDocumentoSistemaAmministrazioneField;
        
        private string idFascicoloSistemaAmministrazioneField;
        
        private string identificativoAOOField;
        
        private string identificativoAmministrazioneField;
        
        private string mittenteField;
        
        private int periodoRiferimentoField;
        
        private string progressivoProtocolloField;
        
        private string tipoAttoField;
        
        public string CodiceIdentificativo {
            get {
                return this.codiceIdentificativoField;
            }
            set {
                this.codiceIdentificativoField = value;
            }
        }
        
        public System.DateTime DataProtocollo {
            get {
                return this.dataProtocolloField;
            }
            set {
                this.dataProtocolloField = value;
            }
        }
        
        public string Destinatario {
            get {
                return this.destinatarioField;
            }
            set {
                this.destinatarioField = value;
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
        
        public string IdDocumentoSistemaAmministrazione {
            get {
                return this.idDocumentoSistemaAmministrazioneField;
            }
            set {
                this.idDocumentoSistemaAmministrazioneField = value;
            }
        }
        
        public string IdFascicoloSistemaAmministrazione {
            get {
                return this.idFascicoloSistemaAmministrazioneField;
            }
            set {
                this.idFascicoloSistemaAmministrazioneField = value;
            }
        }
        
        public string IdentificativoAOO {
            get {
                return this.identificativoAOOField;
            }
            set {
                this.identificativoAOOField = value;
            }
        }
        
        public string IdentificativoAmministrazione {
            get {
                return this.identificativoAmministrazioneField;
            }
            set {
                this.identificativoAmministrazioneField = value;
            }
        }
        
        public string Mittente {
            get {
                return this.mittenteField;
            }
            set {
                this.mittenteField = value;
            }
        }
        
        public int PeriodoRiferimento {
            get {
                return this.periodoRiferimentoField;
            }
            set {
                this.periodoRiferimentoField = value;
            }
        }
        
        public string ProgressivoProtocollo {
            get {
                return this.progressivoProtocolloField;
            }
            set {
                this.progressivoProtocolloField = value;
            }
        }
        
        public string TipoAtto {
            get {
                return this.tipoAttoField;
            }
            set {
                this.tipoAttoField = value;
            }
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0", IsNullable=true)]
    public class ExtensionDataObject {
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0", IsNullable=true)]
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0", IsNullable=true)]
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2071DC/v1.0", IsNullable=true)]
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
}
