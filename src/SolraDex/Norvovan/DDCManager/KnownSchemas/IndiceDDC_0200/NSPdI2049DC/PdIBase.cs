using System.Xml.Serialization;

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2049DC
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdI2049DC))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2049DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2049DC/v1.0", IsNullable=true)]
    public partial class PdIBase : Interfaces.IMetadataDocument, Interfaces.IPdIBase
    {
        private ExtensionDataObject extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        private DateTimeNameValueDC dataOra1Field;

        public DateTimeNameValueDC DataOra1
        {
            get
            {
                return this.dataOra1Field;
            }
            set
            {
                this.dataOra1Field = value;
            }
        }

        private DateTimeNameValueDC dataOra2Field;

        public DateTimeNameValueDC DataOra2
        {
            get
            {
                return this.dataOra2Field;
            }
            set
            {
                this.dataOra2Field = value;
            }
        }

        private DateTimeNameValueDC dataOra3Field;

        public DateTimeNameValueDC DataOra3
        {
            get
            {
                return this.dataOra3Field;
            }
            set
            {
                this.dataOra3Field = value;
            }
        }

        private DecimalNameValueDC decimale1Field;

        public DecimalNameValueDC Decimale1
        {
            get
            {
                return this.decimale1Field;
            }
            set
            {
                this.decimale1Field = value;
            }
        }

        private DecimalNameValueDC decimale2Field;

        public DecimalNameValueDC Decimale2
        {
            get
            {
                return this.decimale2Field;
            }
            set
            {
                this.decimale2Field = value;
            }
        }

        private DecimalNameValueDC decimale3Field;

        public DecimalNameValueDC Decimale3
        {
            get
            {
                return this.decimale3Field;
            }
            set
            {
                this.decimale3Field = value;
            }
        }

        private byte[] fileContentField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileContent
        {
            get
            {
                return this.fileContentField;
            }
            set
            {
                this.fileContentField = value;
            }
        }

        private string fileNameField;

        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        private int fileSizeField;

        public int FileSize
        {
            get
            {
                return this.fileSizeField;
            }
            set
            {
                this.fileSizeField = value;
            }
        }

        private HashType hashTypeField;

        public HashType HashType
        {
            get
            {
                return this.hashTypeField;
            }
            set
            {
                this.hashTypeField = value;
            }
        }

        private string hashValueField;

        public string HashValue
        {
            get
            {
                return this.hashValueField;
            }
            set
            {
                this.hashValueField = value;
            }
        }

        private IntegerNameValueDC intero1Field;

        public IntegerNameValueDC Intero1
        {
            get
            {
                return this.intero1Field;
            }
            set
            {
                this.intero1Field = value;
            }
        }

        private IntegerNameValueDC intero2Field;

        public IntegerNameValueDC Intero2
        {
            get
            {
                return this.intero2Field;
            }
            set
            {
                this.intero2Field = value;
            }
        }

        private IntegerNameValueDC intero3Field;

        public IntegerNameValueDC Intero3
        {
            get
            {
                return this.intero3Field;
            }
            set
            {
                this.intero3Field = value;
            }
        }

        private NameValueDC testo1Field;

        public NameValueDC Testo1
        {
            get
            {
                return this.testo1Field;
            }
            set
            {
                this.testo1Field = value;
            }
        }

        private NameValueDC testo2Field;

        public NameValueDC Testo2
        {
            get
            {
                return this.testo2Field;
            }
            set
            {
                this.testo2Field = value;
            }
        }

        private NameValueDC testo3Field;

        public NameValueDC Testo3
        {
            get
            {
                return this.testo3Field;
            }
            set
            {
                this.testo3Field = value;
            }
        }

        public System.Version SchemaVersion()
        {
            return new System.Version(7, 0);
        }
    }
}
