namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2065DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2065DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        private PdIFileType FileTypeField;
        
        private int PeriodoRiferimentoAnnoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloEntratelFiconlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoggettoEsecutoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoggettoRiferimentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoComunicazioneField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public int PeriodoRiferimentoAnno {
            get {
                return this.PeriodoRiferimentoAnnoField;
            }
            set {
                if ((this.PeriodoRiferimentoAnnoField.Equals(value) != true)) {
                    this.PeriodoRiferimentoAnnoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimentoAnno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProtocolloEntratelFiconline {
            get {
                return this.ProtocolloEntratelFiconlineField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocolloEntratelFiconlineField, value) != true)) {
                    this.ProtocolloEntratelFiconlineField = value;
                    this.RaisePropertyChanged("ProtocolloEntratelFiconline");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoggettoEsecutore {
            get {
                return this.SoggettoEsecutoreField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoEsecutoreField, value) != true)) {
                    this.SoggettoEsecutoreField = value;
                    this.RaisePropertyChanged("SoggettoEsecutore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoggettoRiferimento {
            get {
                return this.SoggettoRiferimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoRiferimentoField, value) != true)) {
                    this.SoggettoRiferimentoField = value;
                    this.RaisePropertyChanged("SoggettoRiferimento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoComunicazione {
            get {
                return this.TipoComunicazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoComunicazioneField, value) != true)) {
                    this.TipoComunicazioneField = value;
                    this.RaisePropertyChanged("TipoComunicazione");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2066DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2066DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2067DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2067DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
        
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2068DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2068DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoAntiriciclaggioField;
        
        private PdIFileType FileTypeField;
        
        private int PeriodoRiferimentoAnnoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleRiferimento {
            get {
                return this.CodiceFiscaleRiferimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleRiferimentoField, value) != true)) {
                    this.CodiceFiscaleRiferimentoField = value;
                    this.RaisePropertyChanged("CodiceFiscaleRiferimento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeNomeRiferimento {
            get {
                return this.CognomeNomeRiferimentoField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeNomeRiferimentoField, value) != true)) {
                    this.CognomeNomeRiferimentoField = value;
                    this.RaisePropertyChanged("CognomeNomeRiferimento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDocumentoAntiriciclaggio {
            get {
                return this.DataDocumentoAntiriciclaggioField;
            }
            set {
                if ((this.DataDocumentoAntiriciclaggioField.Equals(value) != true)) {
                    this.DataDocumentoAntiriciclaggioField = value;
                    this.RaisePropertyChanged("DataDocumentoAntiriciclaggio");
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
        public int PeriodoRiferimentoAnno {
            get {
                return this.PeriodoRiferimentoAnnoField;
            }
            set {
                if ((this.PeriodoRiferimentoAnnoField.Equals(value) != true)) {
                    this.PeriodoRiferimentoAnnoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimentoAnno");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumentoField, value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2069DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2069DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
        
        private int AnnoPeriodoPagaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CentroCostoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleLavoratoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeLavoratoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatoreLavoroAziendaField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatricolaField;
        
        private int MesePeriodoPagaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteAnnullamentiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroPaginaInailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegistroInailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SedeField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int AnnoPeriodoPaga {
            get {
                return this.AnnoPeriodoPagaField;
            }
            set {
                if ((this.AnnoPeriodoPagaField.Equals(value) != true)) {
                    this.AnnoPeriodoPagaField = value;
                    this.RaisePropertyChanged("AnnoPeriodoPaga");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CentroCosto {
            get {
                return this.CentroCostoField;
            }
            set {
                if ((object.ReferenceEquals(this.CentroCostoField, value) != true)) {
                    this.CentroCostoField = value;
                    this.RaisePropertyChanged("CentroCosto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleLavoratore {
            get {
                return this.CodiceFiscaleLavoratoreField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleLavoratoreField, value) != true)) {
                    this.CodiceFiscaleLavoratoreField = value;
                    this.RaisePropertyChanged("CodiceFiscaleLavoratore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeNomeLavoratore {
            get {
                return this.CognomeNomeLavoratoreField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeNomeLavoratoreField, value) != true)) {
                    this.CognomeNomeLavoratoreField = value;
                    this.RaisePropertyChanged("CognomeNomeLavoratore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatoreLavoroAzienda {
            get {
                return this.DatoreLavoroAziendaField;
            }
            set {
                if ((object.ReferenceEquals(this.DatoreLavoroAziendaField, value) != true)) {
                    this.DatoreLavoroAziendaField = value;
                    this.RaisePropertyChanged("DatoreLavoroAzienda");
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
        public string Matricola {
            get {
                return this.MatricolaField;
            }
            set {
                if ((object.ReferenceEquals(this.MatricolaField, value) != true)) {
                    this.MatricolaField = value;
                    this.RaisePropertyChanged("Matricola");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int MesePeriodoPaga {
            get {
                return this.MesePeriodoPagaField;
            }
            set {
                if ((this.MesePeriodoPagaField.Equals(value) != true)) {
                    this.MesePeriodoPagaField = value;
                    this.RaisePropertyChanged("MesePeriodoPaga");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NoteAnnullamenti {
            get {
                return this.NoteAnnullamentiField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteAnnullamentiField, value) != true)) {
                    this.NoteAnnullamentiField = value;
                    this.RaisePropertyChanged("NoteAnnullamenti");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroPaginaInail {
            get {
                return this.NumeroPaginaInailField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroPaginaInailField, value) != true)) {
                    this.NumeroPaginaInailField = value;
                    this.RaisePropertyChanged("NumeroPaginaInail");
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegistroInail {
            get {
                return this.RegistroInailField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistroInailField, value) != true)) {
                    this.RegistroInailField = value;
                    this.RaisePropertyChanged("RegistroInail");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sede {
            get {
                return this.SedeField;
            }
            set {
                if ((object.ReferenceEquals(this.SedeField, value) != true)) {
                    this.SedeField = value;
                    this.RaisePropertyChanged("Sede");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2070DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2070DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneSoggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescrizioneDocumentoField;
        
        private int EsercizioFiscaleField;
        
        private PdIFileType FileTypeField;

        private string TipoLibroSocialeField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceDocumento {
            get {
                return this.CodiceDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceDocumentoField, value) != true)) {
                    this.CodiceDocumentoField = value;
                    this.RaisePropertyChanged("CodiceDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneSoggetto {
            get {
                return this.DenominazioneSoggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneSoggettoField, value) != true)) {
                    this.DenominazioneSoggettoField = value;
                    this.RaisePropertyChanged("DenominazioneSoggetto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrizioneDocumento {
            get {
                return this.DescrizioneDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescrizioneDocumentoField, value) != true)) {
                    this.DescrizioneDocumentoField = value;
                    this.RaisePropertyChanged("DescrizioneDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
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
        public string TipoLibroSociale {
            get {
                return this.TipoLibroSocialeField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoLibroSocialeField, value) != true)) {
                    this.TipoLibroSocialeField = value;
                    this.RaisePropertyChanged("TipoLibroSociale");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2071DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class PdI2071DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer.PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        private System.DateTime DataProtocolloField;
        
        private string DestinatarioField;
        
        private PdIFileType FileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdDocumentoSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdFascicoloSistemaAmministrazioneField;
        
        private string IdentificativoAOOField;
        
        private string IdentificativoAmministrazioneField;
        
        private string MittenteField;
        
        private int PeriodoRiferimentoField;
        
        private string ProgressivoProtocolloField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoAttoField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIdentificativo {
            get {
                return this.CodiceIdentificativoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceIdentificativoField, value) != true)) {
                    this.CodiceIdentificativoField = value;
                    this.RaisePropertyChanged("CodiceIdentificativo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public System.DateTime DataProtocollo {
            get {
                return this.DataProtocolloField;
            }
            set {
                if ((this.DataProtocolloField.Equals(value) != true)) {
                    this.DataProtocolloField = value;
                    this.RaisePropertyChanged("DataProtocollo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Destinatario {
            get {
                return this.DestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinatarioField, value) != true)) {
                    this.DestinatarioField = value;
                    this.RaisePropertyChanged("Destinatario");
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
        public string IdDocumentoSistemaAmministrazione {
            get {
                return this.IdDocumentoSistemaAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdDocumentoSistemaAmministrazioneField, value) != true)) {
                    this.IdDocumentoSistemaAmministrazioneField = value;
                    this.RaisePropertyChanged("IdDocumentoSistemaAmministrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdFascicoloSistemaAmministrazione {
            get {
                return this.IdFascicoloSistemaAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdFascicoloSistemaAmministrazioneField, value) != true)) {
                    this.IdFascicoloSistemaAmministrazioneField = value;
                    this.RaisePropertyChanged("IdFascicoloSistemaAmministrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdentificativoAOO {
            get {
                return this.IdentificativoAOOField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoAOOField, value) != true)) {
                    this.IdentificativoAOOField = value;
                    this.RaisePropertyChanged("IdentificativoAOO");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string IdentificativoAmministrazione {
            get {
                return this.IdentificativoAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoAmministrazioneField, value) != true)) {
                    this.IdentificativoAmministrazioneField = value;
                    this.RaisePropertyChanged("IdentificativoAmministrazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string Mittente {
            get {
                return this.MittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteField, value) != true)) {
                    this.MittenteField = value;
                    this.RaisePropertyChanged("Mittente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoRiferimento {
            get {
                return this.PeriodoRiferimentoField;
            }
            set {
                if ((this.PeriodoRiferimentoField.Equals(value) != true)) {
                    this.PeriodoRiferimentoField = value;
                    this.RaisePropertyChanged("PeriodoRiferimento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string ProgressivoProtocollo {
            get {
                return this.ProgressivoProtocolloField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgressivoProtocolloField, value) != true)) {
                    this.ProgressivoProtocolloField = value;
                    this.RaisePropertyChanged("ProgressivoProtocollo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoAtto {
            get {
                return this.TipoAttoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAttoField, value) != true)) {
                    this.TipoAttoField = value;
                    this.RaisePropertyChanged("TipoAtto");
                }
            }
        }
    }
}
