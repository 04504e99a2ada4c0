namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2004DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2004DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissioneFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRegistrazioneField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroFatturaFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroRegistrazioneField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceDestinatario {
            get {
                return this.CodiceDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceDestinatarioField, value) != true)) {
                    this.CodiceDestinatarioField = value;
                    this.RaisePropertyChanged("CodiceDestinatario");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEmissioneFornitore {
            get {
                return this.DataEmissioneFornitoreField;
            }
            set {
                if ((this.DataEmissioneFornitoreField.Equals(value) != true)) {
                    this.DataEmissioneFornitoreField = value;
                    this.RaisePropertyChanged("DataEmissioneFornitore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRegistrazione {
            get {
                return this.DataRegistrazioneField;
            }
            set {
                if ((this.DataRegistrazioneField.Equals(value) != true)) {
                    this.DataRegistrazioneField = value;
                    this.RaisePropertyChanged("DataRegistrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroFatturaFornitore {
            get {
                return this.NumeroFatturaFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroFatturaFornitoreField, value) != true)) {
                    this.NumeroFatturaFornitoreField = value;
                    this.RaisePropertyChanged("NumeroFatturaFornitore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroRegistrazione {
            get {
                return this.NumeroRegistrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroRegistrazioneField, value) != true)) {
                    this.NumeroRegistrazioneField = value;
                    this.RaisePropertyChanged("NumeroRegistrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.SezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true)) {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SoggettoDC SoggettoFornitore {
            get {
                return this.SoggettoFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoFornitoreField, value) != true)) {
                    this.SoggettoFornitoreField = value;
                    this.RaisePropertyChanged("SoggettoFornitore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2005DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2005DC : PdIBase {
        
        private System.DateTime DataEmissioneField;
        
        private PdIFileType FileTypeField;
        
        private string NumeroDDTField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        private SoggettoDC SoggettoDestinatarioField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public System.DateTime DataEmissione {
            get {
                return this.DataEmissioneField;
            }
            set {
                if ((this.DataEmissioneField.Equals(value) != true)) {
                    this.DataEmissioneField = value;
                    this.RaisePropertyChanged("DataEmissione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string NumeroDDT {
            get {
                return this.NumeroDDTField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDDTField, value) != true)) {
                    this.NumeroDDTField = value;
                    this.RaisePropertyChanged("NumeroDDT");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.SezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true)) {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public SoggettoDC SoggettoDestinatario {
            get {
                return this.SoggettoDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoDestinatarioField, value) != true)) {
                    this.SoggettoDestinatarioField = value;
                    this.RaisePropertyChanged("SoggettoDestinatario");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2006DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2006DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissioneFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRegistrazioneField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroRegistrazioneField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoFornitoreField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEmissioneFornitore {
            get {
                return this.DataEmissioneFornitoreField;
            }
            set {
                if ((this.DataEmissioneFornitoreField.Equals(value) != true)) {
                    this.DataEmissioneFornitoreField = value;
                    this.RaisePropertyChanged("DataEmissioneFornitore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRegistrazione {
            get {
                return this.DataRegistrazioneField;
            }
            set {
                if ((this.DataRegistrazioneField.Equals(value) != true)) {
                    this.DataRegistrazioneField = value;
                    this.RaisePropertyChanged("DataRegistrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumentoFornitore {
            get {
                return this.NumeroDocumentoFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoFornitoreField, value) != true)) {
                    this.NumeroDocumentoFornitoreField = value;
                    this.RaisePropertyChanged("NumeroDocumentoFornitore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroRegistrazione {
            get {
                return this.NumeroRegistrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroRegistrazioneField, value) != true)) {
                    this.NumeroRegistrazioneField = value;
                    this.RaisePropertyChanged("NumeroRegistrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.SezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true)) {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SoggettoDC SoggettoFornitore {
            get {
                return this.SoggettoFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoFornitoreField, value) != true)) {
                    this.SoggettoFornitoreField = value;
                    this.RaisePropertyChanged("SoggettoFornitore");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2007DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2007DC : PdIBase {
        
        private System.DateTime DataEmissioneField;
        
        private PdIFileType FileTypeField;
        
        private string NumeroBollaField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        private SoggettoDC SoggettoDestinatarioField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public System.DateTime DataEmissione {
            get {
                return this.DataEmissioneField;
            }
            set {
                if ((this.DataEmissioneField.Equals(value) != true)) {
                    this.DataEmissioneField = value;
                    this.RaisePropertyChanged("DataEmissione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string NumeroBolla {
            get {
                return this.NumeroBollaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroBollaField, value) != true)) {
                    this.NumeroBollaField = value;
                    this.RaisePropertyChanged("NumeroBolla");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.SezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true)) {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public SoggettoDC SoggettoDestinatario {
            get {
                return this.SoggettoDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoDestinatarioField, value) != true)) {
                    this.SoggettoDestinatarioField = value;
                    this.RaisePropertyChanged("SoggettoDestinatario");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2008DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2008DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissioneFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRegistrazioneField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroRegistrazioneField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoFornitoreField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEmissioneFornitore {
            get {
                return this.DataEmissioneFornitoreField;
            }
            set {
                if ((this.DataEmissioneFornitoreField.Equals(value) != true)) {
                    this.DataEmissioneFornitoreField = value;
                    this.RaisePropertyChanged("DataEmissioneFornitore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataRegistrazione {
            get {
                return this.DataRegistrazioneField;
            }
            set {
                if ((this.DataRegistrazioneField.Equals(value) != true)) {
                    this.DataRegistrazioneField = value;
                    this.RaisePropertyChanged("DataRegistrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumentoFornitore {
            get {
                return this.NumeroDocumentoFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoFornitoreField, value) != true)) {
                    this.NumeroDocumentoFornitoreField = value;
                    this.RaisePropertyChanged("NumeroDocumentoFornitore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroRegistrazione {
            get {
                return this.NumeroRegistrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroRegistrazioneField, value) != true)) {
                    this.NumeroRegistrazioneField = value;
                    this.RaisePropertyChanged("NumeroRegistrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.SezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true)) {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SoggettoDC SoggettoFornitore {
            get {
                return this.SoggettoFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoFornitoreField, value) != true)) {
                    this.SoggettoFornitoreField = value;
                    this.RaisePropertyChanged("SoggettoFornitore");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2009DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2009DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;
        
        private int PeriodoImpostaField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.PaginaFinaleField;
            }
            set {
                if ((this.PaginaFinaleField.Equals(value) != true)) {
                    this.PaginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.PaginaInizialeField;
            }
            set {
                if ((this.PaginaInizialeField.Equals(value) != true)) {
                    this.PaginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2010DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2010DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        private string TipoField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.PaginaFinaleField;
            }
            set {
                if ((this.PaginaFinaleField.Equals(value) != true)) {
                    this.PaginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.PaginaInizialeField;
            }
            set {
                if ((this.PaginaInizialeField.Equals(value) != true)) {
                    this.PaginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.SezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true)) {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2011DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2011DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.PaginaFinaleField;
            }
            set {
                if ((this.PaginaFinaleField.Equals(value) != true)) {
                    this.PaginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.PaginaInizialeField;
            }
            set {
                if ((this.PaginaInizialeField.Equals(value) != true)) {
                    this.PaginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2012DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public partial class PdI2012DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.PaginaFinaleField;
            }
            set {
                if ((this.PaginaFinaleField.Equals(value) != true)) {
                    this.PaginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.PaginaInizialeField;
            }
            set {
                if ((this.PaginaInizialeField.Equals(value) != true)) {
                    this.PaginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.TipoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoField, value) != true)) {
                    this.TipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
}
