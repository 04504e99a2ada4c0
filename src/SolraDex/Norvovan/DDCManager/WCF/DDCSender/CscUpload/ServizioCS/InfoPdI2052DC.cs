namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2052DC", Namespace="http://www.solradex.com/CS/2015/11")]

    [System.SerializableAttribute()]

    public class InfoPdI2052DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataSottoscrizioneDSUField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataTrasmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Dichiarante_CodiceFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Dichiarante_CognomeNomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoRiferimentoAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoField;

[System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataSottoscrizioneDSU {
            get {
                return this.DataSottoscrizioneDSUField;
            }
            set {
                if ((this.DataSottoscrizioneDSUField.Equals(value) != true)) {
                    this.DataSottoscrizioneDSUField = value;
                    this.RaisePropertyChanged("DataSottoscrizioneDSU");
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
        public string Dichiarante_CodiceFiscale {
            get {
                return this.Dichiarante_CodiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.Dichiarante_CodiceFiscaleField, value) != true)) {
                    this.Dichiarante_CodiceFiscaleField = value;
                    this.RaisePropertyChanged("Dichiarante_CodiceFiscale");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dichiarante_CognomeNome {
            get {
                return this.Dichiarante_CognomeNomeField;
            }
            set {
                if ((object.ReferenceEquals(this.Dichiarante_CognomeNomeField, value) != true)) {
                    this.Dichiarante_CognomeNomeField = value;
                    this.RaisePropertyChanged("Dichiarante_CognomeNome");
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
