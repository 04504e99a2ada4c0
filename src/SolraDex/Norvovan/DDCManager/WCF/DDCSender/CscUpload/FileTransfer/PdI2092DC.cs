namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2092DC", Namespace="http://www.solradex.com/CS/2020/01")]
    [System.SerializableAttribute()]
    public class PdI2092DC : PdIBase {
        
        private int annoRiferimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceAziendaDatoreLavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceCentroCosto1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceCentroCosto2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceCentroCosto3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceFiscaleLavoratoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceReparto1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceReparto2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceReparto3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceSedeFilialeAziendaDatoreLavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cognomeNomeLavoratoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataDecorrenzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string denominazioneAziendaDatoreLavoroField;
        
        private PdIFileType fileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string identificativoFiscaleAziendaDatoreLavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string matricolaLavoratoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoField;
        
        public PdI2092DC() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int AnnoRiferimento {
            get {
                return this.annoRiferimentoField;
            }
            set {
                if ((this.annoRiferimentoField.Equals(value) != true)) {
                    this.annoRiferimentoField = value;
                    this.RaisePropertyChanged("AnnoRiferimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceAziendaDatoreLavoro {
            get {
                return this.codiceAziendaDatoreLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceAziendaDatoreLavoroField, value) != true)) {
                    this.codiceAziendaDatoreLavoroField = value;
                    this.RaisePropertyChanged("CodiceAziendaDatoreLavoro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceCentroCosto1 {
            get {
                return this.codiceCentroCosto1Field;
            }
            set {
                if ((object.ReferenceEquals(this.codiceCentroCosto1Field, value) != true)) {
                    this.codiceCentroCosto1Field = value;
                    this.RaisePropertyChanged("CodiceCentroCosto1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceCentroCosto2 {
            get {
                return this.codiceCentroCosto2Field;
            }
            set {
                if ((object.ReferenceEquals(this.codiceCentroCosto2Field, value) != true)) {
                    this.codiceCentroCosto2Field = value;
                    this.RaisePropertyChanged("CodiceCentroCosto2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceCentroCosto3 {
            get {
                return this.codiceCentroCosto3Field;
            }
            set {
                if ((object.ReferenceEquals(this.codiceCentroCosto3Field, value) != true)) {
                    this.codiceCentroCosto3Field = value;
                    this.RaisePropertyChanged("CodiceCentroCosto3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleLavoratore {
            get {
                return this.codiceFiscaleLavoratoreField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceFiscaleLavoratoreField, value) != true)) {
                    this.codiceFiscaleLavoratoreField = value;
                    this.RaisePropertyChanged("CodiceFiscaleLavoratore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceReparto1 {
            get {
                return this.codiceReparto1Field;
            }
            set {
                if ((object.ReferenceEquals(this.codiceReparto1Field, value) != true)) {
                    this.codiceReparto1Field = value;
                    this.RaisePropertyChanged("CodiceReparto1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceReparto2 {
            get {
                return this.codiceReparto2Field;
            }
            set {
                if ((object.ReferenceEquals(this.codiceReparto2Field, value) != true)) {
                    this.codiceReparto2Field = value;
                    this.RaisePropertyChanged("CodiceReparto2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceReparto3 {
            get {
                return this.codiceReparto3Field;
            }
            set {
                if ((object.ReferenceEquals(this.codiceReparto3Field, value) != true)) {
                    this.codiceReparto3Field = value;
                    this.RaisePropertyChanged("CodiceReparto3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceSedeFilialeAziendaDatoreLavoro {
            get {
                return this.codiceSedeFilialeAziendaDatoreLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceSedeFilialeAziendaDatoreLavoroField, value) != true)) {
                    this.codiceSedeFilialeAziendaDatoreLavoroField = value;
                    this.RaisePropertyChanged("CodiceSedeFilialeAziendaDatoreLavoro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeNomeLavoratore {
            get {
                return this.cognomeNomeLavoratoreField;
            }
            set {
                if ((object.ReferenceEquals(this.cognomeNomeLavoratoreField, value) != true)) {
                    this.cognomeNomeLavoratoreField = value;
                    this.RaisePropertyChanged("CognomeNomeLavoratore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataDecorrenza {
            get {
                return this.dataDecorrenzaField;
            }
            set {
                if ((this.dataDecorrenzaField.Equals(value) != true)) {
                    this.dataDecorrenzaField = value;
                    this.RaisePropertyChanged("DataDecorrenza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataDocumento {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneAziendaDatoreLavoro {
            get {
                return this.denominazioneAziendaDatoreLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.denominazioneAziendaDatoreLavoroField, value) != true)) {
                    this.denominazioneAziendaDatoreLavoroField = value;
                    this.RaisePropertyChanged("DenominazioneAziendaDatoreLavoro");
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
        public string IdentificativoFiscaleAziendaDatoreLavoro {
            get {
                return this.identificativoFiscaleAziendaDatoreLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.identificativoFiscaleAziendaDatoreLavoroField, value) != true)) {
                    this.identificativoFiscaleAziendaDatoreLavoroField = value;
                    this.RaisePropertyChanged("IdentificativoFiscaleAziendaDatoreLavoro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MatricolaLavoratore {
            get {
                return this.matricolaLavoratoreField;
            }
            set {
                if ((object.ReferenceEquals(this.matricolaLavoratoreField, value) != true)) {
                    this.matricolaLavoratoreField = value;
                    this.RaisePropertyChanged("MatricolaLavoratore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oggetto {
            get {
                return this.oggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.oggettoField, value) != true)) {
                    this.oggettoField = value;
                    this.RaisePropertyChanged("Oggetto");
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
