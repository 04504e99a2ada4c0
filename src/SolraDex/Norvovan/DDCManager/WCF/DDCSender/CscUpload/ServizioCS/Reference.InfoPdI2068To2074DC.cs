namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2068DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2068DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoAntiriciclaggioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2069DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2069DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatricolaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2070DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2070DC : InfoTypedPdIDC {
        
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
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EsercizioFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoLibroSocialeField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2071DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2071DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataProtocolloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdDocumentoSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdFascicoloSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoAOOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgressivoProtocolloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoAttoField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2072DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2072DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoAllegatoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Contribuente {
            get {
                return this.ContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.ContribuenteField, value) != true)) {
                    this.ContribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
                }
            }
        }
        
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
        public string TipoAllegato {
            get {
                return this.TipoAllegatoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAllegatoField, value) != true)) {
                    this.TipoAllegatoField = value;
                    this.RaisePropertyChanged("TipoAllegato");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2073DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2073DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClasseCespiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceCespiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescrizioneCespiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoCespiteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClasseCespite {
            get {
                return this.ClasseCespiteField;
            }
            set {
                if ((object.ReferenceEquals(this.ClasseCespiteField, value) != true)) {
                    this.ClasseCespiteField = value;
                    this.RaisePropertyChanged("ClasseCespite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceCespite {
            get {
                return this.CodiceCespiteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceCespiteField, value) != true)) {
                    this.CodiceCespiteField = value;
                    this.RaisePropertyChanged("CodiceCespite");
                }
            }
        }
        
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
        public string DescrizioneCespite {
            get {
                return this.DescrizioneCespiteField;
            }
            set {
                if ((object.ReferenceEquals(this.DescrizioneCespiteField, value) != true)) {
                    this.DescrizioneCespiteField = value;
                    this.RaisePropertyChanged("DescrizioneCespite");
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
        public string TipoCespite {
            get {
                return this.TipoCespiteField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoCespiteField, value) != true)) {
                    this.TipoCespiteField = value;
                    this.RaisePropertyChanged("TipoCespite");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2074DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2074DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodicePreventivoOffertaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataPreventivoOffertaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescrizioneTipologiaPreventivoOffertaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RiferimentoPreventivoOffertaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleDestinatario {
            get {
                return this.CodiceFiscaleDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleDestinatarioField, value) != true)) {
                    this.CodiceFiscaleDestinatarioField = value;
                    this.RaisePropertyChanged("CodiceFiscaleDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleFornitore {
            get {
                return this.CodiceFiscaleFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleFornitoreField, value) != true)) {
                    this.CodiceFiscaleFornitoreField = value;
                    this.RaisePropertyChanged("CodiceFiscaleFornitore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodicePreventivoOfferta {
            get {
                return this.CodicePreventivoOffertaField;
            }
            set {
                if ((object.ReferenceEquals(this.CodicePreventivoOffertaField, value) != true)) {
                    this.CodicePreventivoOffertaField = value;
                    this.RaisePropertyChanged("CodicePreventivoOfferta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataPreventivoOfferta {
            get {
                return this.DataPreventivoOffertaField;
            }
            set {
                if ((this.DataPreventivoOffertaField.Equals(value) != true)) {
                    this.DataPreventivoOffertaField = value;
                    this.RaisePropertyChanged("DataPreventivoOfferta");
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
        public string DenominazioneFornitore {
            get {
                return this.DenominazioneFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneFornitoreField, value) != true)) {
                    this.DenominazioneFornitoreField = value;
                    this.RaisePropertyChanged("DenominazioneFornitore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrizioneTipologiaPreventivoOfferta {
            get {
                return this.DescrizioneTipologiaPreventivoOffertaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescrizioneTipologiaPreventivoOffertaField, value) != true)) {
                    this.DescrizioneTipologiaPreventivoOffertaField = value;
                    this.RaisePropertyChanged("DescrizioneTipologiaPreventivoOfferta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartitaIvaDestinatario {
            get {
                return this.PartitaIvaDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaDestinatarioField, value) != true)) {
                    this.PartitaIvaDestinatarioField = value;
                    this.RaisePropertyChanged("PartitaIvaDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartitaIvaFornitore {
            get {
                return this.PartitaIvaFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaFornitoreField, value) != true)) {
                    this.PartitaIvaFornitoreField = value;
                    this.RaisePropertyChanged("PartitaIvaFornitore");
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
        public string RiferimentoPreventivoOfferta {
            get {
                return this.RiferimentoPreventivoOffertaField;
            }
            set {
                if ((object.ReferenceEquals(this.RiferimentoPreventivoOffertaField, value) != true)) {
                    this.RiferimentoPreventivoOffertaField = value;
                    this.RaisePropertyChanged("RiferimentoPreventivoOfferta");
                }
            }
        }
    }
}
