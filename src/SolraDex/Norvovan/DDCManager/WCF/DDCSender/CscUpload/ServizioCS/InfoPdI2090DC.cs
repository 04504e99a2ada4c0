namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2090DC", Namespace="http://www.solradex.com/CS/2020/01")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class InfoPdI2090DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIPAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomizationIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneMittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoFiscaleDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoFiscaleMittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoTransazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileOriginaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfileIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TriplettaIdentificazioneField;
        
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
        public string CustomizationID {
            get {
                return this.CustomizationIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomizationIDField, value) != true)) {
                    this.CustomizationIDField = value;
                    this.RaisePropertyChanged("CustomizationID");
                }
            }
        }
        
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
        public string DenominazioneMittente {
            get {
                return this.DenominazioneMittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneMittenteField, value) != true)) {
                    this.DenominazioneMittenteField = value;
                    this.RaisePropertyChanged("DenominazioneMittente");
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
        public string IdentificativoFiscaleMittente {
            get {
                return this.IdentificativoFiscaleMittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoFiscaleMittenteField, value) != true)) {
                    this.IdentificativoFiscaleMittenteField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleMittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoTransazione {
            get {
                return this.IdentificativoTransazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoTransazioneField, value) != true)) {
                    this.IdentificativoTransazioneField = value;
                    this.RaisePropertyChanged("IdentificativoTransazione");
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
        public string ProfileID {
            get {
                return this.ProfileIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfileIDField, value) != true)) {
                    this.ProfileIDField = value;
                    this.RaisePropertyChanged("ProfileID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TriplettaIdentificazione {
            get {
                return this.TriplettaIdentificazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.TriplettaIdentificazioneField, value) != true)) {
                    this.TriplettaIdentificazioneField = value;
                    this.RaisePropertyChanged("TriplettaIdentificazione");
                }
            }
        }
    }
}
