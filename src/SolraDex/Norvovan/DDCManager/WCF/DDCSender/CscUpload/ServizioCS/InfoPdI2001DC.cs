namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2001DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2001DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataEmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroFatturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceDestinatario {
            get {
                return this.CodiceDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceDestinatarioField, value) != true)) {
                    this.CodiceDestinatarioField = value;
                    this.RaisePropertyChanged("CodiceDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataEmissione {
            get {
                return this.DataEmissioneField;
            }
            set {
                if ((this.DataEmissioneField.Equals(value) != true)) {
                    this.DataEmissioneField = value;
                    this.RaisePropertyChanged("DataEmissione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroFattura {
            get {
                return this.NumeroFatturaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroFatturaField, value) != true)) {
                    this.NumeroFatturaField = value;
                    this.RaisePropertyChanged("NumeroFattura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoImposta {
            get {
                return this.PeriodoImpostaField;
            }
            set {
                if ((this.PeriodoImpostaField.Equals(value) != true)) {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale {
            get {
                return this.SezionaleField;
            }
            set {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true)) {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
    }
}
