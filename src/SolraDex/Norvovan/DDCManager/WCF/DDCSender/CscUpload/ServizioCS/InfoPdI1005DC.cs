namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI1005DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI1005DC : InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceSdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fornitore_CodiceFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fornitore_CognomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fornitore_DenominazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fornitore_IdPaeseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fornitore_NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Fornitore_PartitaIVAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileOriginaleField;
        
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
        public string Fornitore_CodiceFiscale {
            get {
                return this.Fornitore_CodiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.Fornitore_CodiceFiscaleField, value) != true)) {
                    this.Fornitore_CodiceFiscaleField = value;
                    this.RaisePropertyChanged("Fornitore_CodiceFiscale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fornitore_Cognome {
            get {
                return this.Fornitore_CognomeField;
            }
            set {
                if ((object.ReferenceEquals(this.Fornitore_CognomeField, value) != true)) {
                    this.Fornitore_CognomeField = value;
                    this.RaisePropertyChanged("Fornitore_Cognome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fornitore_Denominazione {
            get {
                return this.Fornitore_DenominazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.Fornitore_DenominazioneField, value) != true)) {
                    this.Fornitore_DenominazioneField = value;
                    this.RaisePropertyChanged("Fornitore_Denominazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fornitore_IdPaese {
            get {
                return this.Fornitore_IdPaeseField;
            }
            set {
                if ((object.ReferenceEquals(this.Fornitore_IdPaeseField, value) != true)) {
                    this.Fornitore_IdPaeseField = value;
                    this.RaisePropertyChanged("Fornitore_IdPaese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fornitore_Nome {
            get {
                return this.Fornitore_NomeField;
            }
            set {
                if ((object.ReferenceEquals(this.Fornitore_NomeField, value) != true)) {
                    this.Fornitore_NomeField = value;
                    this.RaisePropertyChanged("Fornitore_Nome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fornitore_PartitaIVA {
            get {
                return this.Fornitore_PartitaIVAField;
            }
            set {
                if ((object.ReferenceEquals(this.Fornitore_PartitaIVAField, value) != true)) {
                    this.Fornitore_PartitaIVAField = value;
                    this.RaisePropertyChanged("Fornitore_PartitaIVA");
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
    }
}
