namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2096DC", Namespace="http://www.solradex.com/CS/2020/01")]
    public class InfoPdI2096DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.DateTime DataEmissioneField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DenominazioneDestinatarioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DenominazioneProduttoreDetentoreField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DenominazioneTrasportatoreField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string NumeroRegistroField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoImpostaField;
        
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
        public string DenominazioneProduttoreDetentore {
            get {
                return this.DenominazioneProduttoreDetentoreField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneProduttoreDetentoreField, value) != true)) {
                    this.DenominazioneProduttoreDetentoreField = value;
                    this.RaisePropertyChanged("DenominazioneProduttoreDetentore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneTrasportatore {
            get {
                return this.DenominazioneTrasportatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneTrasportatoreField, value) != true)) {
                    this.DenominazioneTrasportatoreField = value;
                    this.RaisePropertyChanged("DenominazioneTrasportatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroRegistro {
            get {
                return this.NumeroRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroRegistroField, value) != true)) {
                    this.NumeroRegistroField = value;
                    this.RaisePropertyChanged("NumeroRegistro");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2087DC", Namespace="http://www.solradex.com/CS/2018/03")]
    public class InfoPdI2087DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalField()]
        private string CodiceIdentificativoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DestinatarioField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string EmittenteField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdentificativoInternoDocumentoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string IdentificativoInternoFascicoloField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PeriodoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TipoField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TutelaDestinatarioField;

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
        public string Emittente {
            get {
                return this.EmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.EmittenteField, value) != true)) {
                    this.EmittenteField = value;
                    this.RaisePropertyChanged("Emittente");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TutelaDestinatario {
            get {
                return this.TutelaDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.TutelaDestinatarioField, value) != true)) {
                    this.TutelaDestinatarioField = value;
                    this.RaisePropertyChanged("TutelaDestinatario");
                }
            }
        }
    }
}
