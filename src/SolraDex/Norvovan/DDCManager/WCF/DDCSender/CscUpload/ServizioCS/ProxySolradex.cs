namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2092DC", Namespace="http://www.solradex.example/CS/2020/01")]
    [System.SerializableAttribute()]
    public class InfoPdI2092DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceAziendaDatoreLavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceCentroCosto1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceCentroCosto2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceCentroCosto3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleLavoratoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceReparto1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceReparto2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceReparto3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceSedeFilialeAziendaDatoreLavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeLavoratoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDecorrenzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneAziendaDatoreLavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoFiscaleAziendaDatoreLavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatricolaLavoratoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceAziendaDatoreLavoro {
            get {
                return this.CodiceAziendaDatoreLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceAziendaDatoreLavoroField, value) != true)) {
                    this.CodiceAziendaDatoreLavoroField = value;
                    this.RaisePropertyChanged("CodiceAziendaDatoreLavoro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceCentroCosto1 {
            get {
                return this.CodiceCentroCosto1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceCentroCosto1Field, value) != true)) {
                    this.CodiceCentroCosto1Field = value;
                    this.RaisePropertyChanged("CodiceCentroCosto1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceCentroCosto2 {
            get {
                return this.CodiceCentroCosto2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceCentroCosto2Field, value) != true)) {
                    this.CodiceCentroCosto2Field = value;
                    this.RaisePropertyChanged("CodiceCentroCosto2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceCentroCosto3 {
            get {
                return this.CodiceCentroCosto3Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceCentroCosto3Field, value) != true)) {
                    this.CodiceCentroCosto3Field = value;
                    this.RaisePropertyChanged("CodiceCentroCosto3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceReparto1 {
            get {
                return this.CodiceReparto1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceReparto1Field, value) != true)) {
                    this.CodiceReparto1Field = value;
                    this.RaisePropertyChanged("CodiceReparto1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceReparto2 {
            get {
                return this.CodiceReparto2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceReparto2Field, value) != true)) {
                    this.CodiceReparto2Field = value;
                    this.RaisePropertyChanged("CodiceReparto2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceReparto3 {
            get {
                return this.CodiceReparto3Field;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceReparto3Field, value) != true)) {
                    this.CodiceReparto3Field = value;
                    this.RaisePropertyChanged("CodiceReparto3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceSedeFilialeAziendaDatoreLavoro {
            get {
                return this.CodiceSedeFilialeAziendaDatoreLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceSedeFilialeAziendaDatoreLavoroField, value) != true)) {
                    this.CodiceSedeFilialeAziendaDatoreLavoroField = value;
                    this.RaisePropertyChanged("CodiceSedeFilialeAziendaDatoreLavoro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDecorrenza {
            get {
                return this.DataDecorrenzaField;
            }
            set {
                if ((this.DataDecorrenzaField.Equals(value) != true)) {
                    this.DataDecorrenzaField = value;
                    this.RaisePropertyChanged("DataDecorrenza");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneAziendaDatoreLavoro {
            get {
                return this.DenominazioneAziendaDatoreLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneAziendaDatoreLavoroField, value) != true)) {
                    this.DenominazioneAziendaDatoreLavoroField = value;
                    this.RaisePropertyChanged("DenominazioneAziendaDatoreLavoro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoFiscaleAziendaDatoreLavoro {
            get {
                return this.IdentificativoFiscaleAziendaDatoreLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleAziendaDatoreLavoroField, value) != true)) {
                    this.IdentificativoFiscaleAziendaDatoreLavoroField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleAziendaDatoreLavoro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MatricolaLavoratore {
            get {
                return this.MatricolaLavoratoreField;
            }
            set {
                if ((object.ReferenceEquals(this.MatricolaLavoratoreField, value) != true)) {
                    this.MatricolaLavoratoreField = value;
                    this.RaisePropertyChanged("MatricolaLavoratore");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Oggetto {
            get {
                return this.OggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.OggettoField, value) != true)) {
                    this.OggettoField = value;
                    this.RaisePropertyChanged("Oggetto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2093DC", Namespace="http://www.solradex.example/CS/2020/01")]
    [System.SerializableAttribute()]
    public class InfoPdI2093DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloEntratelField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        public string ProtocolloEntratel {
            get {
                return this.ProtocolloEntratelField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocolloEntratelField, value) != true)) {
                    this.ProtocolloEntratelField = value;
                    this.RaisePropertyChanged("ProtocolloEntratel");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2094DC", Namespace="http://www.solradex.example/CS/2020/01")]
    [System.SerializableAttribute()]
    public class InfoPdI2094DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleUtenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeUtenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdDocumentoNelSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdFascicoloNelSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoAnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleUtente {
            get {
                return this.CodiceFiscaleUtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleUtenteField, value) != true)) {
                    this.CodiceFiscaleUtenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleUtente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeNomeUtente {
            get {
                return this.CognomeNomeUtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeNomeUtenteField, value) != true)) {
                    this.CognomeNomeUtenteField = value;
                    this.RaisePropertyChanged("CognomeNomeUtente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdDocumentoNelSistemaAmministrazione {
            get {
                return this.IdDocumentoNelSistemaAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdDocumentoNelSistemaAmministrazioneField, value) != true)) {
                    this.IdDocumentoNelSistemaAmministrazioneField = value;
                    this.RaisePropertyChanged("IdDocumentoNelSistemaAmministrazione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdFascicoloNelSistemaAmministrazione {
            get {
                return this.IdFascicoloNelSistemaAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdFascicoloNelSistemaAmministrazioneField, value) != true)) {
                    this.IdFascicoloNelSistemaAmministrazioneField = value;
                    this.RaisePropertyChanged("IdFascicoloNelSistemaAmministrazione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoAnnoRiferimento {
            get {
                return this.PeriodoAnnoRiferimentoField;
            }
            set {
                if ((this.PeriodoAnnoRiferimentoField.Equals(value) != true)) {
                    this.PeriodoAnnoRiferimentoField = value;
                    this.RaisePropertyChanged("PeriodoAnnoRiferimento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2095DC", Namespace="http://www.solradex.example/CS/2020/01")]
    [System.SerializableAttribute()]
    public class InfoPdI2095DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleUtenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeNomeUtenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdDocumentoNelSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdFascicoloNelSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoAnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleUtente {
            get {
                return this.CodiceFiscaleUtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleUtenteField, value) != true)) {
                    this.CodiceFiscaleUtenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleUtente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeNomeUtente {
            get {
                return this.CognomeNomeUtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeNomeUtenteField, value) != true)) {
                    this.CognomeNomeUtenteField = value;
                    this.RaisePropertyChanged("CognomeNomeUtente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdDocumentoNelSistemaAmministrazione {
            get {
                return this.IdDocumentoNelSistemaAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdDocumentoNelSistemaAmministrazioneField, value) != true)) {
                    this.IdDocumentoNelSistemaAmministrazioneField = value;
                    this.RaisePropertyChanged("IdDocumentoNelSistemaAmministrazione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdFascicoloNelSistemaAmministrazione {
            get {
                return this.IdFascicoloNelSistemaAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdFascicoloNelSistemaAmministrazioneField, value) != true)) {
                    this.IdFascicoloNelSistemaAmministrazioneField = value;
                    this.RaisePropertyChanged("IdFascicoloNelSistemaAmministrazione");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoAnnoRiferimento {
            get {
                return this.PeriodoAnnoRiferimentoField;
            }
            set {
                if ((this.PeriodoAnnoRiferimentoField.Equals(value) != true)) {
                    this.PeriodoAnnoRiferimentoField = value;
                    this.RaisePropertyChanged("PeriodoAnnoRiferimento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
