namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2054DC", Namespace="http://www.solradex.com/CS/2015/11")]

    [System.SerializableAttribute()]

    public class InfoPdI2054DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataSottoscrizioneModelloField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Titolare_CodiceFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Titolare_CognomeNomeField;

[System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataSottoscrizioneModello {
            get {
                return this.DataSottoscrizioneModelloField;
            }
            set {
                if ((this.DataSottoscrizioneModelloField.Equals(value) != true)) {
                    this.DataSottoscrizioneModelloField = value;
                    this.RaisePropertyChanged("DataSottoscrizioneModello");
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titolare_CodiceFiscale {
            get {
                return this.Titolare_CodiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.Titolare_CodiceFiscaleField, value) != true)) {
                    this.Titolare_CodiceFiscaleField = value;
                    this.RaisePropertyChanged("Titolare_CodiceFiscale");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titolare_CognomeNome {
            get {
                return this.Titolare_CognomeNomeField;
            }
            set {
                if ((object.ReferenceEquals(this.Titolare_CognomeNomeField, value) != true)) {
                    this.Titolare_CognomeNomeField = value;
                    this.RaisePropertyChanged("Titolare_CognomeNome");
                }
            }
        }
    }
}
