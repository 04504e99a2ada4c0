namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2051DC", Namespace="http://www.solradex.com/CS/2015/11")]

    [System.SerializableAttribute()]

    public class InfoPdI2051DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnnoRichiestaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloEntratelFisconlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoggettoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDichiarazioneField;

[System.Runtime.Serialization.DataMemberAttribute()]
        public int AnnoRichiesta {
            get {
                return this.AnnoRichiestaField;
            }
            set {
                if ((this.AnnoRichiestaField.Equals(value) != true)) {
                    this.AnnoRichiestaField = value;
                    this.RaisePropertyChanged("AnnoRichiesta");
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
        public string SoggettoImposta {
            get {
                return this.SoggettoImpostaField;
            }
            set {
                if ((object.ReferenceEquals(this.SoggettoImpostaField, value) != true)) {
                    this.SoggettoImpostaField = value;
                    this.RaisePropertyChanged("SoggettoImposta");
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
