namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdI2096DC", Namespace="http://www.solradex.com/CS/2020/01")]
    [System.SerializableAttribute()]
    public class PdI2096DC : PdIBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataEmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string denominazioneDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string denominazioneProduttoreDetentoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string denominazioneTrasportatoreField;
        
        private PdIFileType fileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroRegistroField;
        
        private int periodoImpostaField;
        
        public PdI2096DC() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataEmissione {
            get {
                return this.dataEmissioneField;
            }
            set {
                if ((this.dataEmissioneField.Equals(value) != true)) {
                    this.dataEmissioneField = value;
                    this.RaisePropertyChanged("DataEmissione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneDestinatario {
            get {
                return this.denominazioneDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.denominazioneDestinatarioField, value) != true)) {
                    this.denominazioneDestinatarioField = value;
                    this.RaisePropertyChanged("DenominazioneDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneProduttoreDetentore {
            get {
                return this.denominazioneProduttoreDetentoreField;
            }
            set {
                if ((object.ReferenceEquals(this.denominazioneProduttoreDetentoreField, value) != true)) {
                    this.denominazioneProduttoreDetentoreField = value;
                    this.RaisePropertyChanged("DenominazioneProduttoreDetentore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneTrasportatore {
            get {
                return this.denominazioneTrasportatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.denominazioneTrasportatoreField, value) != true)) {
                    this.denominazioneTrasportatoreField = value;
                    this.RaisePropertyChanged("DenominazioneTrasportatore");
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
        public string NumeroRegistro {
            get {
                return this.numeroRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroRegistroField, value) != true)) {
                    this.numeroRegistroField = value;
                    this.RaisePropertyChanged("NumeroRegistro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public int PeriodoImposta {
            get {
                return this.periodoImpostaField;
            }
            set {
                if ((this.periodoImpostaField.Equals(value) != true)) {
                    this.periodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
    }
}
