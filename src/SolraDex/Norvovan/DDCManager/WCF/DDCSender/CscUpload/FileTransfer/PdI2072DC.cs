namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// Data contract di <see cref="PdI2072"/>.
    /// </summary>
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [DataContract(Name = "PdI2072DC", Namespace = "http://www.cs-schemas.example/CS/2015/11")]
    public class PdI2072DC : PdIBase
    {
        /// <summary>
        /// Codice fiscale del contribuente.
        /// </summary>
        [OptionalField]
        private string ContribuenteField;

        /// <summary>
        /// Data di Fine.
        /// </summary>
        [OptionalField]
        private System.Nullable<System.DateTime> DataFineField;

        /// <summary>
        /// Data di Inizio.
        /// </summary>
        [OptionalField]
        private System.Nullable<System.DateTime> DataInizioField;

        /// <summary>
        /// Indica il tipo di impegno.
        /// </summary>
        private PdIFileType FileTypeField;

        /// <summary>
        /// Periodo di imposta.
        /// </summary>
        private int PeriodoImpostaField;

        /// <summary>
        /// Tipo allegato.
        /// </summary>
        [OptionalField]
        private string TipoAllegatoField;

        /// <summary>
        /// Codice fiscale del contribuente.
        /// </summary>
        [DataMember]
        public string Contribuente
        {
            get
            {
                return this.ContribuenteField;
            }

            set
            {
                if ((object.ReferenceEquals(this.ContribuenteField, value) != true))
                {
                    this.ContribuenteField = value;
                    this.RaisePropertyChanged("Contribuente");
                }
            }
        }

        /// <summary>
        /// Data di Fine.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> DataFine
        {
            get
            {
                return this.DataFineField;
            }

            set
            {
                if ((this.DataFineField.Equals(value) != true))
                {
                    this.DataFineField = value;
                    this.RaisePropertyChanged("DataFine");
                }
            }
        }

        /// <summary>
        /// Data di Inizio.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> DataInizio
        {
            get
            {
                return this.DataInizioField;
            }

            set
            {
                if ((this.DataInizioField.Equals(value) != true))
                {
                    this.DataInizioField = value;
                    this.RaisePropertyChanged("DataInizio");
                }
            }
        }

        /// <summary>
        /// Indica il tipo di impegno.
        /// </summary>
        [DataMember(IsRequired = true)]
        public PdIFileType FileType
        {
            get
            {
                return this.FileTypeField;
            }

            set
            {
                if ((this.FileTypeField.Equals(value) != true))
                {
                    this.FileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }

        /// <summary>
        /// Periodo di imposta.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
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

        /// <summary>
        /// Tipo allegato.
        /// </summary>
        [DataMember]
        public string TipoAllegato
        {
            get
            {
                return this.TipoAllegatoField;
            }

            set
            {
                if ((object.ReferenceEquals(this.TipoAllegatoField, value) != true))
                {
                    this.TipoAllegatoField = value;
                    this.RaisePropertyChanged("TipoAllegato");
                }
            }
        }
    }
}
