namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2056DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2056DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private int AnnoMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CasellaMail_PecField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DataMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DestinatarioMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string MittenteMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string OggettoMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoMessaggioField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnnoMessaggio {
            get {
                return this.AnnoMessaggioField;
            }
            set {
                if ((this.AnnoMessaggioField.Equals(value) != true)) {
                    this.AnnoMessaggioField = value;
                    this.RaisePropertyChanged("AnnoMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CasellaMail_Pec {
            get {
                return this.CasellaMail_PecField;
            }
            set {
                if ((object.ReferenceEquals(this.CasellaMail_PecField, value) != true)) {
                    this.CasellaMail_PecField = value;
                    this.RaisePropertyChanged("CasellaMail_Pec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataMessaggio {
            get {
                return this.DataMessaggioField;
            }
            set {
                if ((this.DataMessaggioField.Equals(value) != true)) {
                    this.DataMessaggioField = value;
                    this.RaisePropertyChanged("DataMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinatarioMessaggio {
            get {
                return this.DestinatarioMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinatarioMessaggioField, value) != true)) {
                    this.DestinatarioMessaggioField = value;
                    this.RaisePropertyChanged("DestinatarioMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdMessaggio {
            get {
                return this.IdMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.IdMessaggioField, value) != true)) {
                    this.IdMessaggioField = value;
                    this.RaisePropertyChanged("IdMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MittenteMessaggio {
            get {
                return this.MittenteMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteMessaggioField, value) != true)) {
                    this.MittenteMessaggioField = value;
                    this.RaisePropertyChanged("MittenteMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OggettoMessaggio {
            get {
                return this.OggettoMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.OggettoMessaggioField, value) != true)) {
                    this.OggettoMessaggioField = value;
                    this.RaisePropertyChanged("OggettoMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoMessaggio {
            get {
                return this.TipoMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoMessaggioField, value) != true)) {
                    this.TipoMessaggioField = value;
                    this.RaisePropertyChanged("TipoMessaggio");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2057DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2057DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private int AnnoMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CasellaMail_PecField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DataMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DestinatarioMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string MittenteMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string OggettoMessaggioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoMessaggioField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnnoMessaggio {
            get {
                return this.AnnoMessaggioField;
            }
            set {
                if ((this.AnnoMessaggioField.Equals(value) != true)) {
                    this.AnnoMessaggioField = value;
                    this.RaisePropertyChanged("AnnoMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CasellaMail_Pec {
            get {
                return this.CasellaMail_PecField;
            }
            set {
                if ((object.ReferenceEquals(this.CasellaMail_PecField, value) != true)) {
                    this.CasellaMail_PecField = value;
                    this.RaisePropertyChanged("CasellaMail_Pec");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataMessaggio {
            get {
                return this.DataMessaggioField;
            }
            set {
                if ((this.DataMessaggioField.Equals(value) != true)) {
                    this.DataMessaggioField = value;
                    this.RaisePropertyChanged("DataMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DestinatarioMessaggio {
            get {
                return this.DestinatarioMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinatarioMessaggioField, value) != true)) {
                    this.DestinatarioMessaggioField = value;
                    this.RaisePropertyChanged("DestinatarioMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdMessaggio {
            get {
                return this.IdMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.IdMessaggioField, value) != true)) {
                    this.IdMessaggioField = value;
                    this.RaisePropertyChanged("IdMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MittenteMessaggio {
            get {
                return this.MittenteMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteMessaggioField, value) != true)) {
                    this.MittenteMessaggioField = value;
                    this.RaisePropertyChanged("MittenteMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OggettoMessaggio {
            get {
                return this.OggettoMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.OggettoMessaggioField, value) != true)) {
                    this.OggettoMessaggioField = value;
                    this.RaisePropertyChanged("OggettoMessaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoMessaggio {
            get {
                return this.TipoMessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoMessaggioField, value) != true)) {
                    this.TipoMessaggioField = value;
                    this.RaisePropertyChanged("TipoMessaggio");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2058DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2058DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private string CodiceDestinatarioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DataEmissioneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SezionaleField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2059DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2059DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private string CodiceDestinatarioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DataRegistrazioneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SezionaleField;
        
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
        public System.DateTime DataRegistrazione {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2060DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2060DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ModalitaTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProtocolloEntratelFisconlineField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> TrimestreField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModalitaTrasmissione {
            get {
                return this.ModalitaTrasmissioneField;
            }
            set {
                if ((object.ReferenceEquals(this.ModalitaTrasmissioneField, value) != true)) {
                    this.ModalitaTrasmissioneField = value;
                    this.RaisePropertyChanged("ModalitaTrasmissione");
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
        public string ProtocolloEntratelFisconline {
            get {
                return this.ProtocolloEntratelFisconlineField;
            }
            set {
                if ((object.ReferenceEquals(this.ProtocolloEntratelFisconlineField, value) != true)) {
                    this.ProtocolloEntratelFisconlineField = value;
                    this.RaisePropertyChanged("ProtocolloEntratelFisconline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trimestre {
            get {
                return this.TrimestreField;
            }
            set {
                if ((this.TrimestreField.Equals(value) != true)) {
                    this.TrimestreField = value;
                    this.RaisePropertyChanged("Trimestre");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2061DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2061DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataLetteraField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SoggettoEsportatoreField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoLetteraIntentoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataLettera {
            get {
                return this.DataLetteraField;
            }
            set {
                if ((this.DataLetteraField.Equals(value) != true)) {
                    this.DataLetteraField = value;
                    this.RaisePropertyChanged("DataLettera");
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
        public string SoggettoEsportatore {
            get {
                return this.SoggettoEsportatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoEsportatoreField, value) != true)) {
                    this.SoggettoEsportatoreField = value;
                    this.RaisePropertyChanged("SoggettoEsportatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoLetteraIntento {
            get {
                return this.TipoLetteraIntentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoLetteraIntentoField, value) != true)) {
                    this.TipoLetteraIntentoField = value;
                    this.RaisePropertyChanged("TipoLetteraIntento");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2062DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2062DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoRegistroField;
        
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
        public string TipoRegistro {
            get {
                return this.TipoRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoRegistroField, value) != true)) {
                    this.TipoRegistroField = value;
                    this.RaisePropertyChanged("TipoRegistro");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2063DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2063DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private int AnnoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataQuietanzaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Anno {
            get {
                return this.AnnoField;
            }
            set {
                if ((this.AnnoField.Equals(value) != true)) {
                    this.AnnoField = value;
                    this.RaisePropertyChanged("Anno");
                }
            }
        }
        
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
        public System.Nullable<System.DateTime> DataQuietanza {
            get {
                return this.DataQuietanzaField;
            }
            set {
                if ((this.DataQuietanzaField.Equals(value) != true)) {
                    this.DataQuietanzaField = value;
                    this.RaisePropertyChanged("DataQuietanza");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2064DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2064DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ContribuenteField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataPresentazioneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoField;
        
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
        public System.Nullable<System.DateTime> DataPresentazione {
            get {
                return this.DataPresentazioneField;
            }
            set {
                if ((this.DataPresentazioneField.Equals(value) != true)) {
                    this.DataPresentazioneField = value;
                    this.RaisePropertyChanged("DataPresentazione");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2065DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2065DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ProtocolloEntratelFiconlineField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SoggettoEsecutoreField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SoggettoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoComunicazioneField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2066DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2066DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> PaginaInizialeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoImpostaField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2067DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2067DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> PaginaInizialeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoImpostaField;
        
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
}
