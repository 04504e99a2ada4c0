namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2053DC", Namespace="http://www.solradex.com/CS/2015/11")]

    [System.SerializableAttribute()]

    public class InfoPdI2053DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataSottoscrizioneModelloREDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Pensionato_CodiceFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Pensionato_CognomeNomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;

[System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataSottoscrizioneModelloRED {
            get {
                return this.DataSottoscrizioneModelloREDField;
            }
            set {
                if ((this.DataSottoscrizioneModelloREDField.Equals(value) != true)) {
                    this.DataSottoscrizioneModelloREDField = value;
                    this.RaisePropertyChanged("DataSottoscrizioneModelloRED");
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
        public string Pensionato_CodiceFiscale {
            get {
                return this.Pensionato_CodiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.Pensionato_CodiceFiscaleField, value) != true)) {
                    this.Pensionato_CodiceFiscaleField = value;
                    this.RaisePropertyChanged("Pensionato_CodiceFiscale");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pensionato_CognomeNome {
            get {
                return this.Pensionato_CognomeNomeField;
            }
            set {
                if ((object.ReferenceEquals(this.Pensionato_CognomeNomeField, value) != true)) {
                    this.Pensionato_CognomeNomeField = value;
                    this.RaisePropertyChanged("Pensionato_CognomeNome");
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
