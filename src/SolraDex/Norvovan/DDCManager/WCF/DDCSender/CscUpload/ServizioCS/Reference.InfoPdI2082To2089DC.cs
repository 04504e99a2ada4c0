namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2082DC", Namespace="http://www.solradex.com/CS/2017/05")]
    [System.SerializableAttribute()]
    public class InfoPdI2082DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnnoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleIntermediarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneAgenziaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MeseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileTrasmessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrimestreField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnnoImposta {
            get {
                return this.AnnoImpostaField;
            }
            set {
                if ((this.AnnoImpostaField.Equals(value) != true)) {
                    this.AnnoImpostaField = value;
                    this.RaisePropertyChanged("AnnoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleContribuente {
            get {
                return this.CodiceFiscaleContribuenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleContribuenteField, value) != true)) {
                    this.CodiceFiscaleContribuenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleContribuente");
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
        public string Mese {
            get {
                return this.MeseField;
            }
            set {
                if ((object.ReferenceEquals(this.MeseField, value) != true)) {
                    this.MeseField = value;
                    this.RaisePropertyChanged("Mese");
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
        public string Trimestre {
            get {
                return this.TrimestreField;
            }
            set {
                if ((object.ReferenceEquals(this.TrimestreField, value) != true)) {
                    this.TrimestreField = value;
                    this.RaisePropertyChanged("Trimestre");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2083DC", Namespace="http://www.solradex.com/CS/2017/05")]
    [System.SerializableAttribute()]
    public class InfoPdI2083DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataProtocolloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoAOOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoInternoFascicoloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgressivoProtocolloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2084DC", Namespace="http://www.solradex.com/CS/2017/05")]
    [System.SerializableAttribute()]
    public class InfoPdI2084DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceMatricolaDipendenteTrasfertistaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeMatricolaDipendenteTrasfertistaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeMatricolaDipendenteTrasfertistaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIVAFornitoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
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
        public string CodiceMatricolaDipendenteTrasfertista {
            get {
                return this.CodiceMatricolaDipendenteTrasfertistaField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceMatricolaDipendenteTrasfertistaField, value) != true)) {
                    this.CodiceMatricolaDipendenteTrasfertistaField = value;
                    this.RaisePropertyChanged("CodiceMatricolaDipendenteTrasfertista");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeMatricolaDipendenteTrasfertista {
            get {
                return this.CognomeMatricolaDipendenteTrasfertistaField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeMatricolaDipendenteTrasfertistaField, value) != true)) {
                    this.CognomeMatricolaDipendenteTrasfertistaField = value;
                    this.RaisePropertyChanged("CognomeMatricolaDipendenteTrasfertista");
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
        public string NomeMatricolaDipendenteTrasfertista {
            get {
                return this.NomeMatricolaDipendenteTrasfertistaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeMatricolaDipendenteTrasfertistaField, value) != true)) {
                    this.NomeMatricolaDipendenteTrasfertistaField = value;
                    this.RaisePropertyChanged("NomeMatricolaDipendenteTrasfertista");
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
        public string PartitaIVAFornitore {
            get {
                return this.PartitaIVAFornitoreField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIVAFornitoreField, value) != true)) {
                    this.PartitaIVAFornitoreField = value;
                    this.RaisePropertyChanged("PartitaIVAFornitore");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2085DC", Namespace="http://www.solradex.com/CS/2017/05")]
    [System.SerializableAttribute()]
    public class InfoPdI2085DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleTitolareFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeTitolareFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdDocumentoSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdFascicoloSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleTitolareFirma {
            get {
                return this.CodiceFiscaleTitolareFirmaField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleTitolareFirmaField, value) != true)) {
                    this.CodiceFiscaleTitolareFirmaField = value;
                    this.RaisePropertyChanged("CodiceFiscaleTitolareFirma");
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
        public string CognomeNomeTitolareFirma {
            get {
                return this.CognomeNomeTitolareFirmaField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeNomeTitolareFirmaField, value) != true)) {
                    this.CognomeNomeTitolareFirmaField = value;
                    this.RaisePropertyChanged("CognomeNomeTitolareFirma");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2086DC", Namespace="http://www.solradex.com/CS/2017/05")]
    [System.SerializableAttribute()]
    public class InfoPdI2086DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleTitolareFirmaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeUtenteFirmatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdDocumentoSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdFascicoloSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleTitolareFirma {
            get {
                return this.CodiceFiscaleTitolareFirmaField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleTitolareFirmaField, value) != true)) {
                    this.CodiceFiscaleTitolareFirmaField = value;
                    this.RaisePropertyChanged("CodiceFiscaleTitolareFirma");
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
        public string CognomeNomeUtenteFirmatario {
            get {
                return this.CognomeNomeUtenteFirmatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeNomeUtenteFirmatarioField, value) != true)) {
                    this.CognomeNomeUtenteFirmatarioField = value;
                    this.RaisePropertyChanged("CognomeNomeUtenteFirmatario");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2089DC", Namespace="http://www.solradex.com/CS/2020/01")]
    [System.SerializableAttribute()]
    public class InfoPdI2089DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneCognomeNomeDeleganteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IntermediarioFiscaleDelegatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroProgressivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaDeleganteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDocumento {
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
        public string DenominazioneCognomeNomeDelegante {
            get {
                return this.DenominazioneCognomeNomeDeleganteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneCognomeNomeDeleganteField, value) != true)) {
                    this.DenominazioneCognomeNomeDeleganteField = value;
                    this.RaisePropertyChanged("DenominazioneCognomeNomeDelegante");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntermediarioFiscaleDelegato {
            get {
                return this.IntermediarioFiscaleDelegatoField;
            }
            set {
                if ((object.ReferenceEquals(this.IntermediarioFiscaleDelegatoField, value) != true)) {
                    this.IntermediarioFiscaleDelegatoField = value;
                    this.RaisePropertyChanged("IntermediarioFiscaleDelegato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroProgressivo {
            get {
                return this.NumeroProgressivoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroProgressivoField, value) != true)) {
                    this.NumeroProgressivoField = value;
                    this.RaisePropertyChanged("NumeroProgressivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartitaIvaDelegante {
            get {
                return this.PartitaIvaDeleganteField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaDeleganteField, value) != true)) {
                    this.PartitaIvaDeleganteField = value;
                    this.RaisePropertyChanged("PartitaIvaDelegante");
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
}
