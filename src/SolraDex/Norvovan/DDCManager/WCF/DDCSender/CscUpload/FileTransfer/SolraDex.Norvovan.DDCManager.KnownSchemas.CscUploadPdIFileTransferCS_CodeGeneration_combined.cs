namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI1003DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI1003DC : PdIBase {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIPAField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceSdIField;

        private System.Nullable<System.DateTime> DataEmissioneField;

        private PdIFileType FileTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileOriginaleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PecDestinatarioField;

        private int PeriodoImpostaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;

        private SoggettoDC SoggettoDestinatarioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoFormatoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIPA {
            get {
                return this.CodiceIPAField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceIPAField, value) != true)) {
                    this.CodiceIPAField = value;
                    this.RaisePropertyChanged("CodiceIPA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceSdI {
            get {
                return this.CodiceSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceSdIField, value) != true)) {
                    this.CodiceSdIField = value;
                    this.RaisePropertyChanged("CodiceSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> DataEmissione {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileOriginale {
            get {
                return this.NomeFileOriginaleField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileOriginaleField, value) != true)) {
                    this.NomeFileOriginaleField = value;
                    this.RaisePropertyChanged("NomeFileOriginale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PecDestinatario {
            get {
                return this.PecDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.PecDestinatarioField, value) != true)) {
                    this.PecDestinatarioField = value;
                    this.RaisePropertyChanged("PecDestinatario");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoFormato {
            get {
                return this.TipoFormatoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoFormatoField, value) != true)) {
                    this.TipoFormatoField = value;
                    this.RaisePropertyChanged("TipoFormato");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI1004DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI1004DC : PdIBase {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIPAField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceSdiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataProtocolloInformaticoField;

        private System.Nullable<System.DateTime> DataRegistrazioneField;

        private PdIFileType FileTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileOriginaleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroProtocolloInformaticoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PecDestinatarioField;

        private int PeriodoImpostaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;

        private SoggettoDC SoggettoFornitoreField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoFormatoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIPA {
            get {
                return this.CodiceIPAField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceIPAField, value) != true)) {
                    this.CodiceIPAField = value;
                    this.RaisePropertyChanged("CodiceIPA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceSdi {
            get {
                return this.CodiceSdiField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceSdiField, value) != true)) {
                    this.CodiceSdiField = value;
                    this.RaisePropertyChanged("CodiceSdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataProtocolloInformatico {
            get {
                return this.DataProtocolloInformaticoField;
            }
            set {
                if ((this.DataProtocolloInformaticoField.Equals(value) != true)) {
                    this.DataProtocolloInformaticoField = value;
                    this.RaisePropertyChanged("DataProtocolloInformatico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileOriginale {
            get {
                return this.NomeFileOriginaleField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileOriginaleField, value) != true)) {
                    this.NomeFileOriginaleField = value;
                    this.RaisePropertyChanged("NomeFileOriginale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroProtocolloInformatico {
            get {
                return this.NumeroProtocolloInformaticoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroProtocolloInformaticoField, value) != true)) {
                    this.NumeroProtocolloInformaticoField = value;
                    this.RaisePropertyChanged("NumeroProtocolloInformatico");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PecDestinatario {
            get {
                return this.PecDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.PecDestinatarioField, value) != true)) {
                    this.PecDestinatarioField = value;
                    this.RaisePropertyChanged("PecDestinatario");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoFormato {
            get {
                return this.TipoFormatoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoFormatoField, value) != true)) {
                    this.TipoFormatoField = value;
                    this.RaisePropertyChanged("TipoFormato");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI1005DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI1005DC : PdIBase {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceSdiField;
        
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        private PdIFileType FileTypeField;
        
        private string NomeFileOriginaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoDestinatarioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoFornitoreField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceSdi {
            get {
                return this.CodiceSdiField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceSdiField, value) != true)) {
                    this.CodiceSdiField = value;
                    this.RaisePropertyChanged("CodiceSdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public System.Nullable<System.DateTime> DataDocumento {
            get {
                return this.DataDocumentoField;
            }
            set {
                if ((this.DataDocumentoField.Equals(value) != true)) {
                    this.DataDocumentoField = value;
                    this.RaisePropertyChanged("DataDocumento");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string NomeFileOriginale {
            get {
                return this.NomeFileOriginaleField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileOriginaleField, value) != true)) {
                    this.NomeFileOriginaleField = value;
                    this.RaisePropertyChanged("NomeFileOriginale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI1006DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI1006DC : PdIBase {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIPAField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceSdIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceTipoDocumentoField;

        private System.DateTime DataEmissioneField;

        private PdIFileType FileTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileOriginaleField;

        private string NumeroFatturaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PecDestinatarioField;

        private int PeriodoImpostaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoDestinatarioAcquirenteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SoggettoDC SoggettoFornitoreField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoFormatoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIPA {
            get {
                return this.CodiceIPAField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceIPAField, value) != true)) {
                    this.CodiceIPAField = value;
                    this.RaisePropertyChanged("CodiceIPA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceSdI {
            get {
                return this.CodiceSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceSdIField, value) != true)) {
                    this.CodiceSdIField = value;
                    this.RaisePropertyChanged("CodiceSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceTipoDocumento {
            get {
                return this.CodiceTipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceTipoDocumentoField, value) != true)) {
                    this.CodiceTipoDocumentoField = value;
                    this.RaisePropertyChanged("CodiceTipoDocumento");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileOriginale {
            get {
                return this.NomeFileOriginaleField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileOriginaleField, value) != true)) {
                    this.NomeFileOriginaleField = value;
                    this.RaisePropertyChanged("NomeFileOriginale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string NumeroFattura {
            get {
                return this.NumeroFatturaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroFatturaField, value) != true)) {
                    this.NumeroFatturaField = value;
                    this.RaisePropertyChanged("NumeroFattura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PecDestinatario {
            get {
                return this.PecDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.PecDestinatarioField, value) != true)) {
                    this.PecDestinatarioField = value;
                    this.RaisePropertyChanged("PecDestinatario");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SoggettoDC SoggettoDestinatarioAcquirente {
            get {
                return this.SoggettoDestinatarioAcquirenteField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoDestinatarioAcquirenteField, value) != true)) {
                    this.SoggettoDestinatarioAcquirenteField = value;
                    this.RaisePropertyChanged("SoggettoDestinatarioAcquirente");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoFormato {
            get {
                return this.TipoFormatoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoFormatoField, value) != true)) {
                    this.TipoFormatoField = value;
                    this.RaisePropertyChanged("TipoFormato");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2001DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2001DC : PdIBase {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceDestinatarioField;
        
        private System.DateTime DataEmissioneField;
        
        private PdIFileType FileTypeField;
        
        private string NumeroFatturaField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        private SoggettoDC SoggettoDestinatarioField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string NumeroFattura {
            get {
                return this.NumeroFatturaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroFatturaField, value) != true)) {
                    this.NumeroFatturaField = value;
                    this.RaisePropertyChanged("NumeroFattura");
                }
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2002DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2002DC : PdIBase {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceDestinatarioField;
        
        private System.DateTime DataEmissioneField;
        
        private PdIFileType FileTypeField;
        
        private string NumeroNotaField;
        
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        private SoggettoDC SoggettoDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string NumeroNota {
            get {
                return this.NumeroNotaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroNotaField, value) != true)) {
                    this.NumeroNotaField = value;
                    this.RaisePropertyChanged("NumeroNota");
                }
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2003DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2003DC : PdIBase {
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
}
