namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2010DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2010DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaInizialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int periodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sezionaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                if ((this.dataFineField.Equals(value) != true)) {
                    this.dataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                if ((this.dataInizioField.Equals(value) != true)) {
                    this.dataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.paginaFinaleField;
            }
            set {
                if ((this.paginaFinaleField.Equals(value) != true)) {
                    this.paginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.paginaInizialeField;
            }
            set {
                if ((this.paginaInizialeField.Equals(value) != true)) {
                    this.paginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                if ((this.periodoImpostaField.Equals(value) != true)) {
                    this.periodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.sezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.sezionaleField, value) != true)) {
                    this.sezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoField, value) != true)) {
                    this.tipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2011DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2011DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaInizialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int periodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                if ((this.dataFineField.Equals(value) != true)) {
                    this.dataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                if ((this.dataInizioField.Equals(value) != true)) {
                    this.dataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.paginaFinaleField;
            }
            set {
                if ((this.paginaFinaleField.Equals(value) != true)) {
                    this.paginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.paginaInizialeField;
            }
            set {
                if ((this.paginaInizialeField.Equals(value) != true)) {
                    this.paginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                if ((this.periodoImpostaField.Equals(value) != true)) {
                    this.periodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoField, value) != true)) {
                    this.tipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2012DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2012DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaInizialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int periodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                if ((this.dataFineField.Equals(value) != true)) {
                    this.dataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                if ((this.dataInizioField.Equals(value) != true)) {
                    this.dataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.paginaFinaleField;
            }
            set {
                if ((this.paginaFinaleField.Equals(value) != true)) {
                    this.paginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.paginaInizialeField;
            }
            set {
                if ((this.paginaInizialeField.Equals(value) != true)) {
                    this.paginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                if ((this.periodoImpostaField.Equals(value) != true)) {
                    this.periodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoField, value) != true)) {
                    this.tipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2013DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2013DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaInizialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int periodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                if ((this.dataFineField.Equals(value) != true)) {
                    this.dataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                if ((this.dataInizioField.Equals(value) != true)) {
                    this.dataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.paginaFinaleField;
            }
            set {
                if ((this.paginaFinaleField.Equals(value) != true)) {
                    this.paginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.paginaInizialeField;
            }
            set {
                if ((this.paginaInizialeField.Equals(value) != true)) {
                    this.paginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                if ((this.periodoImpostaField.Equals(value) != true)) {
                    this.periodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoField, value) != true)) {
                    this.tipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2014DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2014DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int annoRegistroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceAOOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceIPAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceIdentificativoRegistroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataCreazioneRegistroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataPrimaRegistrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataUltimaRegistrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string denominazioneAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idOriginaleDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idOriginaleFascicoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroPrimaRegistrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroProgressivoRegistroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroUltimaRegistrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string responsabileRegistroField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnnoRegistro {
            get {
                return this.annoRegistroField;
            }
            set {
                if ((this.annoRegistroField.Equals(value) != true)) {
                    this.annoRegistroField = value;
                    this.RaisePropertyChanged("AnnoRegistro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceAOO {
            get {
                return this.codiceAOOField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceAOOField, value) != true)) {
                    this.codiceAOOField = value;
                    this.RaisePropertyChanged("CodiceAOO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIPA {
            get {
                return this.codiceIPAField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceIPAField, value) != true)) {
                    this.codiceIPAField = value;
                    this.RaisePropertyChanged("CodiceIPA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIdentificativo {
            get {
                return this.codiceIdentificativoField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceIdentificativoField, value) != true)) {
                    this.codiceIdentificativoField = value;
                    this.RaisePropertyChanged("CodiceIdentificativo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIdentificativoRegistro {
            get {
                return this.codiceIdentificativoRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceIdentificativoRegistroField, value) != true)) {
                    this.codiceIdentificativoRegistroField = value;
                    this.RaisePropertyChanged("CodiceIdentificativoRegistro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataCreazioneRegistro {
            get {
                return this.dataCreazioneRegistroField;
            }
            set {
                if ((this.dataCreazioneRegistroField.Equals(value) != true)) {
                    this.dataCreazioneRegistroField = value;
                    this.RaisePropertyChanged("DataCreazioneRegistro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataPrimaRegistrazione {
            get {
                return this.dataPrimaRegistrazioneField;
            }
            set {
                if ((this.dataPrimaRegistrazioneField.Equals(value) != true)) {
                    this.dataPrimaRegistrazioneField = value;
                    this.RaisePropertyChanged("DataPrimaRegistrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataUltimaRegistrazione {
            get {
                return this.dataUltimaRegistrazioneField;
            }
            set {
                if ((this.dataUltimaRegistrazioneField.Equals(value) != true)) {
                    this.dataUltimaRegistrazioneField = value;
                    this.RaisePropertyChanged("DataUltimaRegistrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneAmministrazione {
            get {
                return this.denominazioneAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.denominazioneAmministrazioneField, value) != true)) {
                    this.denominazioneAmministrazioneField = value;
                    this.RaisePropertyChanged("DenominazioneAmministrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdOriginaleDocumento {
            get {
                return this.idOriginaleDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.idOriginaleDocumentoField, value) != true)) {
                    this.idOriginaleDocumentoField = value;
                    this.RaisePropertyChanged("IdOriginaleDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdOriginaleFascicolo {
            get {
                return this.idOriginaleFascicoloField;
            }
            set {
                if ((object.ReferenceEquals(this.idOriginaleFascicoloField, value) != true)) {
                    this.idOriginaleFascicoloField = value;
                    this.RaisePropertyChanged("IdOriginaleFascicolo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroPrimaRegistrazione {
            get {
                return this.numeroPrimaRegistrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroPrimaRegistrazioneField, value) != true)) {
                    this.numeroPrimaRegistrazioneField = value;
                    this.RaisePropertyChanged("NumeroPrimaRegistrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroProgressivoRegistro {
            get {
                return this.numeroProgressivoRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroProgressivoRegistroField, value) != true)) {
                    this.numeroProgressivoRegistroField = value;
                    this.RaisePropertyChanged("NumeroProgressivoRegistro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroUltimaRegistrazione {
            get {
                return this.numeroUltimaRegistrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroUltimaRegistrazioneField, value) != true)) {
                    this.numeroUltimaRegistrazioneField = value;
                    this.RaisePropertyChanged("NumeroUltimaRegistrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponsabileRegistro {
            get {
                return this.responsabileRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.responsabileRegistroField, value) != true)) {
                    this.responsabileRegistroField = value;
                    this.RaisePropertyChanged("ResponsabileRegistro");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2015DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2015DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> paginaInizialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int periodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                if ((this.dataFineField.Equals(value) != true)) {
                    this.dataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                if ((this.dataInizioField.Equals(value) != true)) {
                    this.dataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.paginaFinaleField;
            }
            set {
                if ((this.paginaFinaleField.Equals(value) != true)) {
                    this.paginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.paginaInizialeField;
            }
            set {
                if ((this.paginaInizialeField.Equals(value) != true)) {
                    this.paginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                if ((this.periodoImpostaField.Equals(value) != true)) {
                    this.periodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoField, value) != true)) {
                    this.tipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2016DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2016DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInizioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataTrasmissioneTelematicaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string denominazioneSoggettoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descrizioneDocumentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int esercizioFiscaleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                if ((this.dataFineField.Equals(value) != true)) {
                    this.dataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                if ((this.dataInizioField.Equals(value) != true)) {
                    this.dataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissioneTelematica {
            get {
                return this.dataTrasmissioneTelematicaField;
            }
            set {
                if ((this.dataTrasmissioneTelematicaField.Equals(value) != true)) {
                    this.dataTrasmissioneTelematicaField = value;
                    this.RaisePropertyChanged("DataTrasmissioneTelematica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneSoggetto {
            get {
                return this.denominazioneSoggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.denominazioneSoggettoField, value) != true)) {
                    this.denominazioneSoggettoField = value;
                    this.RaisePropertyChanged("DenominazioneSoggetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrizioneDocumento {
            get {
                return this.descrizioneDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.descrizioneDocumentoField, value) != true)) {
                    this.descrizioneDocumentoField = value;
                    this.RaisePropertyChanged("DescrizioneDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EsercizioFiscale {
            get {
                return this.esercizioFiscaleField;
            }
            set {
                if ((this.esercizioFiscaleField.Equals(value) != true)) {
                    this.esercizioFiscaleField = value;
                    this.RaisePropertyChanged("EsercizioFiscale");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2017DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2017DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string contribuenteField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataTrasmissioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int periodoImpostaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string protocolloEntratelFisconlineField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sostitutoImpostaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Contribuente {
            get {
                return this.contribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.contribuenteField, value) != true)) {
                    this.contribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.dataFineField;
            }
            set {
                if ((this.dataFineField.Equals(value) != true)) {
                    this.dataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.dataInizioField;
            }
            set {
                if ((this.dataInizioField.Equals(value) != true)) {
                    this.dataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissione {
            get {
                return this.dataTrasmissioneField;
            }
            set {
                if ((this.dataTrasmissioneField.Equals(value) != true)) {
                    this.dataTrasmissioneField = value;
                    this.RaisePropertyChanged("DataTrasmissione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                if ((this.periodoImpostaField.Equals(value) != true)) {
                    this.periodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocolloEntratelFisconline {
            get {
                return this.protocolloEntratelFisconlineField;
            }
            set {
                if ((object.ReferenceEquals(this.protocolloEntratelFisconlineField, value) != true)) {
                    this.protocolloEntratelFisconlineField = value;
                    this.RaisePropertyChanged("ProtocolloEntratelFisconline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SostitutoImposta {
            get {
                return this.sostitutoImpostaField;
            }
            set {
                if ((object.ReferenceEquals(this.sostitutoImpostaField, value) != true)) {
                    this.sostitutoImpostaField = value;
                    this.RaisePropertyChanged("SostitutoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo {
            get {
                return this.tipoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoField, value) != true)) {
                    this.tipoField = value;
                    this.RaisePropertyChanged("Tipo");
                }
            }
        }
    }
}
