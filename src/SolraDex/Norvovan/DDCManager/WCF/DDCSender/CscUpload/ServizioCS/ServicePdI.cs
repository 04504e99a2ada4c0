namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2075DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2075DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceContrattoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleControparteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataContrattoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneControparteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescrizioneTipologiaContrattoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaControparteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RiferimentoContrattoField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceContratto {
            get {
                return this.CodiceContrattoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceContrattoField, value) != true)) {
                    this.CodiceContrattoField = value;
                    this.RaisePropertyChanged("CodiceContratto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleControparte {
            get {
                return this.CodiceFiscaleControparteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleControparteField, value) != true)) {
                    this.CodiceFiscaleControparteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleControparte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataContratto {
            get {
                return this.DataContrattoField;
            }
            set {
                if ((this.DataContrattoField.Equals(value) != true)) {
                    this.DataContrattoField = value;
                    this.RaisePropertyChanged("DataContratto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneControparte {
            get {
                return this.DenominazioneControparteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneControparteField, value) != true)) {
                    this.DenominazioneControparteField = value;
                    this.RaisePropertyChanged("DenominazioneControparte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrizioneTipologiaContratto {
            get {
                return this.DescrizioneTipologiaContrattoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescrizioneTipologiaContrattoField, value) != true)) {
                    this.DescrizioneTipologiaContrattoField = value;
                    this.RaisePropertyChanged("DescrizioneTipologiaContratto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartitaIvaControparte {
            get {
                return this.PartitaIvaControparteField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaControparteField, value) != true)) {
                    this.PartitaIvaControparteField = value;
                    this.RaisePropertyChanged("PartitaIvaControparte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RiferimentoContratto {
            get {
                return this.RiferimentoContrattoField;
            }
            set {
                if ((object.ReferenceEquals(this.RiferimentoContrattoField, value) != true)) {
                    this.RiferimentoContrattoField = value;
                    this.RaisePropertyChanged("RiferimentoContratto");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2076DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2076DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;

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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2077DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2077DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleSoggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDichiarazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneSoggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDichiarazioneField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleSoggetto {
            get {
                return this.CodiceFiscaleSoggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleSoggettoField, value) != true)) {
                    this.CodiceFiscaleSoggettoField = value;
                    this.RaisePropertyChanged("CodiceFiscaleSoggetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDichiarazione {
            get {
                return this.DataDichiarazioneField;
            }
            set {
                if ((this.DataDichiarazioneField.Equals(value) != true)) {
                    this.DataDichiarazioneField = value;
                    this.RaisePropertyChanged("DataDichiarazione");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDichiarazione {
            get {
                return this.TipoDichiarazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDichiarazioneField, value) != true)) {
                    this.TipoDichiarazioneField = value;
                    this.RaisePropertyChanged("TipoDichiarazione");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2078DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2078DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleSoggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataComunicazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneSoggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoComunicazioneField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleSoggetto {
            get {
                return this.CodiceFiscaleSoggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleSoggettoField, value) != true)) {
                    this.CodiceFiscaleSoggettoField = value;
                    this.RaisePropertyChanged("CodiceFiscaleSoggetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataComunicazione {
            get {
                return this.DataComunicazioneField;
            }
            set {
                if ((this.DataComunicazioneField.Equals(value) != true)) {
                    this.DataComunicazioneField = value;
                    this.RaisePropertyChanged("DataComunicazione");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2079DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2079DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleInteressatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeInteressatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataConsensoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoFascicoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleInteressato {
            get {
                return this.CodiceFiscaleInteressatoField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleInteressatoField, value) != true)) {
                    this.CodiceFiscaleInteressatoField = value;
                    this.RaisePropertyChanged("CodiceFiscaleInteressato");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeNomeInteressato {
            get {
                return this.CognomeNomeInteressatoField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeNomeInteressatoField, value) != true)) {
                    this.CognomeNomeInteressatoField = value;
                    this.RaisePropertyChanged("CognomeNomeInteressato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataConsenso {
            get {
                return this.DataConsensoField;
            }
            set {
                if ((this.DataConsensoField.Equals(value) != true)) {
                    this.DataConsensoField = value;
                    this.RaisePropertyChanged("DataConsenso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoInternoDocumento {
            get {
                return this.IdentificativoInternoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoInternoDocumentoField, value) != true)) {
                    this.IdentificativoInternoDocumentoField = value;
                    this.RaisePropertyChanged("IdentificativoInternoDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2080DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2080DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleEmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneEmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoFiscaleDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroMatricolaRegistratoreCassaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroScontrinoRicevutaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaEmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UbicazioneEsercizioField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleEmittente {
            get {
                return this.CodiceFiscaleEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleEmittenteField, value) != true)) {
                    this.CodiceFiscaleEmittenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleEmittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneDestinatario {
            get {
                return this.DenominazioneDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneDestinatarioField, value) != true)) {
                    this.DenominazioneDestinatarioField = value;
                    this.RaisePropertyChanged("DenominazioneDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneEmittente {
            get {
                return this.DenominazioneEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneEmittenteField, value) != true)) {
                    this.DenominazioneEmittenteField = value;
                    this.RaisePropertyChanged("DenominazioneEmittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoFiscaleDestinatario {
            get {
                return this.IdentificativoFiscaleDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleDestinatarioField, value) != true)) {
                    this.IdentificativoFiscaleDestinatarioField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroMatricolaRegistratoreCassa {
            get {
                return this.NumeroMatricolaRegistratoreCassaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroMatricolaRegistratoreCassaField, value) != true)) {
                    this.NumeroMatricolaRegistratoreCassaField = value;
                    this.RaisePropertyChanged("NumeroMatricolaRegistratoreCassa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroScontrinoRicevuta {
            get {
                return this.NumeroScontrinoRicevutaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroScontrinoRicevutaField, value) != true)) {
                    this.NumeroScontrinoRicevutaField = value;
                    this.RaisePropertyChanged("NumeroScontrinoRicevuta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartitaIvaEmittente {
            get {
                return this.PartitaIvaEmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaEmittenteField, value) != true)) {
                    this.PartitaIvaEmittenteField = value;
                    this.RaisePropertyChanged("PartitaIvaEmittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public string UbicazioneEsercizio {
            get {
                return this.UbicazioneEsercizioField;
            }
            set {
                if ((object.ReferenceEquals(this.UbicazioneEsercizioField, value) != true)) {
                    this.UbicazioneEsercizioField = value;
                    this.RaisePropertyChanged("UbicazioneEsercizio");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2081DC", Namespace="http://www.solradex.com/CS/2014/05")]
    public class InfoPdI2081DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleIntermediarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataRegistrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneAgenziaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoFiscaleContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileTrasmessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PeriodoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<TipoFile> TipoFileField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnnoRiferimento {
            get {
                return this.AnnoRiferimentoField;
            }
            set {
                if ((this.AnnoRiferimentoField.Equals(value) != true)) {
                    this.AnnoRiferimentoField = value;
                    this.RaisePropertyChanged("AnnoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleIntermediario {
            get {
                return this.CodiceFiscaleIntermediarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleIntermediarioField, value) != true)) {
                    this.CodiceFiscaleIntermediarioField = value;
                    this.RaisePropertyChanged("CodiceFiscaleIntermediario");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataTrasmissioneAgenzia {
            get {
                return this.DataTrasmissioneAgenziaField;
            }
            set {
                if ((this.DataTrasmissioneAgenziaField.Equals(value) != true)) {
                    this.DataTrasmissioneAgenziaField = value;
                    this.RaisePropertyChanged("DataTrasmissioneAgenzia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneContribuente {
            get {
                return this.DenominazioneContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneContribuenteField, value) != true)) {
                    this.DenominazioneContribuenteField = value;
                    this.RaisePropertyChanged("DenominazioneContribuente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoFiscaleContribuente {
            get {
                return this.IdentificativoFiscaleContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleContribuenteField, value) != true)) {
                    this.IdentificativoFiscaleContribuenteField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleContribuente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileTrasmesso {
            get {
                return this.NomeFileTrasmessoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeFileTrasmessoField, value) != true)) {
                    this.NomeFileTrasmessoField = value;
                    this.RaisePropertyChanged("NomeFileTrasmesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroDocumento {
            get {
                return this.NumeroDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoField, value) != true)) {
                    this.NumeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Periodo {
            get {
                return this.PeriodoField;
            }
            set {
                if ((object.ReferenceEquals(this.PeriodoField, value) != true)) {
                    this.PeriodoField = value;
                    this.RaisePropertyChanged("Periodo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<TipoFile> TipoFile {
            get {
                return this.TipoFileField;
            }
            set {
                if ((this.TipoFileField.Equals(value) != true)) {
                    this.TipoFileField = value;
                    this.RaisePropertyChanged("TipoFile");
                }
            }
        }
    }
}
