#pragma warning disable 1591

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2081DC {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2081DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2081DC/v1.0", IsNullable=true)]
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

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2080DC {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0", IsNullable=true)]
    public class PdI2080DC : PdIBase {
        private string codiceFiscaleEmittenteField;

        private System.Nullable<System.DateTime> dataEmissioneField;

        private string denominazioneDestinatarioField;

        private string denominazioneEmittenteField;

        private PdIFileType fileTypeField;

        private string identificativoFiscaleDestinatarioField;

        private string noteField;

        private string numeroMatricolaRegistratoreCassaField;

        private string numeroScontrinoRicevutaField;

        private string partitaIvaEmittenteField;

        private int periodoImpostaField;

        private string ubicazioneEsercizioField;

        /// <remarks/>
        public string CodiceFiscaleEmittente {
            get {
                return this.codiceFiscaleEmittenteField;
            }
            set {
                this.codiceFiscaleEmittenteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataEmissione {
            get {
                return this.dataEmissioneField;
            }
            set {
                this.dataEmissioneField = value;
            }
        }

        /// <remarks/>
        public string DenominazioneDestinatario {
            get {
                return this.denominazioneDestinatarioField;
            }
            set {
                this.denominazioneDestinatarioField = value;
            }
        }

        /// <remarks/>
        public string DenominazioneEmittente {
            get {
                return this.denominazioneEmittenteField;
            }
            set {
                this.denominazioneEmittenteField = value;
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
        public string IdentificativoFiscaleDestinatario {
            get {
                return this.identificativoFiscaleDestinatarioField;
            }
            set {
                this.identificativoFiscaleDestinatarioField = value;
            }
        }

        /// <remarks/>
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }

        /// <remarks/>
        public string NumeroMatricolaRegistratoreCassa {
            get {
                return this.numeroMatricolaRegistratoreCassaField;
            }
            set {
                this.numeroMatricolaRegistratoreCassaField = value;
            }
        }

        /// <remarks/>
        public string NumeroScontrinoRicevuta {
            get {
                return this.numeroScontrinoRicevutaField;
            }
            set {
                this.numeroScontrinoRicevutaField = value;
            }
        }

        /// <remarks/>
        public string PartitaIvaEmittente {
            get {
                return this.partitaIvaEmittenteField;
            }
            set {
                this.partitaIvaEmittenteField = value;
            }
        }

        /// <remarks/>
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                this.periodoImpostaField = value;
            }
        }

        /// <remarks/>
        public string UbicazioneEsercizio {
            get {
                return this.ubicazioneEsercizioField;
            }
            set {
                this.ubicazioneEsercizioField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdI2080DC))]
    public class PdIBase : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IPdIBase {
        #region SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument Implementation

        private ExtensionDataObject extensionDataField;

        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        public System.Version SchemaVersion() {
            return new System.Version(7, 0);
        }

        #endregion

        #region SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IPdIBase Implementation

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

        #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0", IsNullable=true)]
    public class ExtensionDataObject {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0", IsNullable=true)]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0", IsNullable=true)]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2080DC/v1.0", IsNullable=true)]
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

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2079DC {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0", IsNullable=true)]
    public class PdI2079DC : PdIBase {
        private string codiceFiscaleInteressatoField;

        private string codiceIdentificativoField;

        private string cognomeNomeInteressatoField;

        private System.Nullable<System.DateTime> dataConsensoField;

        private PdIFileType fileTypeField;

        private string identificativoInternoDocumentoField;

        private string identificativoInternoFascicoloField;

        private int periodoRiferimentoAnnoField;

        private string tipoField;

        /// <remarks/>
        public string CodiceFiscaleInteressato {
            get {
                return this.codiceFiscaleInteressatoField;
            }
            set {
                this.codiceFiscaleInteressatoField = value;
            }
        }

        /// <remarks/>
        public string CodiceIdentificativo {
            get {
                return this.codiceIdentificativoField;
            }
            set {
                this.codiceIdentificativoField = value;
            }
        }

        /// <remarks/>
        public string CognomeNomeInteressato {
            get {
                return this.cognomeNomeInteressatoField;
            }
            set {
                this.cognomeNomeInteressatoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataConsenso {
            get {
                return this.dataConsensoField;
            }
            set {
                this.dataConsensoField = value;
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
        public string IdentificativoInternoDocumento {
            get {
                return this.identificativoInternoDocumentoField;
            }
            set {
                this.identificativoInternoDocumentoField = value;
            }
        }

        /// <remarks/>
        public string IdentificativoInternoFascicolo {
            get {
                return this.identificativoInternoFascicoloField;
            }
            set {
                this.identificativoInternoFascicoloField = value;
            }
        }

        /// <remarks/>
        public int PeriodoRiferimentoAnno {
            get {
                return this.periodoRiferimentoAnnoField;
            }
            set {
                this.periodoRiferimentoAnnoField = value;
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
}

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2079DC {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PdI2079DC))]
    public class PdIBase : SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument, SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IPdIBase {
        #region SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IMetadataDocument Implementation

        private ExtensionDataObject extensionDataField;

        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        public System.Version SchemaVersion() {
            return new System.Version(7, 0);
        }

        #endregion

        #region SolraDex.Norvovan.DDCManager.KnownSchemas.Interfaces.IPdIBase Implementation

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

        #endregion
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0", IsNullable=true)]
    public class ExtensionDataObject {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0", IsNullable=true)]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0", IsNullable=true)]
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2079DC/v1.0", IsNullable=true)]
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

namespace SolraDex.Norvovan.DDCManager.KnownSchemas.IndiceDDC_0200.NSPdI2078DC {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("SolraDex.CCT.XsdGenerator", "4.5.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2078DC/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.solradex.it/CS/PdIIndex/PdI2078DC/v1.0", IsNullable=true)]
    public class PdI2078DC : PdIBase {
        private string codiceFiscaleSoggettoField;

        private System.Nullable<System.DateTime> dataComunicazioneField;

        private string denominazioneSoggettoField;

        private PdIFileType fileTypeField;

        private int periodoRiferimentoAnnoField;

        private string tipoComunicazioneField;

        /// <remarks/>
        public string CodiceFiscaleSoggetto {
            get {
                return this.codiceFiscaleSoggettoField;
            }
            set {
                this.codiceFiscaleSoggettoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataComunicazione {
            get {
                return this.dataComunicazioneField;
            }
            set {
                this.dataComunicazioneField = value;
            }
        }

        /// <remarks/>
        public string DenominazioneSoggetto {
            get {
                return this.denominazioneSoggettoField;
            }
            set {
                this.denominazioneSoggettoField = value;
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
        public int PeriodoRiferimentoAnno {
            get {
                return this.periodoRiferimentoAnnoField;
            }
            set {
                this.periodoRiferimentoAnnoField = value;
            }
        }

        /// <remarks/>
        public string TipoComunicazione {
            get {
                return this.tipoComunicazioneField;
            }
            set {
                this.tipoComunicazioneField = value;
            }
        }
    }
}
