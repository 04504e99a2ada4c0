namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.ServizioCS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPdI1003DC", Namespace="http://www.solradex.com/CS/2015/11")]
    public class InfoPdI1003DC : InfoTypedPdIDC
    {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceIPAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataEmissioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeFileOriginaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PecDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PeriodoImpostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SezionaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoFormatoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceIPA
        {
            get
            {
                return this.CodiceIPAField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodiceIPAField, value) != true))
                {
                    this.CodiceIPAField = value;
                    this.RaisePropertyChanged("CodiceIPA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceSdI
        {
            get
            {
                return this.CodiceSdIField;
            }
            set
            {
                if ((object.ReferenceEquals(this.CodiceSdIField, value) != true))
                {
                    this.CodiceSdIField = value;
                    this.RaisePropertyChanged("CodiceSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataEmissione
        {
            get
            {
                return this.DataEmissioneField;
            }
            set
            {
                if ((this.DataEmissioneField.Equals(value) != true))
                {
                    this.DataEmissioneField = value;
                    this.RaisePropertyChanged("DataEmissione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileOriginale
        {
            get
            {
                return this.NomeFileOriginaleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NomeFileOriginaleField, value) != true))
                {
                    this.NomeFileOriginaleField = value;
                    this.RaisePropertyChanged("NomeFileOriginale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PecDestinatario
        {
            get
            {
                return this.PecDestinatarioField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PecDestinatarioField, value) != true))
                {
                    this.PecDestinatarioField = value;
                    this.RaisePropertyChanged("PecDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PeriodoImposta
        {
            get
            {
                return this.PeriodoImpostaField;
            }
            set
            {
                if ((this.PeriodoImpostaField.Equals(value) != true))
                {
                    this.PeriodoImpostaField = value;
                    this.RaisePropertyChanged("PeriodoImposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sezionale
        {
            get
            {
                return this.SezionaleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SezionaleField, value) != true))
                {
                    this.SezionaleField = value;
                    this.RaisePropertyChanged("Sezionale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoFormato
        {
            get
            {
                return this.TipoFormatoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TipoFormatoField, value) != true))
                {
                    this.TipoFormatoField = value;
                    this.RaisePropertyChanged("TipoFormato");
                }
            }
        }
    }
}
