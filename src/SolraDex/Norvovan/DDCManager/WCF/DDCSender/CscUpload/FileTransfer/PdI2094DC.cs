namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2094DC", Namespace="http://www.solradex.com/CS/2020/01")]
    [System.SerializableAttribute()]
    public class PdI2094DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceFiscaleUtenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceIdentificativoField;
        
        private string cognomeNomeUtenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataDocumentoField;
        
        private PdIFileType fileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idDocumentoNelSistemaAmministrazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idFascicoloNelSistemaAmministrazioneField;
        
        private int periodoAnnoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoField;
        
        public PdI2094DC() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleUtente {
            get {
                return this.codiceFiscaleUtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceFiscaleUtenteField, value) != true)) {
                    this.codiceFiscaleUtenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleUtente");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public string CognomeNomeUtente {
            get {
                return this.cognomeNomeUtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.cognomeNomeUtenteField, value) != true)) {
                    this.cognomeNomeUtenteField = value;
                    this.RaisePropertyChanged("CognomeNomeUtente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDocumento {
            get {
                return this.dataDocumentoField;
            }
            set {
                if ((this.dataDocumentoField.Equals(value) != true)) {
                    this.dataDocumentoField = value;
                    this.RaisePropertyChanged("DataDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public PdIFileType FileType {
            get {
                return this.fileTypeField;
            }
            set {
                if ((this.fileTypeField.Equals(value) != true)) {
                    this.fileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdDocumentoNelSistemaAmministrazione {
            get {
                return this.idDocumentoNelSistemaAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.idDocumentoNelSistemaAmministrazioneField, value) != true)) {
                    this.idDocumentoNelSistemaAmministrazioneField = value;
                    this.RaisePropertyChanged("IdDocumentoNelSistemaAmministrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdFascicoloNelSistemaAmministrazione {
            get {
                return this.idFascicoloNelSistemaAmministrazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.idFascicoloNelSistemaAmministrazioneField, value) != true)) {
                    this.idFascicoloNelSistemaAmministrazioneField = value;
                    this.RaisePropertyChanged("IdFascicoloNelSistemaAmministrazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoAnnoRiferimento {
            get {
                return this.periodoAnnoRiferimentoField;
            }
            set {
                if ((this.periodoAnnoRiferimentoField.Equals(value) != true)) {
                    this.periodoAnnoRiferimentoField = value;
                    this.RaisePropertyChanged("PeriodoAnnoRiferimento");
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
