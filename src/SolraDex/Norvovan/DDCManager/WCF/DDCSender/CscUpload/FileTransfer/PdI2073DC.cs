namespace SolraDex.Norvovan.DDCManager.WCF.DDCSender.CscUpload.FileTransfer
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// Data contract di <see cref="PdI2073"/>.
    /// </summary>
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [Serializable]
    [DataContract(Name = "PdI2073DC", Namespace = "http://www.cs-schemas.example/CS/2015/11")]
    public class PdI2073DC : PdIBase
    {
        /// <summary>
        /// Classe del cespite.
        /// </summary>
        [OptionalField]
        private string ClasseCespiteField;

        /// <summary>
        /// Codice del cespite.
        /// </summary>
        [OptionalField]
        private string CodiceCespiteField;

        /// <summary>
        /// Data di fine cespite.
        /// </summary>
        [OptionalField]
        private System.Nullable<System.DateTime> DataFineField;

        /// <summary>
        /// Data di inizio cespite.
        /// </summary>
        [OptionalField]
        private System.Nullable<System.DateTime> DataInizioField;

        /// <summary>
        /// Descrizione del cespite.
        /// </summary>
        [OptionalField]
        private string DescrizioneCespiteField;

        /// <summary>
        /// Indica il tipo di impegno.
        /// </summary>
        private PdIFileType FileTypeField;

        /// <summary>
        /// Periodo di imposta.
        /// </summary>
        private int PeriodoImpostaField;

        /// <summary>
        /// Tipo del cespite.
        /// </summary>
        [OptionalField]
        private string TipoCespiteField;

        /// <summary>
        /// Classe del cespite.
        /// </summary>
        [DataMember]
        public string ClasseCespite
        {
            get
            {
                return this.ClasseCespiteField;
            }

            set
            {
                if ((object.ReferenceEquals(this.ClasseCespiteField, value) != true))
                {
                    this.ClasseCespiteField = value;
                    this.RaisePropertyChanged("ClasseCespite");
                }
            }
        }

        /// <summary>
        /// Codice del cespite.
        /// </summary>
        [DataMember]
        public string CodiceCespite
        {
            get
            {
                return this.CodiceCespiteField;
            }

            set
            {
                if ((object.ReferenceEquals(this.CodiceCespiteField, value) != true))
                {
                    this.CodiceCespiteField = value;
                    this.RaisePropertyChanged("CodiceCespite");
                }
            }
        }

        /// <summary>
        /// Data di fine cespite.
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
        /// Data di inizio cespite.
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
        /// Descrizione del cespite.
        /// </summary>
        [DataMember]
        public string DescrizioneCespite
        {
            get
            {
                return this.DescrizioneCespiteField;
            }

            set
            {
                if ((object.ReferenceEquals(this.DescrizioneCespiteField, value) != true))
                {
                    this.DescrizioneCespiteField = value;
                    this.RaisePropertyChanged("DescrizioneCespite");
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
        /// Tipo del cespite.
        /// </summary>
        [DataMember]
        public string TipoCespite
        {
            get
            {
                return this.TipoCespiteField;
            }

            set
            {
                if ((object.ReferenceEquals(this.TipoCespiteField, value) != true))
                {
                    this.TipoCespiteField = value;
                    this.RaisePropertyChanged("TipoCespite");
                }
            }
        }
    }
}
