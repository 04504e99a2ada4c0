namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2049DC", Namespace="http://www.solradex.com/CS/2015/11")]

    [System.SerializableAttribute()]

    public class InfoPdI2049DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AnnoRilascioAutorizzazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EstremiAutorizzazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PeriodoRiferimentoDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloEntratelFisconlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoggettoDichiarazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDichiarazioneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AnnoRilascioAutorizzazione {
            get {
                return this.AnnoRilascioAutorizzazioneField;
            }
            set {
                if ((this.AnnoRilascioAutorizzazioneField.Equals(value) != true)) {
                    this.AnnoRilascioAutorizzazioneField = value;
                    this.RaisePropertyChanged("AnnoRilascioAutorizzazione");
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
        public string EstremiAutorizzazione {
            get {
                return this.EstremiAutorizzazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.EstremiAutorizzazioneField, value) != true)) {
                    this.EstremiAutorizzazioneField = value;
                    this.RaisePropertyChanged("EstremiAutorizzazione");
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
        public System.DateTime PeriodoRiferimentoData {
            get {
                return this.PeriodoRiferimentoDataField;
            }
            set {
                if ((this.PeriodoRiferimentoDataField.Equals(value) != true)) {
                    this.PeriodoRiferimentoDataField = value;
                    this.RaisePropertyChanged("PeriodoRiferimentoData");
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
        public string SoggettoDichiarazione {
            get {
                return this.SoggettoDichiarazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoDichiarazioneField, value) != true)) {
                    this.SoggettoDichiarazioneField = value;
                    this.RaisePropertyChanged("SoggettoDichiarazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDichiarazione {
            get {
                return this.TipoDichiarazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDichiarazioneField, value) != true)) {
                    this.TipoDichiarazioneField = value;
                    this.RaisePropertyChanged("TipoDichiarazione");
                }
            }
        }
    }
}
