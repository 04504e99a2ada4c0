namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdIBase", Namespace="http://www.solradex.com/CS/2015/11")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2089DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2090DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2091DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2092DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2093DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2094DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2095DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2096DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2097DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2098DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2088DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2087DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI1001DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI1002DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI1003DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI1004DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI1005DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI1006DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2001DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2002DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2003DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2004DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2005DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2006DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2007DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2008DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2009DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2010DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2011DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2012DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2013DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2014DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2015DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2016DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2017DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2018DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2019DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2020DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2021DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2022DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2023DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2024DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2025DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2026DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2027DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2028DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2029DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2030DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2031DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2032DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2033DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2034DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2035DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2036DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2037DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2038DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2039DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2040DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2041DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2042DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2043DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2044DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2045DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2046DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2047DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2048DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2049DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2050DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2051DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2052DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2053DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2054DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2055DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2056DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2057DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2058DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2059DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2060DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2061DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2062DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2063DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2064DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2065DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2066DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2067DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2068DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2069DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2070DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2071DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2072DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2073DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2074DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2075DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2076DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2077DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2078DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2079DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2080DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2081DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2082DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2083DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2084DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2085DC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PdI2086DC))]
    public class PdIBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IPdIBase {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTimeNameValueDC DataOra1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTimeNameValueDC DataOra2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DateTimeNameValueDC DataOra3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DecimalNameValueDC Decimale1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DecimalNameValueDC Decimale2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DecimalNameValueDC Decimale3Field;
        
        private byte[] FileContentField;
        
        private string FileNameField;
        
        private int FileSizeField;
        
        private HashType HashTypeField;
        
        private string HashValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IntegerNameValueDC Intero1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IntegerNameValueDC Intero2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IntegerNameValueDC Intero3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NameValueDC Testo1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NameValueDC Testo2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private NameValueDC Testo3Field;
        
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
        public DateTimeNameValueDC DataOra1 {
            get {
                return this.DataOra1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DataOra1Field, value) != true)) {
                    this.DataOra1Field = value;
                    this.RaisePropertyChanged("DataOra1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTimeNameValueDC DataOra2 {
            get {
                return this.DataOra2Field;
            }
            set {
                if ((object.ReferenceEquals(this.DataOra2Field, value) != true)) {
                    this.DataOra2Field = value;
                    this.RaisePropertyChanged("DataOra2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTimeNameValueDC DataOra3 {
            get {
                return this.DataOra3Field;
            }
            set {
                if ((object.ReferenceEquals(this.DataOra3Field, value) != true)) {
                    this.DataOra3Field = value;
                    this.RaisePropertyChanged("DataOra3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DecimalNameValueDC Decimale1 {
            get {
                return this.Decimale1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Decimale1Field, value) != true)) {
                    this.Decimale1Field = value;
                    this.RaisePropertyChanged("Decimale1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DecimalNameValueDC Decimale2 {
            get {
                return this.Decimale2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Decimale2Field, value) != true)) {
                    this.Decimale2Field = value;
                    this.RaisePropertyChanged("Decimale2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DecimalNameValueDC Decimale3 {
            get {
                return this.Decimale3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Decimale3Field, value) != true)) {
                    this.Decimale3Field = value;
                    this.RaisePropertyChanged("Decimale3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public byte[] FileContent {
            get {
                return this.FileContentField;
            }
            set {
                if ((object.ReferenceEquals(this.FileContentField, value) != true)) {
                    this.FileContentField = value;
                    this.RaisePropertyChanged("FileContent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int FileSize {
            get {
                return this.FileSizeField;
            }
            set {
                if ((this.FileSizeField.Equals(value) != true)) {
                    this.FileSizeField = value;
                    this.RaisePropertyChanged("FileSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public HashType HashType {
            get {
                return this.HashTypeField;
            }
            set {
                if ((this.HashTypeField.Equals(value) != true)) {
                    this.HashTypeField = value;
                    this.RaisePropertyChanged("HashType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string HashValue {
            get {
                return this.HashValueField;
            }
            set {
                if ((object.ReferenceEquals(this.HashValueField, value) != true)) {
                    this.HashValueField = value;
                    this.RaisePropertyChanged("HashValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IntegerNameValueDC Intero1 {
            get {
                return this.Intero1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Intero1Field, value) != true)) {
                    this.Intero1Field = value;
                    this.RaisePropertyChanged("Intero1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IntegerNameValueDC Intero2 {
            get {
                return this.Intero2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Intero2Field, value) != true)) {
                    this.Intero2Field = value;
                    this.RaisePropertyChanged("Intero2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IntegerNameValueDC Intero3 {
            get {
                return this.Intero3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Intero3Field, value) != true)) {
                    this.Intero3Field = value;
                    this.RaisePropertyChanged("Intero3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NameValueDC Testo1 {
            get {
                return this.Testo1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Testo1Field, value) != true)) {
                    this.Testo1Field = value;
                    this.RaisePropertyChanged("Testo1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NameValueDC Testo2 {
            get {
                return this.Testo2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Testo2Field, value) != true)) {
                    this.Testo2Field = value;
                    this.RaisePropertyChanged("Testo2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NameValueDC Testo3 {
            get {
                return this.Testo3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Testo3Field, value) != true)) {
                    this.Testo3Field = value;
                    this.RaisePropertyChanged("Testo3");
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
}
