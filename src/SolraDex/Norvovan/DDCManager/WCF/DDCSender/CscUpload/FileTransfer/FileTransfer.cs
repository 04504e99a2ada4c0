/*
 * Defines seven WCF data-contract records, PdI2013DC through PdI2019DC. All derive from PdIBase
 * and share one XML namespace, and the serializer tells them apart only by their Name strings.
 * Each record keeps private backing fields behind properties. A setter compares the incoming value
 * with the stored one and, only when they differ, stores it and then calls the inherited
 * RaisePropertyChanged with the property's own name. Value and nullable members are compared with
 * Equals and strings by reference, so what counts as a change depends on the member's type. Every
 * record has one required PdIFileType member and one required int that must be non-zero to
 * serialize; all other members are optional.
 */
namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    /// <summary>
    /// Wire contract PdI2013DC, with the same member set as PdI2015DC. No Order is set, so
    /// DataContractSerializer writes PdIBase members first and then these in alphabetical order,
    /// which is also their declaration order. A new member lands in the wire sequence by name, not
    /// by where it is declared.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PdI2013DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2013DC : PdIBase {
        
        /// <summary>
        /// OptionalField matters only for formatter-based serialization, which
        /// SerializableAttribute allows. A stream without this field still deserializes and leaves
        /// it null. Such formatters fill fields directly, so no setter runs and no change
        /// notification is raised.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        /// <summary>
        /// This field has no OptionalField, so a formatter stream must contain it. It mirrors
        /// IsRequired on the FileType property, which imposes the same rule on the data-contract
        /// path.
        /// </summary>
        private PdIFileType FileTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;
        
        /// <summary>
        /// A new instance holds 0 here, and the serializer rejects 0 for this member (see
        /// PeriodoImposta). Callers must assign a non-zero value before the record is written.
        /// </summary>
        private int PeriodoImpostaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.DataFineField;
            }
            // During data-contract deserialization this setter runs, because the DataMember sits
            // on the property. A fresh object read with a null DataFine therefore raises nothing,
            // while a non-null value raises "DataFine".
            set {
                // Nullable Equals treats null and null as equal and otherwise compares the
                // DateTime values. DateTime equality looks only at ticks, so assigning the same
                // ticks with a different DateTimeKind counts as no change. In that case the old
                // Kind stays stored and no notification is raised.
                if ((this.DataFineField.Equals(value) != true)) {
                    // The field is assigned before RaisePropertyChanged runs, so anything reacting
                    // to the notification and reading DataFine already sees the new value.
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.DataInizioField;
            }
            // This setter never reads or checks DataFine. The pair is stored exactly as assigned,
            // in either order, and each assignment raises only its own notification.
            set {
                if ((this.DataInizioField.Equals(value) != true)) {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        /// <summary>
        /// IsRequired means deserialization fails with a SerializationException when the FileType
        /// element is missing. EmitDefaultValue keeps its default of true, so the element is always
        /// written, even when FileType holds its default value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                // Change detection goes through PdIFileType's own Equals. Any assignment that this
                // Equals reports as equal is dropped without a notification.
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.PaginaFinaleField;
            }
            // Trace: with 5 stored, assigning 5 makes Equals true, so nothing happens. Assigning
            // null compares 5 with null, which is false, so the field becomes null and
            // "PaginaFinale" is raised.
            set {
                if ((this.PaginaFinaleField.Equals(value) != true)) {
                    this.PaginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        /// <summary>
        /// A plain DataMember has IsRequired false and EmitDefaultValue true. A missing element
        /// leaves the value null on read, and a null value is written as a nil element rather than
        /// omitted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.PaginaInizialeField;
            }
            // PaginaIniziale and PaginaFinale are separate fields with separate setters. A range
            // is kept exactly as assigned, and the two values are never compared with each other.
            set {
                if ((this.PaginaInizialeField.Equals(value) != true)) {
                    this.PaginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        /// <summary>
        /// IsRequired combined with EmitDefaultValue=false makes DataContractSerializer throw a
        /// SerializationException while writing when the value is the int default. PeriodoImposta 0
        /// fails to serialize, while 2013 is written. On read, a missing element also fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                // Integer Equals compares by value. Re-assigning the current number raises
                // nothing; any other number, including 0 after a non-zero value, raises
                // "PeriodoImposta".
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            // Strings are compared by reference, not by content. With a literal "A" stored,
            // assigning new string('A', 1) is a different instance, so it is stored and "Tipo" is
            // raised although the text is identical. Re-assigning the same instance, or null over
            // null, does nothing.
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    /// <summary>
    /// Wire contract PdI2014DC, whose layout differs from the other records: it has a required int
    /// AnnoRegistro plus a long list of optional strings and three optional dates. It still follows
    /// the same setter pattern and alphabetical member order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PdI2014DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2014DC : PdIBase {
        
        /// <summary>
        /// No OptionalField here, so formatter streams must include it. It starts at 0, which the
        /// AnnoRegistro data member refuses to serialize.
        /// </summary>
        private int AnnoRegistroField;
        
        /// <summary>
        /// Each optional string field below starts as null. A formatter stream that lacks any of
        /// them leaves that field null instead of failing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceAOOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIPAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoRegistroField;
        
        /// <summary>
        /// The three date fields are independent nullables. No relation between creation, first and
        /// last dates is enforced anywhere in this record.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataCreazioneRegistroField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPrimaRegistrazioneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataUltimaRegistrazioneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneAmministrazioneField;
        
        private PdIFileType FileTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoDocumentoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoFascicoloField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroPrimaRegistrazioneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroProgressivoRegistroField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroUltimaRegistrazioneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponsabileRegistroField;
        
        /// <summary>
        /// The same required, non-default rule as PeriodoImposta applies. AnnoRegistro 0 makes
        /// serialization throw, and any other value, negative numbers included, is written as
        /// given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int AnnoRegistro {
            get {
                return this.AnnoRegistroField;
            }
            set {
                // Value comparison on int means re-assigning the current year raises no
                // notification.
                if ((this.AnnoRegistroField.Equals(value) != true)) {
                    this.AnnoRegistroField = value;
                    this.RaisePropertyChanged("AnnoRegistro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceAOO {
            get {
                return this.CodiceAOOField;
            }
            // Because the comparison is by reference, null and empty differ. Assigning "" over
            // null stores it and raises "CodiceAOO", and assigning null back raises it again.
            set {
                if ((object.ReferenceEquals(this.CodiceAOOField, value) != true)) {
                    this.CodiceAOOField = value;
                    this.RaisePropertyChanged("CodiceAOO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIPA {
            get {
                return this.CodiceIPAField;
            }
            // The string is stored as the same instance that was passed in. The setter does no
            // trimming, validation or length check.
            set {
                if ((object.ReferenceEquals(this.CodiceIPAField, value) != true)) {
                    this.CodiceIPAField = value;
                    this.RaisePropertyChanged("CodiceIPA");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIdentificativo {
            get {
                return this.CodiceIdentificativoField;
            }
            // The same reference test as the other strings applies. Two separately built but equal
            // strings each trigger "CodiceIdentificativo" in turn.
            set {
                if ((object.ReferenceEquals(this.CodiceIdentificativoField, value) != true)) {
                    this.CodiceIdentificativoField = value;
                    this.RaisePropertyChanged("CodiceIdentificativo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIdentificativoRegistro {
            get {
                return this.CodiceIdentificativoRegistroField;
            }
            // Setting this member has no effect on CodiceIdentificativo. The two identifiers are
            // stored and notified separately.
            set {
                if ((object.ReferenceEquals(this.CodiceIdentificativoRegistroField, value) != true)) {
                    this.CodiceIdentificativoRegistroField = value;
                    this.RaisePropertyChanged("CodiceIdentificativoRegistro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataCreazioneRegistro {
            get {
                return this.DataCreazioneRegistroField;
            }
            // A fresh record read by the data-contract serializer raises "DataCreazioneRegistro"
            // only when the incoming value is non-null, since null equals the initial null.
            set {
                if ((this.DataCreazioneRegistroField.Equals(value) != true)) {
                    this.DataCreazioneRegistroField = value;
                    this.RaisePropertyChanged("DataCreazioneRegistro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataPrimaRegistrazione {
            get {
                return this.DataPrimaRegistrazioneField;
            }
            // DataPrimaRegistrazione and DataUltimaRegistrazione are separate, so a first date
            // later than a last date is stored without complaint.
            set {
                if ((this.DataPrimaRegistrazioneField.Equals(value) != true)) {
                    this.DataPrimaRegistrazioneField = value;
                    this.RaisePropertyChanged("DataPrimaRegistrazione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataUltimaRegistrazione {
            get {
                return this.DataUltimaRegistrazioneField;
            }
            // The tick-only DateTime comparison applies here as well. Re-assigning the same
            // instant with another DateTimeKind leaves the stored Kind unchanged.
            set {
                if ((this.DataUltimaRegistrazioneField.Equals(value) != true)) {
                    this.DataUltimaRegistrazioneField = value;
                    this.RaisePropertyChanged("DataUltimaRegistrazione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneAmministrazione {
            get {
                return this.DenominazioneAmministrazioneField;
            }
            // Whatever string instance is passed in is kept. Later notifications depend on
            // reference identity, not on the text.
            set {
                if ((object.ReferenceEquals(this.DenominazioneAmministrazioneField, value) != true)) {
                    this.DenominazioneAmministrazioneField = value;
                    this.RaisePropertyChanged("DenominazioneAmministrazione");
                }
            }
        }
        
        /// <summary>
        /// Alphabetical ordering puts FileType between DenominazioneAmministrazione and
        /// IdentificativoInternoDocumento on the wire. It is the only required element in the
        /// middle of optional ones, and a missing FileType fails deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                // The change test depends on PdIFileType's Equals, exactly as in PdI2013DC.
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoInternoDocumento {
            get {
                return this.IdentificativoInternoDocumentoField;
            }
            // IdentificativoInternoDocumento and IdentificativoInternoFascicolo are unrelated
            // fields. Each raises only its own property name.
            set {
                if ((object.ReferenceEquals(this.IdentificativoInternoDocumentoField, value) != true)) {
                    this.IdentificativoInternoDocumentoField = value;
                    this.RaisePropertyChanged("IdentificativoInternoDocumento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoInternoFascicolo {
            get {
                return this.IdentificativoInternoFascicoloField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoInternoFascicoloField, value) != true)) {
                    this.IdentificativoInternoFascicoloField = value;
                    this.RaisePropertyChanged("IdentificativoInternoFascicolo");
                }
            }
        }
        
        /// <summary>
        /// The registration number is held as a string and never parsed. "007" and "7" are
        /// therefore stored and sent as different values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroPrimaRegistrazione {
            get {
                return this.NumeroPrimaRegistrazioneField;
            }
            // A reference test applies: two equal numbers built as separate strings both count as
            // changes.
            set {
                if ((object.ReferenceEquals(this.NumeroPrimaRegistrazioneField, value) != true)) {
                    this.NumeroPrimaRegistrazioneField = value;
                    this.RaisePropertyChanged("NumeroPrimaRegistrazione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroProgressivoRegistro {
            get {
                return this.NumeroProgressivoRegistroField;
            }
            // The string is passed through as given, and null is written as a nil element because
            // EmitDefaultValue is left true.
            set {
                if ((object.ReferenceEquals(this.NumeroProgressivoRegistroField, value) != true)) {
                    this.NumeroProgressivoRegistroField = value;
                    this.RaisePropertyChanged("NumeroProgressivoRegistro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroUltimaRegistrazione {
            get {
                return this.NumeroUltimaRegistrazioneField;
            }
            // This setter never checks NumeroPrimaRegistrazione, so the two numbers may be
            // assigned in any order and hold any text.
            set {
                if ((object.ReferenceEquals(this.NumeroUltimaRegistrazioneField, value) != true)) {
                    this.NumeroUltimaRegistrazioneField = value;
                    this.RaisePropertyChanged("NumeroUltimaRegistrazione");
                }
            }
        }
        
        /// <summary>
        /// Last alphabetically, so this is the final element of PdI2014DC's own members in
        /// serialized output.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponsabileRegistro {
            get {
                return this.ResponsabileRegistroField;
            }
            set {
                // Assigning null over a stored value raises "ResponsabileRegistro", and the
                // element is then emitted as nil.
                if ((object.ReferenceEquals(this.ResponsabileRegistroField, value) != true)) {
                    this.ResponsabileRegistroField = value;
                    this.RaisePropertyChanged("ResponsabileRegistro");
                }
            }
        }
    }
    
    /// <summary>
    /// Wire contract PdI2015DC. Its members match PdI2013DC name for name, but the Name string
    /// makes it a distinct contract type. Data is therefore carried between the two only by copying
    /// properties, not by sharing a serialized form.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PdI2015DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2015DC : PdIBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        /// <summary>
        /// This is the one non-optional field for formatter streams besides PeriodoImpostaField,
        /// matching the two IsRequired data members.
        /// </summary>
        private PdIFileType FileTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;
        
        /// <summary>
        /// It starts at 0, so an instance sent without assigning PeriodoImposta fails to serialize.
        /// </summary>
        private int PeriodoImpostaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.DataFineField;
            }
            set {
                // Null stays equal to null, so clearing an already-null DataFine raises nothing.
                if ((this.DataFineField.Equals(value) != true)) {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.DataInizioField;
            }
            set {
                // Assigning DataInizio does not check DataFine; the two dates are stored
                // independently.
                if ((this.DataInizioField.Equals(value) != true)) {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                // A FileType assignment that PdIFileType's Equals treats as equal leaves the field
                // and listeners untouched.
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.PaginaFinaleField;
            }
            set {
                // Nullable int comparison: going from null to 0 is a change, because 0 is a value
                // and not null, so "PaginaFinale" is raised.
                if ((this.PaginaFinaleField.Equals(value) != true)) {
                    this.PaginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.PaginaInizialeField;
            }
            set {
                // Page values are kept as given; negative or zero pages reach the field unchanged.
                if ((this.PaginaInizialeField.Equals(value) != true)) {
                    this.PaginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        /// <summary>
        /// The non-default rule means the value 0 cannot be sent. A PdI2015DC with PeriodoImposta
        /// 2015 serializes, while one left at 0 throws while being written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                // Reference comparison: a Tipo string read from another source with the same text
                // still counts as a change.
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    /// <summary>
    /// Wire contract PdI2016DC. It replaces PeriodoImposta with a required int EsercizioFiscale,
    /// adds DataTrasmissioneTelematica and two descriptive strings, and has no Tipo or page
    /// members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PdI2016DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2016DC : PdIBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        /// <summary>
        /// An optional nullable date, null until assigned or read.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneTelematicaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneSoggettoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescrizioneDocumentoField;
        
        /// <summary>
        /// EsercizioFiscaleField has no OptionalField and starts at 0. EsercizioFiscale must
        /// therefore be set to a non-zero value before serializing, and formatter streams must
        /// carry the field.
        /// </summary>
        private int EsercizioFiscaleField;
        
        /// <summary>
        /// It is required in formatter streams and, through FileType, required on the data-contract
        /// wire too.
        /// </summary>
        private PdIFileType FileTypeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.DataFineField;
            }
            set {
                if ((this.DataFineField.Equals(value) != true)) {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.DataInizioField;
            }
            set {
                if ((this.DataInizioField.Equals(value) != true)) {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissioneTelematica {
            get {
                return this.DataTrasmissioneTelematicaField;
            }
            // Only a change in ticks, or a switch between null and a value, raises
            // "DataTrasmissioneTelematica"; a DateTimeKind difference alone does not.
            set {
                if ((this.DataTrasmissioneTelematicaField.Equals(value) != true)) {
                    this.DataTrasmissioneTelematicaField = value;
                    this.RaisePropertyChanged("DataTrasmissioneTelematica");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneSoggetto {
            get {
                return this.DenominazioneSoggettoField;
            }
            // Reference comparison: assigning the identical instance is ignored, while a copy with
            // the same text is stored and notified.
            set {
                if ((object.ReferenceEquals(this.DenominazioneSoggettoField, value) != true)) {
                    this.DenominazioneSoggettoField = value;
                    this.RaisePropertyChanged("DenominazioneSoggetto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrizioneDocumento {
            get {
                return this.DescrizioneDocumentoField;
            }
            // DescrizioneDocumento has no length or content limit in this record; any string,
            // including empty, is stored.
            set {
                if ((object.ReferenceEquals(this.DescrizioneDocumentoField, value) != true)) {
                    this.DescrizioneDocumentoField = value;
                    this.RaisePropertyChanged("DescrizioneDocumento");
                }
            }
        }
        
        /// <summary>
        /// This member carries the required, non-default rule instead of PeriodoImposta.
        /// EsercizioFiscale 0 throws during serialization, and 2016 is written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int EsercizioFiscale {
            get {
                return this.EsercizioFiscaleField;
            }
            set {
                if ((this.EsercizioFiscaleField.Equals(value) != true)) {
                    this.EsercizioFiscaleField = value;
                    this.RaisePropertyChanged("EsercizioFiscale");
                }
            }
        }
        
        /// <summary>
        /// F follows E, so FileType is the last PdI2016DC element in alphabetical wire order and
        /// still required on read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
    }
    
    /// <summary>
    /// Wire contract PdI2017DC, with the same member set as PdI2018DC and PdI2019DC. It is
    /// identified only by its Name string, so each record serializes under its own contract name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PdI2017DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2017DC : PdIBase {
        
        /// <summary>
        /// Contribuente is optional and null by default; formatter streams may omit it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContribuenteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        /// <summary>
        /// FileTypeField and PeriodoImpostaField are the only fields here without OptionalField,
        /// matching the two IsRequired data members.
        /// </summary>
        private PdIFileType FileTypeField;
        
        private int PeriodoImpostaField;
        
        /// <summary>
        /// An optional string, null until assigned or read.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloEntratelFisconlineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SostitutoImpostaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Contribuente {
            get {
                return this.ContribuenteField;
            }
            // Contribuente sorts first alphabetically, so it is the first PdI2017DC element after
            // the PdIBase members.
            set {
                if ((object.ReferenceEquals(this.ContribuenteField, value) != true)) {
                    this.ContribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.DataFineField;
            }
            set {
                if ((this.DataFineField.Equals(value) != true)) {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.DataInizioField;
            }
            set {
                if ((this.DataInizioField.Equals(value) != true)) {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        /// <summary>
        /// The serializer matches members by exact name. DataTrasmissione here and
        /// DataTrasmissioneTelematica in PdI2016DC are different elements, and one never fills the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.DataTrasmissioneField;
            }
            // The tick-only DateTime test applies: re-assigning the same instant raises nothing,
            // whatever its Kind.
            set {
                if ((this.DataTrasmissioneField.Equals(value) != true)) {
                    this.DataTrasmissioneField = value;
                    this.RaisePropertyChanged("DataTrasmissione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            // The change test relies on PdIFileType's Equals; an equal value leaves listeners
            // unnotified.
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        /// <summary>
        /// The required, non-default rule applies. PeriodoImposta must be non-zero before writing,
        /// and a missing element fails reading.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocolloEntratelFisconline {
            get {
                return this.ProtocolloEntratelFisconlineField;
            }
            // A reference test: re-reading the same protocol text into a new string counts as a
            // change and raises "ProtocolloEntratelFisconline".
            set {
                if ((object.ReferenceEquals(this.ProtocolloEntratelFisconlineField, value) != true)) {
                    this.ProtocolloEntratelFisconlineField = value;
                    this.RaisePropertyChanged("ProtocolloEntratelFisconline");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SostitutoImposta {
            get {
                return this.SostitutoImpostaField;
            }
            // SostitutoImposta and Contribuente are independent strings; neither setter reads the
            // other.
            set {
                if ((object.ReferenceEquals(this.SostitutoImpostaField, value) != true)) {
                    this.SostitutoImpostaField = value;
                    this.RaisePropertyChanged("SostitutoImposta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            // Tipo is last alphabetically, so it is the final PdI2017DC element on the wire.
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    /// <summary>
    /// Wire contract PdI2018DC, which mirrors PdI2017DC member for member under its own contract
    /// name. A new instance holds null strings and dates, 0 for PeriodoImposta and PdIFileType's
    /// default for FileType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PdI2018DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2018DC : PdIBase {
        
        /// <summary>
        /// Optional for formatter streams; stays null when absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContribuenteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        /// <summary>
        /// It must be present in formatter streams; the matching data member must be present on the
        /// wire.
        /// </summary>
        private PdIFileType FileTypeField;
        
        /// <summary>
        /// Its 0 default has to be replaced before sending, since PeriodoImposta refuses to
        /// serialize 0.
        /// </summary>
        private int PeriodoImpostaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloEntratelFisconlineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SostitutoImpostaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Contribuente {
            get {
                return this.ContribuenteField;
            }
            // Reading a PdI2018DC through the data-contract serializer calls this setter. A
            // non-null incoming value raises "Contribuente" on the fresh object, and a null one
            // raises nothing.
            set {
                if ((object.ReferenceEquals(this.ContribuenteField, value) != true)) {
                    this.ContribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.DataFineField;
            }
            // Clearing DataFine from a value to null is a change and raises "DataFine"; clearing
            // it again does not.
            set {
                if ((this.DataFineField.Equals(value) != true)) {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.DataInizioField;
            }
            set {
                if ((this.DataInizioField.Equals(value) != true)) {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.DataTrasmissioneField;
            }
            // DataTrasmissione is not compared with DataInizio or DataFine; any combination of the
            // three is stored.
            set {
                if ((this.DataTrasmissioneField.Equals(value) != true)) {
                    this.DataTrasmissioneField = value;
                    this.RaisePropertyChanged("DataTrasmissione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        /// <summary>
        /// Reading a record whose PeriodoImposta is 2018 into a fresh object compares 0 with 2018,
        /// so the setter stores it and raises "PeriodoImposta".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocolloEntratelFisconline {
            get {
                return this.ProtocolloEntratelFisconlineField;
            }
            // The string instance passed in is the one stored and later serialized; there is no
            // normalization.
            set {
                if ((object.ReferenceEquals(this.ProtocolloEntratelFisconlineField, value) != true)) {
                    this.ProtocolloEntratelFisconlineField = value;
                    this.RaisePropertyChanged("ProtocolloEntratelFisconline");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SostitutoImposta {
            get {
                return this.SostitutoImpostaField;
            }
            // Because the comparison is by reference, assigning an equal but distinct string still
            // raises "SostitutoImposta".
            set {
                if ((object.ReferenceEquals(this.SostitutoImpostaField, value) != true)) {
                    this.SostitutoImpostaField = value;
                    this.RaisePropertyChanged("SostitutoImposta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            // Null over null is ignored; any non-null assignment over null is stored and raises
            // "Tipo".
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    /// <summary>
    /// Wire contract PdI2019DC, with the same members and rules as PdI2017DC and PdI2018DC. The
    /// Name string alone separates it from them when serialized.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PdI2019DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2019DC : PdIBase {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContribuenteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        /// <summary>
        /// Not optional in formatter streams, in line with IsRequired on FileType.
        /// </summary>
        private PdIFileType FileTypeField;
        
        /// <summary>
        /// It starts at 0, which PeriodoImposta cannot serialize; the value must be set first.
        /// </summary>
        private int PeriodoImpostaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloEntratelFisconlineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SostitutoImpostaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Contribuente {
            get {
                return this.ContribuenteField;
            }
            // Reference comparison, so distinct string instances with the same text each count as
            // a change.
            set {
                if ((object.ReferenceEquals(this.ContribuenteField, value) != true)) {
                    this.ContribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.DataFineField;
            }
            set {
                if ((this.DataFineField.Equals(value) != true)) {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.DataInizioField;
            }
            // The setter accepts any date, including DataInizio later than DataFine, since neither
            // setter checks the other.
            set {
                if ((this.DataInizioField.Equals(value) != true)) {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.DataTrasmissioneField;
            }
            set {
                if ((this.DataTrasmissioneField.Equals(value) != true)) {
                    this.DataTrasmissioneField = value;
                    this.RaisePropertyChanged("DataTrasmissione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.FileTypeField;
            }
            // A formatter-based read fills FileTypeField directly, so this setter and its
            // notification do not run on that path.
            set {
                if ((this.FileTypeField.Equals(value) != true)) {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        /// <summary>
        /// The value 0 makes serialization throw; any other int, such as 2019, is written. A
        /// missing element fails deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocolloEntratelFisconline {
            get {
                return this.ProtocolloEntratelFisconlineField;
            }
            // Optional member: null is written as a nil element, and a missing element leaves the
            // value null on read.
            set {
                if ((object.ReferenceEquals(this.ProtocolloEntratelFisconlineField, value) != true)) {
                    this.ProtocolloEntratelFisconlineField = value;
                    this.RaisePropertyChanged("ProtocolloEntratelFisconline");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SostitutoImposta {
            get {
                return this.SostitutoImpostaField;
            }
            // Each assignment of a new instance, even with the same text, stores it and raises
            // "SostitutoImposta".
            set {
                if ((object.ReferenceEquals(this.SostitutoImpostaField, value) != true)) {
                    this.SostitutoImpostaField = value;
                    this.RaisePropertyChanged("SostitutoImposta");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            // Tipo is last in alphabetical order, so it is the final PdI2019DC element on the
            // wire; null is written as nil.
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
}
