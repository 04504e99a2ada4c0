namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI2009DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI2009DC : SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS.InfoTypedPdIDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaFinaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaginaInizialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataFine {
            get {
                return this.DataFineField;
            }
            set {
                if ((this.DataFineField.Equals(value) != true)) {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataInizio {
            get {
                return this.DataInizioField;
            }
            set {
                if ((this.DataInizioField.Equals(value) != true)) {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaFinale {
            get {
                return this.PaginaFinaleField;
            }
            set {
                if ((this.PaginaFinaleField.Equals(value) != true)) {
                    this.PaginaFinaleField = value;
                    this.RaisePropertyChanged("PaginaFinale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaginaIniziale {
            get {
                return this.PaginaInizialeField;
            }
            set {
                if ((this.PaginaInizialeField.Equals(value) != true)) {
                    this.PaginaInizialeField = value;
                    this.RaisePropertyChanged("PaginaIniziale");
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
    }
}
